// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.category.@struct;
using com.vip.xstore.pda.common;

namespace com.vip.hermes.core.health
{
    public class BindAutoBindSizeRecommendTableReq
    {
    }

    public class BindAutoBindSizeRecommendTableReqHelper : ReflectiveSerializer<BindAutoBindSizeRecommendTableReq>
    {
        public static BindAutoBindSizeRecommendTableReqHelper OBJ = new BindAutoBindSizeRecommendTableReqHelper();
        public static BindAutoBindSizeRecommendTableReqHelper getInstance() { return OBJ; }
    }

    public class BindAutoBindSizeRecommendTableResp
    {
    }

    public class BindAutoBindSizeRecommendTableRespHelper : ReflectiveSerializer<BindAutoBindSizeRecommendTableResp>
    {
        public static BindAutoBindSizeRecommendTableRespHelper OBJ = new BindAutoBindSizeRecommendTableRespHelper();
        public static BindAutoBindSizeRecommendTableRespHelper getInstance() { return OBJ; }
    }

    public class BindCommonSizeRecommendTableReq
    {
    }

    public class BindCommonSizeRecommendTableReqHelper : ReflectiveSerializer<BindCommonSizeRecommendTableReq>
    {
        public static BindCommonSizeRecommendTableReqHelper OBJ = new BindCommonSizeRecommendTableReqHelper();
        public static BindCommonSizeRecommendTableReqHelper getInstance() { return OBJ; }
    }

    public class BindCommonSizeRecommendTableResp
    {
    }

    public class BindCommonSizeRecommendTableRespHelper : ReflectiveSerializer<BindCommonSizeRecommendTableResp>
    {
        public static BindCommonSizeRecommendTableRespHelper OBJ = new BindCommonSizeRecommendTableRespHelper();
        public static BindCommonSizeRecommendTableRespHelper getInstance() { return OBJ; }
    }

    public class Category
    {
    }

    public class CategoryHelper : ReflectiveSerializer<Category>
    {
        public static CategoryHelper OBJ = new CategoryHelper();
        public static CategoryHelper getInstance() { return OBJ; }
    }

    public class CategoryMigratePlanResponse
    {
    }

    public class CategoryMigratePlanResponseHelper : ReflectiveSerializer<CategoryMigratePlanResponse>
    {
        public static CategoryMigratePlanResponseHelper OBJ = new CategoryMigratePlanResponseHelper();
        public static CategoryMigratePlanResponseHelper getInstance() { return OBJ; }
    }

    public class CategoryQualificationReturn
    {
    }

    public class CategoryQualificationReturnHelper : ReflectiveSerializer<CategoryQualificationReturn>
    {
        public static CategoryQualificationReturnHelper OBJ = new CategoryQualificationReturnHelper();
        public static CategoryQualificationReturnHelper getInstance() { return OBJ; }
    }

    public class CategoryQuestionAnswer
    {
    }

    public class CategoryQuestionAnswerHelper : ReflectiveSerializer<CategoryQuestionAnswer>
    {
        public static CategoryQuestionAnswerHelper OBJ = new CategoryQuestionAnswerHelper();
        public static CategoryQuestionAnswerHelper getInstance() { return OBJ; }
    }

    public class CategorySizetableConfigs
    {
    }

    public class CategorySizetableConfigsHelper : ReflectiveSerializer<CategorySizetableConfigs>
    {
        public static CategorySizetableConfigsHelper OBJ = new CategorySizetableConfigsHelper();
        public static CategorySizetableConfigsHelper getInstance() { return OBJ; }
    }

    public class CategoryStandard
    {
    }

    public class CategoryStandardHelper : ReflectiveSerializer<CategoryStandard>
    {
        public static CategoryStandardHelper OBJ = new CategoryStandardHelper();
        public static CategoryStandardHelper getInstance() { return OBJ; }
    }

    public class CategoryUpdates
    {
    }

    public class CategoryUpdatesHelper : ReflectiveSerializer<CategoryUpdates>
    {
        public static CategoryUpdatesHelper OBJ = new CategoryUpdatesHelper();
        public static CategoryUpdatesHelper getInstance() { return OBJ; }
    }

