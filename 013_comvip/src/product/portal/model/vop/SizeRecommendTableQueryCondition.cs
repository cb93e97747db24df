/*
 * Filter for size-recommend-table lookups with an optional table id, brand id and list of type
 * codes. Each is nullable, so an unset filter differs from zero and is omitted by the helper's
 * Write.
 */
using System.Collections.Generic; 
using com.vip.product.portal.service; 
using com.vip.product.portal.model.vop; 
using Osp.Sdk.Protocol; 
using Osp.Sdk.Exception; 

namespace com.vip.product.portal.model.vop{ 
public class SizeRecommendTableQueryCondition  {

private long? size_recommend_table_id_;
public long? GetSize_recommend_table_id() {
return this.size_recommend_table_id_;
}

public void SetSize_recommend_table_id(long? value) {
this.size_recommend_table_id_=value;
}


private int? brand_id_;
public int? GetBrand_id() {
return this.brand_id_;
}

public void SetBrand_id(int? value) {
this.brand_id_=value;
}


private List<int?> types_;
public List<int?> GetTypes() {
return this.types_;
}

public void SetTypes(List<int?> value) {
this.types_=value;
}

	
}
}
