/*
 * Holds one node of a category tree: an id and a name as strings, plus a list of child nodes of
 * the same type, each with a plain get and set method.
 */
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Common;
using Osp.Sdk.Context;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.wpc.ospservice.admin.csc.vo{
/** 
* WpcAdminCscCategoryVo
*/
public class WpcAdminCscCategoryVo {
			
	private string categoryId_;
	private string categoryName_;
	/// <summary>
	/// The setter stores the caller's list reference itself, so later changes to that list show
	/// here. A null list means no children and is left out on write.
	/// </summary>
	private List<WpcAdminCscCategoryVo> childCategory_;
	
	/** 
	* 获取category_id
	*/
	public string GetCategoryId(){
		return this.categoryId_;		
	}
	
  /** 
	* 设置category_id
	*/ 
	public void SetCategoryId(string value){
		this.categoryId_ = value;
	}

	/** 
	* 获取category_name
	*/
	public string GetCategoryName(){
		return this.categoryName_;		
	}
	
  /** 
	* 设置category_name
	*/ 
	public void SetCategoryName(string value){
		this.categoryName_ = value;
	}

	/** 
	* 获取child_category
	*/
	public List<WpcAdminCscCategoryVo> GetChildCategory(){
		return this.childCategory_;		
	}
	
  /** 
	* 设置child_category
	*/ 
	public void SetChildCategory(List<WpcAdminCscCategoryVo> value){
		this.childCategory_ = value;
	}

}
}