    public class CheckResult
    {
    }

    public class CheckResultHelper : ReflectiveSerializer<CheckResult>
    {
        public static CheckResultHelper OBJ = new CheckResultHelper();
        public static CheckResultHelper getInstance() { return OBJ; }
    }

    public class CommonSearchParam
    {
    }

    public class CommonSearchParamHelper : ReflectiveSerializer<CommonSearchParam>
    {
        public static CommonSearchParamHelper OBJ = new CommonSearchParamHelper();
        public static CommonSearchParamHelper getInstance() { return OBJ; }
    }

    public class CreateAutoBindRecommendTableResp
    {
    }

    public class CreateAutoBindRecommendTableRespHelper : ReflectiveSerializer<CreateAutoBindRecommendTableResp>
    {
        public static CreateAutoBindRecommendTableRespHelper OBJ = new CreateAutoBindRecommendTableRespHelper();
        public static CreateAutoBindRecommendTableRespHelper getInstance() { return OBJ; }
    }

    public class CreateAutoBindSizeRecommendTableReq
    {
    }

    public class CreateAutoBindSizeRecommendTableReqHelper : ReflectiveSerializer<CreateAutoBindSizeRecommendTableReq>
    {
        public static CreateAutoBindSizeRecommendTableReqHelper OBJ = new CreateAutoBindSizeRecommendTableReqHelper();
        public static CreateAutoBindSizeRecommendTableReqHelper getInstance() { return OBJ; }
    }

    public class CreateCommonSizeRecommendTableReq
    {
    }

    public class CreateCommonSizeRecommendTableReqHelper : ReflectiveSerializer<CreateCommonSizeRecommendTableReq>
    {
        public static CreateCommonSizeRecommendTableReqHelper OBJ = new CreateCommonSizeRecommendTableReqHelper();
        public static CreateCommonSizeRecommendTableReqHelper getInstance() { return OBJ; }
    }

    public class CreateCommonSizeRecommendTableResp
    {
    }

    public class CreateCommonSizeRecommendTableRespHelper : ReflectiveSerializer<CreateCommonSizeRecommendTableResp>
    {
        public static CreateCommonSizeRecommendTableRespHelper OBJ = new CreateCommonSizeRecommendTableRespHelper();
        public static CreateCommonSizeRecommendTableRespHelper getInstance() { return OBJ; }
    }

    public class DeleteSizeRecommendTableReq
    {
    }

    public class DeleteSizeRecommendTableReqHelper : ReflectiveSerializer<DeleteSizeRecommendTableReq>
    {
        public static DeleteSizeRecommendTableReqHelper OBJ = new DeleteSizeRecommendTableReqHelper();
        public static DeleteSizeRecommendTableReqHelper getInstance() { return OBJ; }
    }

    public class DeleteSizeRecommendTableResp
    {
    }

    public class DeleteSizeRecommendTableRespHelper : ReflectiveSerializer<DeleteSizeRecommendTableResp>
    {
        public static DeleteSizeRecommendTableRespHelper OBJ = new DeleteSizeRecommendTableRespHelper();
        public static DeleteSizeRecommendTableRespHelper getInstance() { return OBJ; }
    }

    public class ExchangedReasonParam
    {
    }

    public class ExchangedReasonParamHelper : ReflectiveSerializer<ExchangedReasonParam>
    {
        public static ExchangedReasonParamHelper OBJ = new ExchangedReasonParamHelper();
        public static ExchangedReasonParamHelper getInstance() { return OBJ; }
    }

    public class ExchangedSeason
    {
    }

    public class ExchangedSeasonHelper : ReflectiveSerializer<ExchangedSeason>
    {
        public static ExchangedSeasonHelper OBJ = new ExchangedSeasonHelper();
        public static ExchangedSeasonHelper getInstance() { return OBJ; }
    }

    public class GetDeliveryTypeResponse
    {
    }

