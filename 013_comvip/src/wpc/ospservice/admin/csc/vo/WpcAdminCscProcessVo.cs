/*
 * Holds one entry of an order's handling process: message id, order number, agent name, message
 * time and text as strings, an int type code, and a list of attachments, each behind a plain
 * getter and setter.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Common;
using Osp.Sdk.Context;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

using com.vip.wpc.ospservice.admin.csc.request;

namespace com.vip.wpc.ospservice.admin.csc.vo{
/** 
* 客服流程主单CscVo
*/
public class WpcAdminCscProcessVo {
			
	private string msgId_;
	private string cscNo_;
	private string csName_;
	private string msgCreateTIme_;
	private string msgContent_;
	private System.Nullable<int> csType_;
	/// <summary>
	/// The attachment list is stored and returned by reference. Changing a list after setting it,
	/// or one obtained from the getter, changes this entry.
	/// </summary>
	private List<WpcAdminAppendFilesRequest> appendFiles_;
	
	/** 
	* 获取客服主单-消息号
	*/
	public string GetMsgId(){
		return this.msgId_;		
	}
	
  /** 
	* 设置客服主单-消息号
	*/ 
	public void SetMsgId(string value){
		this.msgId_ = value;
	}

	/** 
	* 获取客服主单-客服工单号
	*/
	public string GetCscNo(){
		return this.cscNo_;		
	}
	
  /** 
	* 设置客服主单-客服工单号
	*/ 
	public void SetCscNo(string value){
		this.cscNo_ = value;
	}

	/** 
	* 获取客服主单-客服名称
	*/
	public string GetCsName(){
		return this.csName_;		
	}
	
  /** 
	* 设置客服主单-客服名称
	*/ 
	public void SetCsName(string value){
		this.csName_ = value;
	}

	/** 
	* 获取客服主单-消息创建时间
	*/
	public string GetMsgCreateTIme(){
		return this.msgCreateTIme_;		
	}
	
  /** 
	* 设置客服主单-消息创建时间
	*/ 
	public void SetMsgCreateTIme(string value){
		this.msgCreateTIme_ = value;
	}

	/** 
	* 获取客服主单-消息内容
	*/
	public string GetMsgContent(){
		return this.msgContent_;		
	}
	
  /** 
	* 设置客服主单-消息内容
	*/ 
	public void SetMsgContent(string value){
		this.msgContent_ = value;
	}

	/** 
	* 获取客服类型
	*/
	public System.Nullable<int> GetCsType(){
		return this.csType_;		
	}
	
  /** 
	* 设置客服类型
	*/ 
	public void SetCsType(System.Nullable<int> value){
		this.csType_ = value;
	}

	/** 
	* 获取客户附件信息
	*/
	public List<WpcAdminAppendFilesRequest> GetAppendFiles(){
		return this.appendFiles_;		
	}
	
  /** 
	* 设置客户附件信息
	*/ 
	public void SetAppendFiles(List<WpcAdminAppendFilesRequest> value){
		this.appendFiles_ = value;
	}

}
}
