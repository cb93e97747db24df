// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;
using com.vip.product.portal.model.vop;

namespace com.vip.product.portal.service
{
    public interface SizeRecommendTableVopService
    {
        List<BindCommonSizeRecommendTableResp> batchBindCommonSizeRecommendTable(ReqContext req_context_, BindCommonSizeRecommendTableReq bind_);
        List<SizeRecommendTable> batchGetSizeRecommendDetail(ReqContext req_context_, List<long?> size_recommend_table_ids_);
        List<UnbindSizeRecommendTableResp> batchUnbindSizeRecommendTable(ReqContext req_context_, List<UnbindSizeRecommendTableReq> unbind_list_);
        BindAutoBindSizeRecommendTableResp bindAutoBindSizeRecommendTable(ReqContext req_context_, BindAutoBindSizeRecommendTableReq bind_);
        CreateAutoBindRecommendTableResp createAutoBindSizeRecommendTable(ReqContext req_context_, CreateAutoBindSizeRecommendTableReq size_recommend_table_);
        CreateCommonSizeRecommendTableResp createCommonSizeRecommendTable(ReqContext req_context_, CreateCommonSizeRecommendTableReq size_recommend_table_);
        DeleteSizeRecommendTableResp deleteSizeRecommendTable(ReqContext req_context_, DeleteSizeRecommendTableReq size_recommend_table_);
        ProductSizeRecommendTableDetailResp getProductSizeRecommendDetail(ReqContext req_context_, int brand_id_, string sn_);
        CheckResult healthCheck();
        SizeRecommendTablePageQueryResp querySizeRecommendTable(ReqContext req_context_, SizeRecommendTableQueryCondition condition_, PageLimit page_limit_);
        UpdateSizeRecommendTableResp updateSizeRecommendTable(ReqContext req_context_, UpdateSizeRecommendTableReq size_recommend_table_);
    }
}