    public class GetDeliveryTypeResponseHelper : ReflectiveSerializer<GetDeliveryTypeResponse>
    {
        public static GetDeliveryTypeResponseHelper OBJ = new GetDeliveryTypeResponseHelper();
        public static GetDeliveryTypeResponseHelper getInstance() { return OBJ; }
    }

    public class OfflinePoDetailReq
    {
    }

    public class OfflinePoDetailReqHelper : ReflectiveSerializer<OfflinePoDetailReq>
    {
        public static OfflinePoDetailReqHelper OBJ = new OfflinePoDetailReqHelper();
        public static OfflinePoDetailReqHelper getInstance() { return OBJ; }
    }

    public class OfflinePoDetailResp
    {
    }

    public class OfflinePoDetailRespHelper : ReflectiveSerializer<OfflinePoDetailResp>
    {
        public static OfflinePoDetailRespHelper OBJ = new OfflinePoDetailRespHelper();
        public static OfflinePoDetailRespHelper getInstance() { return OBJ; }
    }

    public class OpenCallBackFuncReq
    {
    }

    public class OpenCallBackFuncReqHelper : ReflectiveSerializer<OpenCallBackFuncReq>
    {
        public static OpenCallBackFuncReqHelper OBJ = new OpenCallBackFuncReqHelper();
        public static OpenCallBackFuncReqHelper getInstance() { return OBJ; }
    }

    public class OpenCallBackFuncResp
    {
    }

    public class OpenCallBackFuncRespHelper : ReflectiveSerializer<OpenCallBackFuncResp>
    {
        public static OpenCallBackFuncRespHelper OBJ = new OpenCallBackFuncRespHelper();
        public static OpenCallBackFuncRespHelper getInstance() { return OBJ; }
    }

    public class OperateGroup
    {
    }

    public class OperateGroupHelper : ReflectiveSerializer<OperateGroup>
    {
        public static OperateGroupHelper OBJ = new OperateGroupHelper();
        public static OperateGroupHelper getInstance() { return OBJ; }
    }

    public class PageLimit
    {
        private Int32? pageNo_;
        public Int32? GetPageNo() { return pageNo_; }
        public void SetPageNo(Int32? value) { pageNo_ = value; }
        private Int32? pageSize_;
        public Int32? GetPageSize() { return pageSize_; }
        public void SetPageSize(Int32? value) { pageSize_ = value; }
        private Int64? startId_;
        public Int64? GetStartId() { return startId_; }
        public void SetStartId(Int64? value) { startId_ = value; }
    }

    public class PageLimitHelper : ReflectiveSerializer<PageLimit>
    {
        public static PageLimitHelper OBJ = new PageLimitHelper();
        public static PageLimitHelper getInstance() { return OBJ; }
    }

    public class PageModel
    {
    }

    public class PageModelHelper : ReflectiveSerializer<PageModel>
    {
        public static PageModelHelper OBJ = new PageModelHelper();
        public static PageModelHelper getInstance() { return OBJ; }
    }

    public class PoDetailData
    {
    }

    public class PoDetailDataHelper : ReflectiveSerializer<PoDetailData>
    {
        public static PoDetailDataHelper OBJ = new PoDetailDataHelper();
        public static PoDetailDataHelper getInstance() { return OBJ; }
    }

    public class PoDetailInfoSimpleModel
    {
    }

    public class PoDetailInfoSimpleModelHelper : ReflectiveSerializer<PoDetailInfoSimpleModel>
    {
        public static PoDetailInfoSimpleModelHelper OBJ = new PoDetailInfoSimpleModelHelper();
        public static PoDetailInfoSimpleModelHelper getInstance() { return OBJ; }
    }

    public class PoInfo
    {
    }

    public class PoInfoHelper : ReflectiveSerializer<PoInfo>
    {
        public static PoInfoHelper OBJ = new PoInfoHelper();
        public static PoInfoHelper getInstance() { return OBJ; }
    }

    public class PoInfos
    {
    }

    public class PoInfosHelper : ReflectiveSerializer<PoInfos>
    {
        public static PoInfosHelper OBJ = new PoInfosHelper();
        public static PoInfosHelper getInstance() { return OBJ; }
    }

