// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.hermes.core.health;
using com.vip.xstore.pda.common;

namespace com.vip.category.service
{
    public class AttrOpts { }
    public class AttrOptsHelper : ReflectiveSerializer<AttrOpts> { public static AttrOptsHelper OBJ = new AttrOptsHelper(); public static AttrOptsHelper getInstance() { return OBJ; } }

    public class Category { }
    public class CategoryHelper : ReflectiveSerializer<Category> { public static CategoryHelper OBJ = new CategoryHelper(); public static CategoryHelper getInstance() { return OBJ; } }

    public class CategoryMigratePlanResponse { }
    public class CategoryMigratePlanResponseHelper : ReflectiveSerializer<CategoryMigratePlanResponse> { public static CategoryMigratePlanResponseHelper OBJ = new CategoryMigratePlanResponseHelper(); public static CategoryMigratePlanResponseHelper getInstance() { return OBJ; } }

    public class CategoryQualificationReturn { }
    public class CategoryQualificationReturnHelper : ReflectiveSerializer<CategoryQualificationReturn> { public static CategoryQualificationReturnHelper OBJ = new CategoryQualificationReturnHelper(); public static CategoryQualificationReturnHelper getInstance() { return OBJ; } }

    public class CategoryQuestionAnswer { }
    public class CategoryQuestionAnswerHelper : ReflectiveSerializer<CategoryQuestionAnswer> { public static CategoryQuestionAnswerHelper OBJ = new CategoryQuestionAnswerHelper(); public static CategoryQuestionAnswerHelper getInstance() { return OBJ; } }

    public class CategorySizetableConfigs { }
    public class CategorySizetableConfigsHelper : ReflectiveSerializer<CategorySizetableConfigs> { public static CategorySizetableConfigsHelper OBJ = new CategorySizetableConfigsHelper(); public static CategorySizetableConfigsHelper getInstance() { return OBJ; } }

    public class CategoryStandard { }
    public class CategoryStandardHelper : ReflectiveSerializer<CategoryStandard> { public static CategoryStandardHelper OBJ = new CategoryStandardHelper(); public static CategoryStandardHelper getInstance() { return OBJ; } }

    public class CategoryUpdates { }
    public class CategoryUpdatesHelper : ReflectiveSerializer<CategoryUpdates> { public static CategoryUpdatesHelper OBJ = new CategoryUpdatesHelper(); public static CategoryUpdatesHelper getInstance() { return OBJ; } }

    public class CommonSearchParam { }
    public class CommonSearchParamHelper : ReflectiveSerializer<CommonSearchParam> { public static CommonSearchParamHelper OBJ = new CommonSearchParamHelper(); public static CommonSearchParamHelper getInstance() { return OBJ; } }

    public class ExchangedReasonParam { }
    public class ExchangedReasonParamHelper : ReflectiveSerializer<ExchangedReasonParam> { public static ExchangedReasonParamHelper OBJ = new ExchangedReasonParamHelper(); public static ExchangedReasonParamHelper getInstance() { return OBJ; } }

    public class ExchangedSeason { }
    public class ExchangedSeasonHelper : ReflectiveSerializer<ExchangedSeason> { public static ExchangedSeasonHelper OBJ = new ExchangedSeasonHelper(); public static ExchangedSeasonHelper getInstance() { return OBJ; } }

    public class OperateGroup { }
    public class OperateGroupHelper : ReflectiveSerializer<OperateGroup> { public static OperateGroupHelper OBJ = new OperateGroupHelper(); public static OperateGroupHelper getInstance() { return OBJ; } }

    public class QualificationsReturn { }
    public class QualificationsReturnHelper : ReflectiveSerializer<QualificationsReturn> { public static QualificationsReturnHelper OBJ = new QualificationsReturnHelper(); public static QualificationsReturnHelper getInstance() { return OBJ; } }

