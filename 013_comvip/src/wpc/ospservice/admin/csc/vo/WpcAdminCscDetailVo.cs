/*
 * Holds the detail view of one parent order: its identifiers, order and goods numbers, three
 * levels of category id and name, the question text, attachments, process entries, child orders,
 * status codes and creator. Every field is private, with a paired getter and setter that store and
 * return values as given, with no checks or conversion. A null in a nullable number or a reference
 * means the value is absent, and WpcAdminCscDetailVoHelper then leaves that field out when
 * writing.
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
* 客服主单详情
*/
public class WpcAdminCscDetailVo {
			
	/// <summary>
	/// Held as a nullable 64-bit number so an unset id stays distinct from zero. The helper writes
	/// it with WriteI64 only when a value is present.
	/// </summary>
	private System.Nullable<Int64> recordId_;
	private string parentCscNo_;
	/// <summary>
	/// Despite its name, this holds WpcAdminChildCscVo objects rather than plain numbers. Each
	/// element is written by WpcAdminChildCscVoHelper.
	/// </summary>
	private List<WpcAdminChildCscVo> childCscNo_;
	/// <summary>
	/// The helper's field name string uses this same spelling, createTIme, so the name on the wire
	/// keeps it even if this member is renamed.
	/// </summary>
	private string createTIme_;
	private string orderSn_;
	private string goodsSn_;
	private string goodsName_;
	/// <summary>
	/// Each of the three category levels pairs an id with a name, both kept as strings. Nothing
	/// here checks that the levels agree with each other.
	/// </summary>
	private string cate1Id_;
	private string cate1Name_;
	private string cate2Id_;
	private string cate2Name_;
	private string cate3Id_;
	private string cate3Name_;
	private string questionDesc_;
	/// <summary>
	/// Attachments reuse WpcAdminAppendFilesRequest from the request namespace, which is why that
	/// namespace is imported here.
	/// </summary>
	private List<WpcAdminAppendFilesRequest> appendFiles_;
	/// <summary>
	/// Process entries are WpcAdminCscProcessVo items, kept in list order. The helper writes and
	/// reads them in that order.
	/// </summary>
	private List<WpcAdminCscProcessVo> cscProcess_;
	private string lastReplyContent_;
	/// <summary>
	/// The int codes status, cscStartStatus and thirdChannel are nullable ints kept as raw numbers.
	/// No mapping to names happens in this class.
	/// </summary>
	private System.Nullable<int> status_;
	private string csName_;
	private System.Nullable<int> cscStartStatus_;
	private System.Nullable<int> thirdChannel_;
	/// <summary>
	/// The creator id is a nullable 64-bit number, kept separate from the creator account string.
	/// </summary>
	private System.Nullable<Int64> createUserId_;
	private string createUserName_;
	
	/** 
	* 获取rec_id,客服单单号
	*/
	public System.Nullable<Int64> GetRecordId(){
		return this.recordId_;		
	}
	
  /** 
	* 设置rec_id,客服单单号
	*/ 
	public void SetRecordId(System.Nullable<Int64> value){
		this.recordId_ = value;
	}

	/** 
	* 获取父客服单号
	*/
	public string GetParentCscNo(){
		return this.parentCscNo_;		
	}
	
  /** 
	* 设置父客服单号
	*/ 
	public void SetParentCscNo(string value){
		this.parentCscNo_ = value;
	}

	/** 
	* 获取子单
	*/
	public List<WpcAdminChildCscVo> GetChildCscNo(){
		return this.childCscNo_;		
	}
	
  /** 
	* 设置子单
	*/ 
	public void SetChildCscNo(List<WpcAdminChildCscVo> value){
		// Lists are stored by reference. A list changed after being set, or one obtained from a
		// getter and then changed, changes this object too.
		this.childCscNo_ = value;
	}

	/** 
	* 获取创建时间
	*/
	public string GetCreateTIme(){
		return this.createTIme_;		
	}
	
  /** 
	* 设置创建时间
	*/ 
	public void SetCreateTIme(string value){
		this.createTIme_ = value;
	}

	/** 
	* 获取订单号
	*/
	public string GetOrderSn(){
		return this.orderSn_;		
	}
	
  /** 
	* 设置订单号
	*/ 
	public void SetOrderSn(string value){
		this.orderSn_ = value;
	}

	/** 
	* 获取商品编号
	*/
	public string GetGoodsSn(){
		return this.goodsSn_;		
	}
	
  /** 
	* 设置商品编号
	*/ 
	public void SetGoodsSn(string value){
		this.goodsSn_ = value;
	}

	/** 
	* 获取商品名称
	*/
	public string GetGoodsName(){
		return this.goodsName_;		
	}
	
  /** 
	* 设置商品名称
	*/ 
	public void SetGoodsName(string value){
		this.goodsName_ = value;
	}