    public class PoListData
    {
    }

    public class PoListDataHelper : ReflectiveSerializer<PoListData>
    {
        public static PoListDataHelper OBJ = new PoListDataHelper();
        public static PoListDataHelper getInstance() { return OBJ; }
    }

    public class PoListModel
    {
    }

    public class PoListModelHelper : ReflectiveSerializer<PoListModel>
    {
        public static PoListModelHelper OBJ = new PoListModelHelper();
        public static PoListModelHelper getInstance() { return OBJ; }
    }

    public class PoListResp
    {
    }

    public class PoListRespHelper : ReflectiveSerializer<PoListResp>
    {
        public static PoListRespHelper OBJ = new PoListRespHelper();
        public static PoListRespHelper getInstance() { return OBJ; }
    }

    public class PoModel
    {
    }

    public class PoModelHelper : ReflectiveSerializer<PoModel>
    {
        public static PoModelHelper OBJ = new PoModelHelper();
        public static PoModelHelper getInstance() { return OBJ; }
    }

    public class PoParamModel
    {
    }

    public class PoParamModelHelper : ReflectiveSerializer<PoParamModel>
    {
        public static PoParamModelHelper OBJ = new PoParamModelHelper();
        public static PoParamModelHelper getInstance() { return OBJ; }
    }

    public class PoPriceModel
    {
    }

    public class PoPriceModelHelper : ReflectiveSerializer<PoPriceModel>
    {
        public static PoPriceModelHelper OBJ = new PoPriceModelHelper();
        public static PoPriceModelHelper getInstance() { return OBJ; }
    }

    public class PoPurchaseModel
    {
    }

    public class PoPurchaseModelHelper : ReflectiveSerializer<PoPurchaseModel>
    {
        public static PoPurchaseModelHelper OBJ = new PoPurchaseModelHelper();
        public static PoPurchaseModelHelper getInstance() { return OBJ; }
    }

    public class PoResultModel
    {
    }

    public class PoResultModelHelper : ReflectiveSerializer<PoResultModel>
    {
        public static PoResultModelHelper OBJ = new PoResultModelHelper();
        public static PoResultModelHelper getInstance() { return OBJ; }
    }

    public class PoUpdateData
    {
    }

    public class PoUpdateDataHelper : ReflectiveSerializer<PoUpdateData>
    {
        public static PoUpdateDataHelper OBJ = new PoUpdateDataHelper();
        public static PoUpdateDataHelper getInstance() { return OBJ; }
    }

    public class PoUpdateModel
    {
    }

    public class PoUpdateModelHelper : ReflectiveSerializer<PoUpdateModel>
    {
        public static PoUpdateModelHelper OBJ = new PoUpdateModelHelper();
        public static PoUpdateModelHelper getInstance() { return OBJ; }
    }

    public class PriceInfoModel
    {
    }

    public class PriceInfoModelHelper : ReflectiveSerializer<PriceInfoModel>
    {
        public static PriceInfoModelHelper OBJ = new PriceInfoModelHelper();
        public static PriceInfoModelHelper getInstance() { return OBJ; }
    }

    public class PriceInfoNoTaxModel
    {
    }

    public class PriceInfoNoTaxModelHelper : ReflectiveSerializer<PriceInfoNoTaxModel>
    {
        public static PriceInfoNoTaxModelHelper OBJ = new PriceInfoNoTaxModelHelper();
        public static PriceInfoNoTaxModelHelper getInstance() { return OBJ; }
    }

    public class PriceModel
    {
    }

    public class PriceModelHelper : ReflectiveSerializer<PriceModel>
    {
        public static PriceModelHelper OBJ = new PriceModelHelper();
        public static PriceModelHelper getInstance() { return OBJ; }
    }

    public class ProductSizeRecommendTableDetailResp
    {
    }

    public class ProductSizeRecommendTableDetailRespHelper : ReflectiveSerializer<ProductSizeRecommendTableDetailResp>
    {
        public static ProductSizeRecommendTableDetailRespHelper OBJ = new ProductSizeRecommendTableDetailRespHelper();
        public static ProductSizeRecommendTableDetailRespHelper getInstance() { return OBJ; }
    }