    public class QuestionAnswerReturn { }
    public class QuestionAnswerReturnHelper : ReflectiveSerializer<QuestionAnswerReturn> { public static QuestionAnswerReturnHelper OBJ = new QuestionAnswerReturnHelper(); public static QuestionAnswerReturnHelper getInstance() { return OBJ; } }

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
    public class ReqContextHelper : ReflectiveSerializer<ReqContext> { public static ReqContextHelper OBJ = new ReqContextHelper(); public static ReqContextHelper getInstance() { return OBJ; } }

    public class TagGroup { }
    public class TagGroupHelper : ReflectiveSerializer<TagGroup> { public static TagGroupHelper OBJ = new TagGroupHelper(); public static TagGroupHelper getInstance() { return OBJ; } }

    public class TagInfo { }
    public class TagInfoHelper : ReflectiveSerializer<TagInfo> { public static TagInfoHelper OBJ = new TagInfoHelper(); public static TagInfoHelper getInstance() { return OBJ; } }

    public class TagLogger { }
    public class TagLoggerHelper : ReflectiveSerializer<TagLogger> { public static TagLoggerHelper OBJ = new TagLoggerHelper(); public static TagLoggerHelper getInstance() { return OBJ; } }

    public enum TagType
    {
    }

    public class getCategoryMigratePlanByCriteria_args
    {
        private int? categoryId_;
        public int? GetCategoryId() { return categoryId_; }
        public void SetCategoryId(int? value) { categoryId_ = value; }
        private int? isEnable_;
        public int? GetIsEnable() { return isEnable_; }
        public void SetIsEnable(int? value) { isEnable_ = value; }
        private int? pageNo_;
        public int? GetPageNo() { return pageNo_; }
        public void SetPageNo(int? value) { pageNo_ = value; }
        private int? pageSize_;
        public int? GetPageSize() { return pageSize_; }
        public void SetPageSize(int? value) { pageSize_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getCategoryMigratePlanByCriteria_argsHelper : ReflectiveSerializer<getCategoryMigratePlanByCriteria_args> { public static getCategoryMigratePlanByCriteria_argsHelper OBJ = new getCategoryMigratePlanByCriteria_argsHelper(); public static getCategoryMigratePlanByCriteria_argsHelper getInstance() { return OBJ; } }

    public class getCategoryMigratePlanByCriteria_result
    {
        private CategoryMigratePlanResponse success_;
        public CategoryMigratePlanResponse GetSuccess() { return success_; }
        public void SetSuccess(CategoryMigratePlanResponse value) { success_ = value; }
    }
    public class getCategoryMigratePlanByCriteria_resultHelper : ResultSerializer<getCategoryMigratePlanByCriteria_result> { public static getCategoryMigratePlanByCriteria_resultHelper OBJ = new getCategoryMigratePlanByCriteria_resultHelper(); public static getCategoryMigratePlanByCriteria_resultHelper getInstance() { return OBJ; } }

    public class getCategoryQualificationByCriteria_args
    {
        private int? categoryId_;
        public int? GetCategoryId() { return categoryId_; }
        public void SetCategoryId(int? value) { categoryId_ = value; }
        private string categoryName_;
        public string GetCategoryName() { return categoryName_; }
        public void SetCategoryName(string value) { categoryName_ = value; }
        private long? qualificationId_;
        public long? GetQualificationId() { return qualificationId_; }
        public void SetQualificationId(long? value) { qualificationId_ = value; }
        private int curPage_;
        public int GetCurPage() { return curPage_; }
        public void SetCurPage(int value) { curPage_ = value; }
        private int pageSize_;
        public int GetPageSize() { return pageSize_; }
        public void SetPageSize(int value) { pageSize_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getCategoryQualificationByCriteria_argsHelper : ReflectiveSerializer<getCategoryQualificationByCriteria_args> { public static getCategoryQualificationByCriteria_argsHelper OBJ = new getCategoryQualificationByCriteria_argsHelper(); public static getCategoryQualificationByCriteria_argsHelper getInstance() { return OBJ; } }

    public class getCategoryQualificationByCriteria_result
    {
        private CategoryQualificationReturn success_;
        public CategoryQualificationReturn GetSuccess() { return success_; }
        public void SetSuccess(CategoryQualificationReturn value) { success_ = value; }
    }
    public class getCategoryQualificationByCriteria_resultHelper : ResultSerializer<getCategoryQualificationByCriteria_result> { public static getCategoryQualificationByCriteria_resultHelper OBJ = new getCategoryQualificationByCriteria_resultHelper(); public static getCategoryQualificationByCriteria_resultHelper getInstance() { return OBJ; } }

    public class getCategoryQuestionAnswerListByCriteria_result
    {
        private QuestionAnswerReturn success_;
        public QuestionAnswerReturn GetSuccess() { return success_; }
        public void SetSuccess(QuestionAnswerReturn value) { success_ = value; }
    }
    public class getCategoryQuestionAnswerListByCriteria_resultHelper : ResultSerializer<getCategoryQuestionAnswerListByCriteria_result> { public static getCategoryQuestionAnswerListByCriteria_resultHelper OBJ = new getCategoryQuestionAnswerListByCriteria_resultHelper(); public static getCategoryQuestionAnswerListByCriteria_resultHelper getInstance() { return OBJ; } }

    public class getCategoryQuestionAnswerListByIds_result
    {
        private Dictionary<int? ,CategoryQuestionAnswer> success_;
        public Dictionary<int? ,CategoryQuestionAnswer> GetSuccess() { return success_; }
        public void SetSuccess(Dictionary<int? ,CategoryQuestionAnswer> value) { success_ = value; }
    }
    public class getCategoryQuestionAnswerListByIds_resultHelper : ResultSerializer<getCategoryQuestionAnswerListByIds_result> { public static getCategoryQuestionAnswerListByIds_resultHelper OBJ = new getCategoryQuestionAnswerListByIds_resultHelper(); public static getCategoryQuestionAnswerListByIds_resultHelper getInstance() { return OBJ; } }

    public class getCategorySizeTableConfigsList_args
    {
        private List<int?> categoryIdSet_;
        public List<int?> GetCategoryIdSet() { return categoryIdSet_; }
        public void SetCategoryIdSet(List<int?> value) { categoryIdSet_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getCategorySizeTableConfigsList_argsHelper : ReflectiveSerializer<getCategorySizeTableConfigsList_args> { public static getCategorySizeTableConfigsList_argsHelper OBJ = new getCategorySizeTableConfigsList_argsHelper(); public static getCategorySizeTableConfigsList_argsHelper getInstance() { return OBJ; } }

    public class getCategorySizeTableConfigsList_result
    {
        private List<CategorySizetableConfigs> success_;
        public List<CategorySizetableConfigs> GetSuccess() { return success_; }
        public void SetSuccess(List<CategorySizetableConfigs> value) { success_ = value; }
    }
    public class getCategorySizeTableConfigsList_resultHelper : ResultSerializer<getCategorySizeTableConfigsList_result> { public static getCategorySizeTableConfigsList_resultHelper OBJ = new getCategorySizeTableConfigsList_resultHelper(); public static getCategorySizeTableConfigsList_resultHelper getInstance() { return OBJ; } }

    public class getCategorySizeTableListByPagination_args
    {
        private int maxCategoryId_;
        public int GetMaxCategoryId() { return maxCategoryId_; }
        public void SetMaxCategoryId(int value) { maxCategoryId_ = value; }
        private int curPage_;
        public int GetCurPage() { return curPage_; }
        public void SetCurPage(int value) { curPage_ = value; }
        private int pageSize_;
        public int GetPageSize() { return pageSize_; }
        public void SetPageSize(int value) { pageSize_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getCategorySizeTableListByPagination_argsHelper : ReflectiveSerializer<getCategorySizeTableListByPagination_args> { public static getCategorySizeTableListByPagination_argsHelper OBJ = new getCategorySizeTableListByPagination_argsHelper(); public static getCategorySizeTableListByPagination_argsHelper getInstance() { return OBJ; } }

    public class getCategorySizeTableListByPagination_result
    {
        private List<CategorySizetableConfigs> success_;
        public List<CategorySizetableConfigs> GetSuccess() { return success_; }
        public void SetSuccess(List<CategorySizetableConfigs> value) { success_ = value; }
    }
    public class getCategorySizeTableListByPagination_resultHelper : ResultSerializer<getCategorySizeTableListByPagination_result> { public static getCategorySizeTableListByPagination_resultHelper OBJ = new getCategorySizeTableListByPagination_resultHelper(); public static getCategorySizeTableListByPagination_resultHelper getInstance() { return OBJ; } }

    public class getDeduceCategory_args
    {
        private int hierarchyId_;
        public int GetHierarchyId() { return hierarchyId_; }
        public void SetHierarchyId(int value) { hierarchyId_ = value; }
        private int publishCategoryId_;
        public int GetPublishCategoryId() { return publishCategoryId_; }
        public void SetPublishCategoryId(int value) { publishCategoryId_ = value; }
        private long dateTime_;
        public long GetDateTime() { return dateTime_; }
        public void SetDateTime(long value) { dateTime_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getDeduceCategory_argsHelper : ReflectiveSerializer<getDeduceCategory_args> { public static getDeduceCategory_argsHelper OBJ = new getDeduceCategory_argsHelper(); public static getDeduceCategory_argsHelper getInstance() { return OBJ; } }

    public class getDeduceCategory_result
    {
        private Category success_;
        public Category GetSuccess() { return success_; }
        public void SetSuccess(Category value) { success_ = value; }
    }
    public class getDeduceCategory_resultHelper : ResultSerializer<getDeduceCategory_result> { public static getDeduceCategory_resultHelper OBJ = new getDeduceCategory_resultHelper(); public static getDeduceCategory_resultHelper getInstance() { return OBJ; } }

    public class getExchangedReasonListByCritra_args
    {
        private ExchangedReasonParam exchangedReasonParam_;
        public ExchangedReasonParam GetExchangedReasonParam() { return exchangedReasonParam_; }
        public void SetExchangedReasonParam(ExchangedReasonParam value) { exchangedReasonParam_ = value; }
        private int curPage_;
        public int GetCurPage() { return curPage_; }
        public void SetCurPage(int value) { curPage_ = value; }
        private int pageSize_;
        public int GetPageSize() { return pageSize_; }
        public void SetPageSize(int value) { pageSize_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getExchangedReasonListByCritra_argsHelper : ReflectiveSerializer<getExchangedReasonListByCritra_args> { public static getExchangedReasonListByCritra_argsHelper OBJ = new getExchangedReasonListByCritra_argsHelper(); public static getExchangedReasonListByCritra_argsHelper getInstance() { return OBJ; } }

    public class getExchangedReasonListByCritra_result
    {
        private List<ExchangedSeason> success_;
        public List<ExchangedSeason> GetSuccess() { return success_; }
        public void SetSuccess(List<ExchangedSeason> value) { success_ = value; }
    }
    public class getExchangedReasonListByCritra_resultHelper : ResultSerializer<getExchangedReasonListByCritra_result> { public static getExchangedReasonListByCritra_resultHelper OBJ = new getExchangedReasonListByCritra_resultHelper(); public static getExchangedReasonListByCritra_resultHelper getInstance() { return OBJ; } }

    public class getOperateGroupList_args
    {
        private List<int?> operateGroupSnList_;
        public List<int?> GetOperateGroupSnList() { return operateGroupSnList_; }
        public void SetOperateGroupSnList(List<int?> value) { operateGroupSnList_ = value; }
        private byte? identifier_;
        public byte? GetIdentifier() { return identifier_; }
        public void SetIdentifier(byte? value) { identifier_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getOperateGroupList_argsHelper : ReflectiveSerializer<getOperateGroupList_args> { public static getOperateGroupList_argsHelper OBJ = new getOperateGroupList_argsHelper(); public static getOperateGroupList_argsHelper getInstance() { return OBJ; } }

    public class getOperateGroupList_result
    {
        private List<OperateGroup> success_;
        public List<OperateGroup> GetSuccess() { return success_; }
        public void SetSuccess(List<OperateGroup> value) { success_ = value; }
    }
    public class getOperateGroupList_resultHelper : ResultSerializer<getOperateGroupList_result> { public static getOperateGroupList_resultHelper OBJ = new getOperateGroupList_resultHelper(); public static getOperateGroupList_resultHelper getInstance() { return OBJ; } }

    public class getQualificationByCategoryId_args
    {
        private int? categoryId_;
        public int? GetCategoryId() { return categoryId_; }
        public void SetCategoryId(int? value) { categoryId_ = value; }
        private string categoryName_;
        public string GetCategoryName() { return categoryName_; }
        public void SetCategoryName(string value) { categoryName_ = value; }
        private int curPage_;
        public int GetCurPage() { return curPage_; }
        public void SetCurPage(int value) { curPage_ = value; }
        private int pageSize_;
        public int GetPageSize() { return pageSize_; }
        public void SetPageSize(int value) { pageSize_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getQualificationByCategoryId_argsHelper : ReflectiveSerializer<getQualificationByCategoryId_args> { public static getQualificationByCategoryId_argsHelper OBJ = new getQualificationByCategoryId_argsHelper(); public static getQualificationByCategoryId_argsHelper getInstance() { return OBJ; } }

    public class getQualificationByCategoryId_result
    {
        private QualificationsReturn success_;
        public QualificationsReturn GetSuccess() { return success_; }
        public void SetSuccess(QualificationsReturn value) { success_ = value; }
    }
    public class getQualificationByCategoryId_resultHelper : ResultSerializer<getQualificationByCategoryId_result> { public static getQualificationByCategoryId_resultHelper OBJ = new getQualificationByCategoryId_resultHelper(); public static getQualificationByCategoryId_resultHelper getInstance() { return OBJ; } }

    public class getQualificationByCriteria_args
    {
        private long? qualificationId_;
        public long? GetQualificationId() { return qualificationId_; }
        public void SetQualificationId(long? value) { qualificationId_ = value; }
        private string qualificationName_;
        public string GetQualificationName() { return qualificationName_; }
        public void SetQualificationName(string value) { qualificationName_ = value; }
        private int curPage_;
        public int GetCurPage() { return curPage_; }
        public void SetCurPage(int value) { curPage_ = value; }
        private int pageSize_;
        public int GetPageSize() { return pageSize_; }
        public void SetPageSize(int value) { pageSize_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getQualificationByCriteria_argsHelper : ReflectiveSerializer<getQualificationByCriteria_args> { public static getQualificationByCriteria_argsHelper OBJ = new getQualificationByCriteria_argsHelper(); public static getQualificationByCriteria_argsHelper getInstance() { return OBJ; } }

    public class getQualificationByCriteria_result
    {
        private QualificationsReturn success_;
        public QualificationsReturn GetSuccess() { return success_; }
        public void SetSuccess(QualificationsReturn value) { success_ = value; }
    }
    public class getQualificationByCriteria_resultHelper : ResultSerializer<getQualificationByCriteria_result> { public static getQualificationByCriteria_resultHelper OBJ = new getQualificationByCriteria_resultHelper(); public static getQualificationByCriteria_resultHelper getInstance() { return OBJ; } }

    public class getTagBySnList_args
    {
        private List<int?> tagSnList_;
        public List<int?> GetTagSnList() { return tagSnList_; }
        public void SetTagSnList(List<int?> value) { tagSnList_ = value; }
        private byte? identifier_;
        public byte? GetIdentifier() { return identifier_; }
        public void SetIdentifier(byte? value) { identifier_ = value; }
    }
    public class getTagBySnList_argsHelper : ReflectiveSerializer<getTagBySnList_args> { public static getTagBySnList_argsHelper OBJ = new getTagBySnList_argsHelper(); public static getTagBySnList_argsHelper getInstance() { return OBJ; } }

    public class getTagBySnList_result
    {
        private List<TagInfo> success_;
        public List<TagInfo> GetSuccess() { return success_; }
        public void SetSuccess(List<TagInfo> value) { success_ = value; }
    }
    public class getTagBySnList_resultHelper : ResultSerializer<getTagBySnList_result> { public static getTagBySnList_resultHelper OBJ = new getTagBySnList_resultHelper(); public static getTagBySnList_resultHelper getInstance() { return OBJ; } }

    public class getTagGroupByGroupSn_args
    {
        private int tagGroupSn_;
        public int GetTagGroupSn() { return tagGroupSn_; }
        public void SetTagGroupSn(int value) { tagGroupSn_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getTagGroupByGroupSn_argsHelper : ReflectiveSerializer<getTagGroupByGroupSn_args> { public static getTagGroupByGroupSn_argsHelper OBJ = new getTagGroupByGroupSn_argsHelper(); public static getTagGroupByGroupSn_argsHelper getInstance() { return OBJ; } }

    public class getTagGroupByGroupSn_result
    {
        private TagGroup success_;
        public TagGroup GetSuccess() { return success_; }
        public void SetSuccess(TagGroup value) { success_ = value; }
    }
    public class getTagGroupByGroupSn_resultHelper : ResultSerializer<getTagGroupByGroupSn_result> { public static getTagGroupByGroupSn_resultHelper OBJ = new getTagGroupByGroupSn_resultHelper(); public static getTagGroupByGroupSn_resultHelper getInstance() { return OBJ; } }

    public class getTagGroupByName_args
    {
        private string tagGroupName_;
        public string GetTagGroupName() { return tagGroupName_; }
        public void SetTagGroupName(string value) { tagGroupName_ = value; }
        private byte? identifier_;
        public byte? GetIdentifier() { return identifier_; }
        public void SetIdentifier(byte? value) { identifier_ = value; }
        private int curPage_;
        public int GetCurPage() { return curPage_; }
        public void SetCurPage(int value) { curPage_ = value; }
        private int pageSize_;
        public int GetPageSize() { return pageSize_; }
        public void SetPageSize(int value) { pageSize_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getTagGroupByName_argsHelper : ReflectiveSerializer<getTagGroupByName_args> { public static getTagGroupByName_argsHelper OBJ = new getTagGroupByName_argsHelper(); public static getTagGroupByName_argsHelper getInstance() { return OBJ; } }

    public class getTagGroupByName_result
    {
        private List<TagGroup> success_;
        public List<TagGroup> GetSuccess() { return success_; }
        public void SetSuccess(List<TagGroup> value) { success_ = value; }
    }
    public class getTagGroupByName_resultHelper : ResultSerializer<getTagGroupByName_result> { public static getTagGroupByName_resultHelper OBJ = new getTagGroupByName_resultHelper(); public static getTagGroupByName_resultHelper getInstance() { return OBJ; } }

    public class getTagLogger_args
    {
        private int? tagGroupSn_;
        public int? GetTagGroupSn() { return tagGroupSn_; }
        public void SetTagGroupSn(int? value) { tagGroupSn_ = value; }
        private int? tagSn_;
        public int? GetTagSn() { return tagSn_; }
        public void SetTagSn(int? value) { tagSn_ = value; }
        private string appId_;
        public string GetAppId() { return appId_; }
        public void SetAppId(string value) { appId_ = value; }
    }
    public class getTagLogger_argsHelper : ReflectiveSerializer<getTagLogger_args> { public static getTagLogger_argsHelper OBJ = new getTagLogger_argsHelper(); public static getTagLogger_argsHelper getInstance() { return OBJ; } }

    public class getTagLogger_result
    {
        private List<TagLogger> success_;
        public List<TagLogger> GetSuccess() { return success_; }
        public void SetSuccess(List<TagLogger> value) { success_ = value; }
    }
    public class getTagLogger_resultHelper : ResultSerializer<getTagLogger_result> { public static getTagLogger_resultHelper OBJ = new getTagLogger_resultHelper(); public static getTagLogger_resultHelper getInstance() { return OBJ; } }

    public class getTagsByTagType_args
    {
        private TagType? tagType_;
        public TagType? GetTagType() { return tagType_; }
        public void SetTagType(TagType? value) { tagType_ = value; }
        private int curPage_;
        public int GetCurPage() { return curPage_; }
        public void SetCurPage(int value) { curPage_ = value; }
        private int pageSize_;
        public int GetPageSize() { return pageSize_; }
        public void SetPageSize(int value) { pageSize_ = value; }
        private byte? identifier_;
        public byte? GetIdentifier() { return identifier_; }
        public void SetIdentifier(byte? value) { identifier_ = value; }
    }
    public class getTagsByTagType_argsHelper : ReflectiveSerializer<getTagsByTagType_args> { public static getTagsByTagType_argsHelper OBJ = new getTagsByTagType_argsHelper(); public static getTagsByTagType_argsHelper getInstance() { return OBJ; } }

    public class getTagsByTagType_result
    {
        private List<TagInfo> success_;
        public List<TagInfo> GetSuccess() { return success_; }
        public void SetSuccess(List<TagInfo> value) { success_ = value; }
    }
    public class getTagsByTagType_resultHelper : ResultSerializer<getTagsByTagType_result> { public static getTagsByTagType_resultHelper OBJ = new getTagsByTagType_resultHelper(); public static getTagsByTagType_resultHelper getInstance() { return OBJ; } }

    public class getUpdatedPublishCategories_args
    {
        private long sinceUpdateTime_;
        public long GetSinceUpdateTime() { return sinceUpdateTime_; }
        public void SetSinceUpdateTime(long value) { sinceUpdateTime_ = value; }
        private int hierarchyId_;
        public int GetHierarchyId() { return hierarchyId_; }
        public void SetHierarchyId(int value) { hierarchyId_ = value; }
        private int? pageNum_;
        public int? GetPageNum() { return pageNum_; }
        public void SetPageNum(int? value) { pageNum_ = value; }
        private int? pageSize_;
        public int? GetPageSize() { return pageSize_; }
        public void SetPageSize(int? value) { pageSize_ = value; }
    }
    public class getUpdatedPublishCategories_argsHelper : ReflectiveSerializer<getUpdatedPublishCategories_args> { public static getUpdatedPublishCategories_argsHelper OBJ = new getUpdatedPublishCategories_argsHelper(); public static getUpdatedPublishCategories_argsHelper getInstance() { return OBJ; } }

    public class getUpdatedPublishCategories_result
    {
        private CategoryUpdates success_;
        public CategoryUpdates GetSuccess() { return success_; }
        public void SetSuccess(CategoryUpdates value) { success_ = value; }
    }
    public class getUpdatedPublishCategories_resultHelper : ResultSerializer<getUpdatedPublishCategories_result> { public static getUpdatedPublishCategories_resultHelper OBJ = new getUpdatedPublishCategories_resultHelper(); public static getUpdatedPublishCategories_resultHelper getInstance() { return OBJ; } }

    public class healthCheck_args { }
    public class healthCheck_argsHelper : ReflectiveSerializer<healthCheck_args> { public static healthCheck_argsHelper OBJ = new healthCheck_argsHelper(); public static healthCheck_argsHelper getInstance() { return OBJ; } }

    public class healthCheck_result
    {
        private CheckResult success_;
        public CheckResult GetSuccess() { return success_; }
        public void SetSuccess(CheckResult value) { success_ = value; }
    }
    public class healthCheck_resultHelper : ResultSerializer<healthCheck_result> { public static healthCheck_resultHelper OBJ = new healthCheck_resultHelper(); public static healthCheck_resultHelper getInstance() { return OBJ; } }

    public class insertCustomOption_args
    {
        private CategoryStandard categoryStandard_;
        public CategoryStandard GetCategoryStandard() { return categoryStandard_; }
        public void SetCategoryStandard(CategoryStandard value) { categoryStandard_ = value; }
    }
    public class insertCustomOption_argsHelper : ReflectiveSerializer<insertCustomOption_args> { public static insertCustomOption_argsHelper OBJ = new insertCustomOption_argsHelper(); public static insertCustomOption_argsHelper getInstance() { return OBJ; } }

    public class insertCustomOption_result { }
    public class insertCustomOption_resultHelper : ResultSerializer<insertCustomOption_result> { public static insertCustomOption_resultHelper OBJ = new insertCustomOption_resultHelper(); public static insertCustomOption_resultHelper getInstance() { return OBJ; } }
}
