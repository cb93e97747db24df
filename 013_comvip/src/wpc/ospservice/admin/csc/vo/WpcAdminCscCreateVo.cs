/*
 * Carries the result of creating a parent order: the new parent order number as a single string,
 * with a getter and setter.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Common;
using Osp.Sdk.Context;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.wpc.ospservice.admin.csc.vo{
/** 
* 主单新建返回
*/
public class WpcAdminCscCreateVo {
			
	private string parentCscNo_;
	
	/** 
	* 获取主单号
	*/
	public string GetParentCscNo(){
		return this.parentCscNo_;		
	}
	
  /** 
	* 设置主单号
	*/ 
	public void SetParentCscNo(string value){
		this.parentCscNo_ = value;
	}

}
}
