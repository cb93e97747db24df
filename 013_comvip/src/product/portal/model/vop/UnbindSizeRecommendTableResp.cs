/*
 * Result of an unbind call: a success flag, an optional message, and the brand id and sn it
 * concerns. The helper's Write requires every field except message.
 */
using com.vip.product.portal.service; 
using com.vip.product.portal.model.vop; 
using Osp.Sdk.Protocol; 
using Osp.Sdk.Exception; 

namespace com.vip.product.portal.model.vop{ 
public class UnbindSizeRecommendTableResp  {

private bool? is_success_;
public bool? GetIs_success() {
return this.is_success_;
}

public void SetIs_success(bool? value) {
this.is_success_=value;
}


private string message_;
public string GetMessage() {
return this.message_;
}

public void SetMessage(string value) {
this.message_=value;
}


private int? brand_id_;
public int? GetBrand_id() {
return this.brand_id_;
}

public void SetBrand_id(int? value) {
this.brand_id_=value;
}


private string sn_;
public string GetSn() {
return this.sn_;
}

public void SetSn(string value) {
this.sn_=value;
}

	
}
}
