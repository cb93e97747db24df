/*
 * One page of a size-recommend-table query: count as a nullable long and results as a list of item
 * rows. SizeRecommendTablePageQueryRespHelper requires both to be non-null when writing.
 */
using System.Collections.Generic; 
using com.vip.product.portal.service; 
using com.vip.product.portal.model.vop; 
using Osp.Sdk.Protocol; 
using Osp.Sdk.Exception; 

namespace com.vip.product.portal.model.vop{ 
public class SizeRecommendTablePageQueryResp  {

private long? count_;
public long? GetCount() {
return this.count_;
}

public void SetCount(long? value) {
this.count_=value;
}


private List<SizeRecommendTablePageQueryItemResp> results_;
public List<SizeRecommendTablePageQueryItemResp> GetResults() {
return this.results_;
}

public void SetResults(List<SizeRecommendTablePageQueryItemResp> value) {
this.results_=value;
}

	
}
}