	/** 
	* 获取一级类目id
	*/
	public string GetCate1Id(){
		return this.cate1Id_;		
	}
	
  /** 
	* 设置一级类目id
	*/ 
	public void SetCate1Id(string value){
		this.cate1Id_ = value;
	}

	/** 
	* 获取一级类目名称
	*/
	public string GetCate1Name(){
		return this.cate1Name_;		
	}
	
  /** 
	* 设置一级类目名称
	*/ 
	public void SetCate1Name(string value){
		this.cate1Name_ = value;
	}

	/** 
	* 获取二级类目id
	*/
	public string GetCate2Id(){
		return this.cate2Id_;		
	}
	
  /** 
	* 设置二级类目id
	*/ 
	public void SetCate2Id(string value){
		this.cate2Id_ = value;
	}

	/** 
	* 获取二级类目名称
	*/
	public string GetCate2Name(){
		return this.cate2Name_;		
	}
	
  /** 
	* 设置二级类目名称
	*/ 
	public void SetCate2Name(string value){
		this.cate2Name_ = value;
	}

	/** 
	* 获取三级类目id
	*/
	public string GetCate3Id(){
		return this.cate3Id_;		
	}
	
  /** 
	* 设置三级类目id
	*/ 
	public void SetCate3Id(string value){
		this.cate3Id_ = value;
	}

	/** 
	* 获取三级类目名称
	*/
	public string GetCate3Name(){
		return this.cate3Name_;		
	}
	
  /** 
	* 设置三级类目名称
	*/ 
	public void SetCate3Name(string value){
		this.cate3Name_ = value;
	}

	/** 
	* 获取问题描述
	*/
	public string GetQuestionDesc(){
		return this.questionDesc_;		
	}
	
  /** 
	* 设置问题描述
	*/ 
	public void SetQuestionDesc(string value){
		this.questionDesc_ = value;
	}

	/** 
	* 获取附件
	*/
	public List<WpcAdminAppendFilesRequest> GetAppendFiles(){
		return this.appendFiles_;		
	}
	
  /** 
	* 设置附件
	*/ 
	public void SetAppendFiles(List<WpcAdminAppendFilesRequest> value){
		this.appendFiles_ = value;
	}

	/** 
	* 获取处理流程
	*/
	public List<WpcAdminCscProcessVo> GetCscProcess(){
		return this.cscProcess_;		
	}
	
  /** 
	* 设置处理流程
	*/ 
	public void SetCscProcess(List<WpcAdminCscProcessVo> value){
		this.cscProcess_ = value;
	}

	/** 
	* 获取最后一条客服回复的内容
	*/
	public string GetLastReplyContent(){
		return this.lastReplyContent_;		
	}
	
  /** 
	* 设置最后一条客服回复的内容
	*/ 
	public void SetLastReplyContent(string value){
		this.lastReplyContent_ = value;
	}

	/** 
	* 获取状态
	*/
	public System.Nullable<int> GetStatus(){
		return this.status_;		
	}
	
  /** 
	* 设置状态
	*/ 
	public void SetStatus(System.Nullable<int> value){
		this.status_ = value;
	}

	/** 
	* 获取当前客服名称
	*/
	public string GetCsName(){
		return this.csName_;		
	}
	
  /** 
	* 设置当前客服名称
	*/ 
	public void SetCsName(string value){
		this.csName_ = value;
	}

	/** 
	* 获取客服任务起始状态
	*/
	public System.Nullable<int> GetCscStartStatus(){
		return this.cscStartStatus_;		
	}
	
  /** 
	* 设置客服任务起始状态
	*/ 
	public void SetCscStartStatus(System.Nullable<int> value){
		this.cscStartStatus_ = value;
	}

	/** 
	* 获取业务渠道：客服单的业务渠道(0-常规售后  1-大促售后  25-天天返现 26-VIP抽奖)
	*/
	public System.Nullable<int> GetThirdChannel(){
		return this.thirdChannel_;		
	}
	
  /** 
	* 设置业务渠道：客服单的业务渠道(0-常规售后  1-大促售后  25-天天返现 26-VIP抽奖)
	*/ 
	public void SetThirdChannel(System.Nullable<int> value){
		this.thirdChannel_ = value;
	}

	/** 
	* 获取创建人ID
	*/
	public System.Nullable<Int64> GetCreateUserId(){
		return this.createUserId_;		
	}
	
  /** 
	* 设置创建人ID
	*/ 
	public void SetCreateUserId(System.Nullable<Int64> value){
		this.createUserId_ = value;
	}

	/** 
	* 获取创建人account
	*/
	public string GetCreateUserName(){
		return this.createUserName_;		
	}
	
  /** 
	* 设置创建人account
	*/ 
	public void SetCreateUserName(string value){
		this.createUserName_ = value;
	}

}
}
