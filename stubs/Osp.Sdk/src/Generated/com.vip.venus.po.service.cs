// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;

namespace com.vip.venus.po.service
{
    public class GetDeliveryTypeResponse { }
    public class GetDeliveryTypeResponseHelper : ReflectiveSerializer<GetDeliveryTypeResponse> { public static GetDeliveryTypeResponseHelper OBJ = new GetDeliveryTypeResponseHelper(); public static GetDeliveryTypeResponseHelper getInstance() { return OBJ; } }

    public class OfflinePoDetailReq { }
    public class OfflinePoDetailReqHelper : ReflectiveSerializer<OfflinePoDetailReq> { public static OfflinePoDetailReqHelper OBJ = new OfflinePoDetailReqHelper(); public static OfflinePoDetailReqHelper getInstance() { return OBJ; } }

    public class OfflinePoDetailResp { }
    public class OfflinePoDetailRespHelper : ReflectiveSerializer<OfflinePoDetailResp> { public static OfflinePoDetailRespHelper OBJ = new OfflinePoDetailRespHelper(); public static OfflinePoDetailRespHelper getInstance() { return OBJ; } }

    public class PageModel { }
    public class PageModelHelper : ReflectiveSerializer<PageModel> { public static PageModelHelper OBJ = new PageModelHelper(); public static PageModelHelper getInstance() { return OBJ; } }

    public class PoDetailData { }
    public class PoDetailDataHelper : ReflectiveSerializer<PoDetailData> { public static PoDetailDataHelper OBJ = new PoDetailDataHelper(); public static PoDetailDataHelper getInstance() { return OBJ; } }

    public class PoDetailInfoSimpleModel { }
    public class PoDetailInfoSimpleModelHelper : ReflectiveSerializer<PoDetailInfoSimpleModel> { public static PoDetailInfoSimpleModelHelper OBJ = new PoDetailInfoSimpleModelHelper(); public static PoDetailInfoSimpleModelHelper getInstance() { return OBJ; } }

    public class PoInfo { }
    public class PoInfoHelper : ReflectiveSerializer<PoInfo> { public static PoInfoHelper OBJ = new PoInfoHelper(); public static PoInfoHelper getInstance() { return OBJ; } }

    public class PoInfos { }
    public class PoInfosHelper : ReflectiveSerializer<PoInfos> { public static PoInfosHelper OBJ = new PoInfosHelper(); public static PoInfosHelper getInstance() { return OBJ; } }

    public class PoListData { }
    public class PoListDataHelper : ReflectiveSerializer<PoListData> { public static PoListDataHelper OBJ = new PoListDataHelper(); public static PoListDataHelper getInstance() { return OBJ; } }

    public class PoListModel { }
    public class PoListModelHelper : ReflectiveSerializer<PoListModel> { public static PoListModelHelper OBJ = new PoListModelHelper(); public static PoListModelHelper getInstance() { return OBJ; } }

    public class PoListResp { }
    public class PoListRespHelper : ReflectiveSerializer<PoListResp> { public static PoListRespHelper OBJ = new PoListRespHelper(); public static PoListRespHelper getInstance() { return OBJ; } }

    public class PoModel { }
    public class PoModelHelper : ReflectiveSerializer<PoModel> { public static PoModelHelper OBJ = new PoModelHelper(); public static PoModelHelper getInstance() { return OBJ; } }

    public class PoParamModel { }
    public class PoParamModelHelper : ReflectiveSerializer<PoParamModel> { public static PoParamModelHelper OBJ = new PoParamModelHelper(); public static PoParamModelHelper getInstance() { return OBJ; } }

    public class PoPriceModel { }
    public class PoPriceModelHelper : ReflectiveSerializer<PoPriceModel> { public static PoPriceModelHelper OBJ = new PoPriceModelHelper(); public static PoPriceModelHelper getInstance() { return OBJ; } }

    public class PoPurchaseModel { }
    public class PoPurchaseModelHelper : ReflectiveSerializer<PoPurchaseModel> { public static PoPurchaseModelHelper OBJ = new PoPurchaseModelHelper(); public static PoPurchaseModelHelper getInstance() { return OBJ; } }

    public class PoResultModel { }
    public class PoResultModelHelper : ReflectiveSerializer<PoResultModel> { public static PoResultModelHelper OBJ = new PoResultModelHelper(); public static PoResultModelHelper getInstance() { return OBJ; } }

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

    public class PoUpdateData { }
    public class PoUpdateDataHelper : ReflectiveSerializer<PoUpdateData> { public static PoUpdateDataHelper OBJ = new PoUpdateDataHelper(); public static PoUpdateDataHelper getInstance() { return OBJ; } }

    public class PoUpdateModel { }
    public class PoUpdateModelHelper : ReflectiveSerializer<PoUpdateModel> { public static PoUpdateModelHelper OBJ = new PoUpdateModelHelper(); public static PoUpdateModelHelper getInstance() { return OBJ; } }

    public class PriceInfoModel { }
    public class PriceInfoModelHelper : ReflectiveSerializer<PriceInfoModel> { public static PriceInfoModelHelper OBJ = new PriceInfoModelHelper(); public static PriceInfoModelHelper getInstance() { return OBJ; } }

    public class PriceInfoNoTaxModel { }
    public class PriceInfoNoTaxModelHelper : ReflectiveSerializer<PriceInfoNoTaxModel> { public static PriceInfoNoTaxModelHelper OBJ = new PriceInfoNoTaxModelHelper(); public static PriceInfoNoTaxModelHelper getInstance() { return OBJ; } }

    public class PriceModel { }
    public class PriceModelHelper : ReflectiveSerializer<PriceModel> { public static PriceModelHelper OBJ = new PriceModelHelper(); public static PriceModelHelper getInstance() { return OBJ; } }

    public enum ResultOption
    {
    }

    public static class ResultOptionUtil
    {
        public static ResultOption? FindByName(string name)
        {
            ResultOption value;
            return Enum.TryParse(name, out value) && value.ToString() == name ? value : (ResultOption?)null;
        }
    }

    public class StatQuery { }
    public class StatQueryHelper : ReflectiveSerializer<StatQuery> { public static StatQueryHelper OBJ = new StatQueryHelper(); public static StatQueryHelper getInstance() { return OBJ; } }

    public class StatResp { }
    public class StatRespHelper : ReflectiveSerializer<StatResp> { public static StatRespHelper OBJ = new StatRespHelper(); public static StatRespHelper getInstance() { return OBJ; } }
}