    public class QualificationsReturn
    {
    }

    public class QualificationsReturnHelper : ReflectiveSerializer<QualificationsReturn>
    {
        public static QualificationsReturnHelper OBJ = new QualificationsReturnHelper();
        public static QualificationsReturnHelper getInstance() { return OBJ; }
    }

    public class QuestionAnswerReturn
    {
    }

    public class QuestionAnswerReturnHelper : ReflectiveSerializer<QuestionAnswerReturn>
    {
        public static QuestionAnswerReturnHelper OBJ = new QuestionAnswerReturnHelper();
        public static QuestionAnswerReturnHelper getInstance() { return OBJ; }
    }

    public class ReceiveSvipThirdRightsLogRequest
    {
    }

    public class ReceiveSvipThirdRightsLogRequestHelper : ReflectiveSerializer<ReceiveSvipThirdRightsLogRequest>
    {
        public static ReceiveSvipThirdRightsLogRequestHelper OBJ = new ReceiveSvipThirdRightsLogRequestHelper();
        public static ReceiveSvipThirdRightsLogRequestHelper getInstance() { return OBJ; }
    }

    public class ReqContext
    {
        private string source_;
        public string GetSource() { return source_; }
        public void SetSource(string value) { source_ = value; }
        private string client_id_;
        public string GetClient_id() { return client_id_; }
        public void SetClient_id(string value) { client_id_ = value; }
        private string pda_version_;
        public string GetPda_version() { return pda_version_; }
        public void SetPda_version(string value) { pda_version_ = value; }
    }

    public class ReqContextHelper : ReflectiveSerializer<ReqContext>
    {
        public static ReqContextHelper OBJ = new ReqContextHelper();
        public static ReqContextHelper getInstance() { return OBJ; }
    }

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

    public class StatQuery
    {
    }

    public class StatQueryHelper : ReflectiveSerializer<StatQuery>
    {
        public static StatQueryHelper OBJ = new StatQueryHelper();
        public static StatQueryHelper getInstance() { return OBJ; }
    }

    public class StatResp
    {
    }

    public class StatRespHelper : ReflectiveSerializer<StatResp>
    {
        public static StatRespHelper OBJ = new StatRespHelper();
        public static StatRespHelper getInstance() { return OBJ; }
    }

    public class TagGroup
    {
    }

    public class TagGroupHelper : ReflectiveSerializer<TagGroup>
    {
        public static TagGroupHelper OBJ = new TagGroupHelper();
        public static TagGroupHelper getInstance() { return OBJ; }
    }

    public class TagInfo
    {
    }

    public class TagInfoHelper : ReflectiveSerializer<TagInfo>
    {
        public static TagInfoHelper OBJ = new TagInfoHelper();
        public static TagInfoHelper getInstance() { return OBJ; }
    }

    public class TagLogger
    {
    }

    public class TagLoggerHelper : ReflectiveSerializer<TagLogger>
    {
        public static TagLoggerHelper OBJ = new TagLoggerHelper();
        public static TagLoggerHelper getInstance() { return OBJ; }
    }

    public enum TagType
    {
    }

    public class UpdateSizeRecommendTableReq
    {
    }

    public class UpdateSizeRecommendTableReqHelper : ReflectiveSerializer<UpdateSizeRecommendTableReq>
    {
        public static UpdateSizeRecommendTableReqHelper OBJ = new UpdateSizeRecommendTableReqHelper();
        public static UpdateSizeRecommendTableReqHelper getInstance() { return OBJ; }
    }

    public class UpdateSizeRecommendTableResp
    {
    }

    public class UpdateSizeRecommendTableRespHelper : ReflectiveSerializer<UpdateSizeRecommendTableResp>
    {
        public static UpdateSizeRecommendTableRespHelper OBJ = new UpdateSizeRecommendTableRespHelper();
        public static UpdateSizeRecommendTableRespHelper getInstance() { return OBJ; }
    }
}
