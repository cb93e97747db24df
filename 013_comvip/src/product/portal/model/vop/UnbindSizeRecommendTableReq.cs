/*
 * Request naming a brand id and an sn string; UnbindSizeRecommendTableReqHelper will not write it
 * unless both are set.
 */
using com.vip.product.portal.service; 
using com.vip.product.portal.model.vop; 
using Osp.Sdk.Protocol; 
using Osp.Sdk.Exception; 

namespace com.vip.product.portal.model.vop{ 
public class UnbindSizeRecommendTableReq  {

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
