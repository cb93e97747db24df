// Generated types of the VIP open platform that the first commit lacks and that name its own types: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using com.vip.hermes.core.health;

namespace com.vip.category.service
{
    public interface CategoryPublishService
    {
        CategoryQualificationReturn getCategoryQualificationByCriteria(int? categoryId_ , string categoryName_ , long? qualificationId_ , int curPage_ , int pageSize_ , string appId_);
        QuestionAnswerReturn getCategoryQuestionAnswerListByCriteria(ReqContext reqContext_ , CommonSearchParam commonSearchParam_);
        Dictionary<int? ,CategoryQuestionAnswer> getCategoryQuestionAnswerListByIds(ReqContext reqContext_ , List<int?> categoryIdList_);
        List<CategorySizetableConfigs> getCategorySizeTableConfigsList(List<int?> categoryIdSet_ , string appId_);
        List<CategorySizetableConfigs> getCategorySizeTableListByPagination(int maxCategoryId_ , int curPage_ , int pageSize_ , string appId_);
        Category getDeduceCategory(int hierarchyId_ , int publishCategoryId_ , long dateTime_ , string appId_);
        List<ExchangedSeason> getExchangedReasonListByCritra(ExchangedReasonParam exchangedReasonParam_ , int curPage_ , int pageSize_ , string appId_);
        List<OperateGroup> getOperateGroupList(List<int?> operateGroupSnList_ , byte? identifier_ , string appId_);
        QualificationsReturn getQualificationByCategoryId(int? categoryId_ , string categoryName_ , int curPage_ , int pageSize_ , string appId_);
        QualificationsReturn getQualificationByCriteria(long? qualificationId_ , string qualificationName_ , int curPage_ , int pageSize_ , string appId_);
        List<TagInfo> getTagBySnList(List<int?> tagSnList_ , byte? identifier_);
        TagGroup getTagGroupByGroupSn(int tagGroupSn_ , string appId_);
        List<TagGroup> getTagGroupByName(string tagGroupName_ , byte? identifier_ , int curPage_ , int pageSize_ , string appId_);
        List<TagLogger> getTagLogger(int? tagGroupSn_ , int? tagSn_ , string appId_);
        List<TagInfo> getTagsByTagType(TagType? tagType_ , int curPage_ , int pageSize_ , byte? identifier_);
        CategoryUpdates getUpdatedPublishCategories(long sinceUpdateTime_ , int hierarchyId_ , int? pageNum_ , int? pageSize_);
        CheckResult healthCheck();
        void insertCustomOption(CategoryStandard categoryStandard_);
    }

    public class getCategoryQuestionAnswerListByCriteria_args
    {
        private ReqContext reqContext_;
        public ReqContext GetReqContext() { return reqContext_; }
        public void SetReqContext(ReqContext value) { reqContext_ = value; }
        private CommonSearchParam commonSearchParam_;
        public CommonSearchParam GetCommonSearchParam() { return commonSearchParam_; }
        public void SetCommonSearchParam(CommonSearchParam value) { commonSearchParam_ = value; }
    }
    public class getCategoryQuestionAnswerListByCriteria_argsHelper : ReflectiveSerializer<getCategoryQuestionAnswerListByCriteria_args> { public static getCategoryQuestionAnswerListByCriteria_argsHelper OBJ = new getCategoryQuestionAnswerListByCriteria_argsHelper(); public static getCategoryQuestionAnswerListByCriteria_argsHelper getInstance() { return OBJ; } }

    public class getCategoryQuestionAnswerListByIds_args
    {
        private ReqContext reqContext_;
        public ReqContext GetReqContext() { return reqContext_; }
        public void SetReqContext(ReqContext value) { reqContext_ = value; }
        private List<int?> categoryIdList_;
        public List<int?> GetCategoryIdList() { return categoryIdList_; }
        public void SetCategoryIdList(List<int?> value) { categoryIdList_ = value; }
    }
    public class getCategoryQuestionAnswerListByIds_argsHelper : ReflectiveSerializer<getCategoryQuestionAnswerListByIds_args> { public static getCategoryQuestionAnswerListByIds_argsHelper OBJ = new getCategoryQuestionAnswerListByIds_argsHelper(); public static getCategoryQuestionAnswerListByIds_argsHelper getInstance() { return OBJ; } }
}
