/*
 * Holds one row of a paged size-recommend-table query as nullable fields with getter and setter
 * pairs. SizeRecommendTablePageQueryItemRespHelper.Read fills the row and its Write emits it. The
 * fields are a subset of SizeRecommendTable's: id, type, name, brand, category and tips.
 */
using com.vip.product.portal.service; 
using com.vip.product.portal.model.vop; 
using Osp.Sdk.Protocol; 
using Osp.Sdk.Exception; 

namespace com.vip.product.portal.model.vop{ 
public class SizeRecommendTablePageQueryItemResp  {

/// <summary>
/// Nullable so that an absent id can be told apart from zero; the helper's Write refuses to
/// serialise the row while this is null.
/// </summary>
private long? size_recommend_table_id_;
public long? GetSize_recommend_table_id() {
return this.size_recommend_table_id_;
}

public void SetSize_recommend_table_id(long? value) {
this.size_recommend_table_id_=value;
}


private int? type_;
public int? GetType() {
return this.type_;
}

public void SetType(int? value) {
this.type_=value;
}


private string name_;
public string GetName() {
return this.name_;
}

public void SetName(string value) {
this.name_=value;
}


private int? brand_id_;
public int? GetBrand_id() {
return this.brand_id_;
}

public void SetBrand_id(int? value) {
this.brand_id_=value;
}


private string brand_cn_name_;
public string GetBrand_cn_name() {
return this.brand_cn_name_;
}

public void SetBrand_cn_name(string value) {
this.brand_cn_name_=value;
}


private string brand_en_name_;
public string GetBrand_en_name() {
return this.brand_en_name_;
}

public void SetBrand_en_name(string value) {
this.brand_en_name_=value;
}


private int? category_id_;
public int? GetCategory_id() {
return this.category_id_;
}

public void SetCategory_id(int? value) {
this.category_id_=value;
}


private string category_name_;
public string GetCategory_name() {
return this.category_name_;
}

public void SetCategory_name(string value) {
this.category_name_=value;
}


private string tips_;
public string GetTips() {
return this.tips_;
}

public void SetTips(string value) {
this.tips_=value;
}

	
}
}
