// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;

namespace com.vip.venus.po.service
{
    public interface PoService
    {
        OfflinePoDetailResp getOfflinePoDetail(OfflinePoDetailReq req_);
        GetDeliveryTypeResponse getPoDeliveryType(string vendor_id_, List<string> cooperation_nos_, List<string> po_nos_, List<string> co_mode_, string po_start_time_, string po_end_time_, Nullable<int> page_, Nullable<int> limit_);
        PoDetailData getPoDetailInfoByPo(PoModel poModel_, PageModel pageModel_);
        List<PoDetailInfoSimpleModel> getPoDetailInfoByPoSkus(List<PoParamModel> paramModelList_);
        PoResultModel getPoDetailsByPoSKU(string poNum_, string itemNum_);
        List<PoResultModel> getPoDetailsByPoSKUs(string poNum_, List<string> itemNum_);
        List<PoInfo> getPoInfoByPo(PoModel poModel_);
        List<PoInfos> getPoInfoByPos(PoModel poModel_, List<Nullable<ResultOption>> resultOptions_);
        List<PoInfo> getPoListByPos(PoModel poModel_);
        PoListResp getPoListByPurchase(PoPurchaseModel poPurchaseModel_, PageModel pageModel_);
        List<PoListData> getPoListByType(PoListModel poListModel_);
        StatResp getPoStatByPurchase(StatQuery statQuery_);
        List<PoUpdateData> getPoUpdateByType(PoUpdateModel poUpdateModel_);
        List<PriceInfoNoTaxModel> getSKUArrayPrice(PoPriceModel poPriceModel_);
        PriceInfoModel getSKUPrice(PriceModel priceModel_);
        com.vip.hermes.core.health.CheckResult healthCheck();
    }
}
