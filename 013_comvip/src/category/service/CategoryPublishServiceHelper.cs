/*
 * Client-side stub that turns calls on the CategoryPublishService interface into remote
 * invocations through the inherited OspRestStub plumbing. Each public operation pairs two private
 * halves: send_ names the remote operation with InitInvocation, copies every parameter into a
 * generated _args object and passes it to SendBase with that operation's args helper. recv_ then
 * creates an empty _result object, lets ReceiveBase fill it with the matching result helper, and
 * returns its success value. recv_ takes no arguments, so the two halves are linked only through
 * state held by the base class, which is why each public method calls them back to back.
 */
using System.Collections.Generic;


using Osp.Sdk.Base;
using com.vip.category.service;
using com.vip.hermes.core.health;



namespace com.vip.category.service{
    public partial class CategoryPublishServiceHelper {
    public partial class CategoryPublishServiceClient : OspRestStub , CategoryPublishService {
        /// <summary>
        /// Passes the fully qualified service name and the version string 1.0.0 to the base stub.
        /// Every invocation this instance makes is set up under that name and version pair.
        /// </summary>
        public CategoryPublishServiceClient() : base("com.vip.category.service.CategoryPublishService", "1.0.0") {}

        /// <summary>
        /// Request half of getCategoryMigratePlanByCriteria. All four numeric filters are nullable
        /// and go to the setters exactly as given. For example, categoryId 12 with pageNo and
        /// pageSize left null sends those two nulls unchanged, because nothing here fills in
        /// defaults.
        /// </summary>
        private void send_getCategoryMigratePlanByCriteria(int? categoryId_ , int? isEnable_ , int? pageNo_ , int? pageSize_ , string appId_ )
        {
            // Runs before any args are built, so the base stub knows which remote operation the
            // following SendBase belongs to. Changing this string would send a different operation
            // name.
            InitInvocation("getCategoryMigratePlanByCriteria");
            getCategoryMigratePlanByCriteria_args  args = new getCategoryMigratePlanByCriteria_args();
            args.SetCategoryId(categoryId_);
            args.SetIsEnable(isEnable_);
            args.SetPageNo(pageNo_);
            args.SetPageSize(pageSize_);
            args.SetAppId(appId_);
            // The helper singleton is the one that matches this args type. Passing another
            // operation's helper would pair the object with the wrong helper.
            base.SendBase<getCategoryMigratePlanByCriteria_args>(args, getCategoryMigratePlanByCriteria_argsHelper.getInstance());
        }

        /// <summary>
        /// Response half. It takes no input of its own and relies on the invocation that
        /// send_getCategoryMigratePlanByCriteria set up on the base stub, so it is only meaningful
        /// right after that call.
        /// </summary>
        private CategoryMigratePlanResponse recv_getCategoryMigratePlanByCriteria() {
            getCategoryMigratePlanByCriteria_result result = new getCategoryMigratePlanByCriteria_result();
            // ReceiveBase fills the freshly created result object in place. Its result helper is
            // the counterpart of the args helper used in the send_ half.
            base.ReceiveBase<getCategoryMigratePlanByCriteria_result>(result, getCategoryMigratePlanByCriteria_resultHelper.getInstance());
            // Only the success value is returned. The result object is dropped afterwards, so
            // nothing else it holds reaches the caller.
            return result.GetSuccess();
        }
        /// <summary>
        /// Sends, then receives, in sequence on the caller's thread. curPage and pageSize are plain
        /// ints and always carry a value, zero included. The category id, name and qualification id
        /// may be null.
        /// </summary>
        public CategoryQualificationReturn getCategoryQualificationByCriteria(int? categoryId_ , string categoryName_ , long? qualificationId_ , int curPage_ , int pageSize_ , string appId_ )
        {
            send_getCategoryQualificationByCriteria(categoryId_, categoryName_, qualificationId_, curPage_, pageSize_, appId_);
            return recv_getCategoryQualificationByCriteria();
        }

        private void send_getCategoryQualificationByCriteria(int? categoryId_ , string categoryName_ , long? qualificationId_ , int curPage_ , int pageSize_ , string appId_ )
        {
            InitInvocation("getCategoryQualificationByCriteria");
            getCategoryQualificationByCriteria_args  args = new getCategoryQualificationByCriteria_args();
            args.SetCategoryId(categoryId_);
            args.SetCategoryName(categoryName_);
            args.SetQualificationId(qualificationId_);
            // Paging values are copied verbatim. curPage 2 with pageSize 20 sends 2 and 20, and no
            // offset is computed on this side.
            args.SetCurPage(curPage_);
            args.SetPageSize(pageSize_);
            args.SetAppId(appId_);
            base.SendBase<getCategoryQualificationByCriteria_args>(args, getCategoryQualificationByCriteria_argsHelper.getInstance());
        }

        /// <summary>
        /// Reads the reply for the getCategoryQualificationByCriteria invocation started just
        /// before in send_, and returns only its success value.
        /// </summary>
        private CategoryQualificationReturn recv_getCategoryQualificationByCriteria() {
            getCategoryQualificationByCriteria_result result = new getCategoryQualificationByCriteria_result();
            base.ReceiveBase<getCategoryQualificationByCriteria_result>(result, getCategoryQualificationByCriteria_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// Unlike most operations here, this one has no appId parameter. The request context and
        /// the search criteria travel as two objects handed straight to the args setters.
        /// </summary>
        public QuestionAnswerReturn getCategoryQuestionAnswerListByCriteria(ReqContext reqContext_ , CommonSearchParam commonSearchParam_ )
        {
            send_getCategoryQuestionAnswerListByCriteria(reqContext_, commonSearchParam_);
            return recv_getCategoryQuestionAnswerListByCriteria();
        }

        /// <summary>
        /// No checks on either object. Null for reqContext or commonSearchParam reaches the setters
        /// as null.
        /// </summary>
        private void send_getCategoryQuestionAnswerListByCriteria(ReqContext reqContext_ , CommonSearchParam commonSearchParam_ )
        {
            InitInvocation("getCategoryQuestionAnswerListByCriteria");
            getCategoryQuestionAnswerListByCriteria_args  args = new getCategoryQuestionAnswerListByCriteria_args();
            args.SetReqContext(reqContext_);
            args.SetCommonSearchParam(commonSearchParam_);
            base.SendBase<getCategoryQuestionAnswerListByCriteria_args>(args, getCategoryQuestionAnswerListByCriteria_argsHelper.getInstance());
        }

        private QuestionAnswerReturn recv_getCategoryQuestionAnswerListByCriteria() {
            getCategoryQuestionAnswerListByCriteria_result result = new getCategoryQuestionAnswerListByCriteria_result();
            base.ReceiveBase<getCategoryQuestionAnswerListByCriteria_result>(result, getCategoryQuestionAnswerListByCriteria_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// Returns a dictionary keyed by nullable int, matching the List&lt;int?&gt; of ids that is
        /// sent. An empty or null id list is forwarded without any check here.
        /// </summary>
        public Dictionary<int? ,CategoryQuestionAnswer> getCategoryQuestionAnswerListByIds(ReqContext reqContext_ , List<int?> categoryIdList_ )
        {
            send_getCategoryQuestionAnswerListByIds(reqContext_, categoryIdList_);
            return recv_getCategoryQuestionAnswerListByIds();
        }

        /// <summary>
        /// The id list object is handed to SetCategoryIdList as passed, with no filtering of null
        /// entries or duplicates on this side.
        /// </summary>
        private void send_getCategoryQuestionAnswerListByIds(ReqContext reqContext_ , List<int?> categoryIdList_ )
        {
            InitInvocation("getCategoryQuestionAnswerListByIds");
            getCategoryQuestionAnswerListByIds_args  args = new getCategoryQuestionAnswerListByIds_args();
            args.SetReqContext(reqContext_);
            args.SetCategoryIdList(categoryIdList_);
            base.SendBase<getCategoryQuestionAnswerListByIds_args>(args, getCategoryQuestionAnswerListByIds_argsHelper.getInstance());
        }

        /// <summary>
        /// The dictionary comes directly from GetSuccess, so this class adds no further processing
        /// of keys or values.
        /// </summary>
        private Dictionary<int? ,CategoryQuestionAnswer> recv_getCategoryQuestionAnswerListByIds() {
            getCategoryQuestionAnswerListByIds_result result = new getCategoryQuestionAnswerListByIds_result();
            base.ReceiveBase<getCategoryQuestionAnswerListByIds_result>(result, getCategoryQuestionAnswerListByIds_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// The parameter is named categoryIdSet but is a List, so this class does not remove
        /// duplicate ids. It is sent together with appId.
        /// </summary>
        public List<CategorySizetableConfigs> getCategorySizeTableConfigsList(List<int?> categoryIdSet_ , string appId_ )
        {
            send_getCategorySizeTableConfigsList(categoryIdSet_, appId_);
            return recv_getCategorySizeTableConfigsList();
        }

        /// <summary>
        /// Only two fields are set. Their order matches the parameter order but carries no meaning
        /// here, because each setter targets a named field.
        /// </summary>
        private void send_getCategorySizeTableConfigsList(List<int?> categoryIdSet_ , string appId_ )
        {
            InitInvocation("getCategorySizeTableConfigsList");
            getCategorySizeTableConfigsList_args  args = new getCategorySizeTableConfigsList_args();
            args.SetCategoryIdSet(categoryIdSet_);
            args.SetAppId(appId_);
            base.SendBase<getCategorySizeTableConfigsList_args>(args, getCategorySizeTableConfigsList_argsHelper.getInstance());
        }

        private List<CategorySizetableConfigs> recv_getCategorySizeTableConfigsList() {
            getCategorySizeTableConfigsList_result result = new getCategorySizeTableConfigsList_result();
            base.ReceiveBase<getCategorySizeTableConfigsList_result>(result, getCategorySizeTableConfigsList_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// maxCategoryId, curPage and pageSize are non-nullable ints, so all three are always sent
        /// with a concrete value even when that value is 0.
        /// </summary>
        public List<CategorySizetableConfigs> getCategorySizeTableListByPagination(int maxCategoryId_ , int curPage_ , int pageSize_ , string appId_ )
        {
            send_getCategorySizeTableListByPagination(maxCategoryId_, curPage_, pageSize_, appId_);
            return recv_getCategorySizeTableListByPagination();
        }

        /// <summary>
        /// No range checks: negative or zero paging values are passed to the args exactly as
        /// received.
        /// </summary>
        private void send_getCategorySizeTableListByPagination(int maxCategoryId_ , int curPage_ , int pageSize_ , string appId_ )
        {
            InitInvocation("getCategorySizeTableListByPagination");
            getCategorySizeTableListByPagination_args  args = new getCategorySizeTableListByPagination_args();
            args.SetMaxCategoryId(maxCategoryId_);
            args.SetCurPage(curPage_);
            args.SetPageSize(pageSize_);
            args.SetAppId(appId_);
            base.SendBase<getCategorySizeTableListByPagination_args>(args, getCategorySizeTableListByPagination_argsHelper.getInstance());
        }

        private List<CategorySizetableConfigs> recv_getCategorySizeTableListByPagination() {
            getCategorySizeTableListByPagination_result result = new getCategorySizeTableListByPagination_result();
            base.ReceiveBase<getCategorySizeTableListByPagination_result>(result, getCategorySizeTableListByPagination_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// dateTime is a long passed straight through. No clock is read and no unit conversion is
        /// done here, so whatever long the caller supplies is what gets sent.
        /// </summary>
        public Category getDeduceCategory(int hierarchyId_ , int publishCategoryId_ , long dateTime_ , string appId_ )
        {
            send_getDeduceCategory(hierarchyId_, publishCategoryId_, dateTime_, appId_);
            return recv_getDeduceCategory();
        }

        /// <summary>
        /// hierarchyId and publishCategoryId are required ints. Only appId can be null among these
        /// arguments.
        /// </summary>
        private void send_getDeduceCategory(int hierarchyId_ , int publishCategoryId_ , long dateTime_ , string appId_ )
        {
            InitInvocation("getDeduceCategory");
            getDeduceCategory_args  args = new getDeduceCategory_args();
            args.SetHierarchyId(hierarchyId_);
            args.SetPublishCategoryId(publishCategoryId_);
            args.SetDateTime(dateTime_);
            args.SetAppId(appId_);
            base.SendBase<getDeduceCategory_args>(args, getDeduceCategory_argsHelper.getInstance());
        }

        private Category recv_getDeduceCategory() {
            getDeduceCategory_result result = new getDeduceCategory_result();
            base.ReceiveBase<getDeduceCategory_result>(result, getDeduceCategory_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// The operation name is spelled getExchangedReasonListByCritra and its list holds
        /// ExchangedSeason items. Both spellings must stay as they are to keep addressing the same
        /// operation and types.
        /// </summary>
        public List<ExchangedSeason> getExchangedReasonListByCritra(ExchangedReasonParam exchangedReasonParam_ , int curPage_ , int pageSize_ , string appId_ )
        {
            send_getExchangedReasonListByCritra(exchangedReasonParam_, curPage_, pageSize_, appId_);
            return recv_getExchangedReasonListByCritra();
        }

        private void send_getExchangedReasonListByCritra(ExchangedReasonParam exchangedReasonParam_ , int curPage_ , int pageSize_ , string appId_ )
        {
            InitInvocation("getExchangedReasonListByCritra");
            getExchangedReasonListByCritra_args  args = new getExchangedReasonListByCritra_args();
            args.SetExchangedReasonParam(exchangedReasonParam_);
            args.SetCurPage(curPage_);
            args.SetPageSize(pageSize_);
            args.SetAppId(appId_);
            base.SendBase<getExchangedReasonListByCritra_args>(args, getExchangedReasonListByCritra_argsHelper.getInstance());
        }

        private List<ExchangedSeason> recv_getExchangedReasonListByCritra() {
            getExchangedReasonListByCritra_result result = new getExchangedReasonListByCritra_result();
            base.ReceiveBase<getExchangedReasonListByCritra_result>(result, getExchangedReasonListByCritra_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// identifier is a nullable byte forwarded unchanged, together with the operateGroupSnList
        /// list and appId.
        /// </summary>
        public List<OperateGroup> getOperateGroupList(List<int?> operateGroupSnList_ , byte? identifier_ , string appId_ )
        {
            send_getOperateGroupList(operateGroupSnList_, identifier_, appId_);
            return recv_getOperateGroupList();
        }

        /// <summary>
        /// A null identifier is set as null rather than being replaced by a default.
        /// </summary>
        private void send_getOperateGroupList(List<int?> operateGroupSnList_ , byte? identifier_ , string appId_ )
        {
            InitInvocation("getOperateGroupList");
            getOperateGroupList_args  args = new getOperateGroupList_args();
            args.SetOperateGroupSnList(operateGroupSnList_);
            args.SetIdentifier(identifier_);
            args.SetAppId(appId_);
            base.SendBase<getOperateGroupList_args>(args, getOperateGroupList_argsHelper.getInstance());
        }

        private List<OperateGroup> recv_getOperateGroupList() {
            getOperateGroupList_result result = new getOperateGroupList_result();
            base.ReceiveBase<getOperateGroupList_result>(result, getOperateGroupList_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// Same send/receive pattern as getQualificationByCriteria below, but it filters by
        /// category id and name instead of qualification id and name. Both methods return
        /// QualificationsReturn.
        /// </summary>
        public QualificationsReturn getQualificationByCategoryId(int? categoryId_ , string categoryName_ , int curPage_ , int pageSize_ , string appId_ )
        {
            send_getQualificationByCategoryId(categoryId_, categoryName_, curPage_, pageSize_, appId_);
            return recv_getQualificationByCategoryId();
        }

        private void send_getQualificationByCategoryId(int? categoryId_ , string categoryName_ , int curPage_ , int pageSize_ , string appId_ )
        {
            InitInvocation("getQualificationByCategoryId");
            getQualificationByCategoryId_args  args = new getQualificationByCategoryId_args();
            args.SetCategoryId(categoryId_);
            args.SetCategoryName(categoryName_);
            args.SetCurPage(curPage_);
            args.SetPageSize(pageSize_);
            args.SetAppId(appId_);
            base.SendBase<getQualificationByCategoryId_args>(args, getQualificationByCategoryId_argsHelper.getInstance());
        }

        private QualificationsReturn recv_getQualificationByCategoryId() {
            getQualificationByCategoryId_result result = new getQualificationByCategoryId_result();
            base.ReceiveBase<getQualificationByCategoryId_result>(result, getQualificationByCategoryId_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// qualificationId is a nullable long, unlike the int category ids used elsewhere. Paging
        /// is mandatory here as well.
        /// </summary>
        public QualificationsReturn getQualificationByCriteria(long? qualificationId_ , string qualificationName_ , int curPage_ , int pageSize_ , string appId_ )
        {
            send_getQualificationByCriteria(qualificationId_, qualificationName_, curPage_, pageSize_, appId_);
            return recv_getQualificationByCriteria();
        }

        private void send_getQualificationByCriteria(long? qualificationId_ , string qualificationName_ , int curPage_ , int pageSize_ , string appId_ )
        {
            InitInvocation("getQualificationByCriteria");
            getQualificationByCriteria_args  args = new getQualificationByCriteria_args();
            args.SetQualificationId(qualificationId_);
            args.SetQualificationName(qualificationName_);
            args.SetCurPage(curPage_);
            args.SetPageSize(pageSize_);
            args.SetAppId(appId_);
            base.SendBase<getQualificationByCriteria_args>(args, getQualificationByCriteria_argsHelper.getInstance());
        }

        private QualificationsReturn recv_getQualificationByCriteria() {
            getQualificationByCriteria_result result = new getQualificationByCriteria_result();
            base.ReceiveBase<getQualificationByCriteria_result>(result, getQualificationByCriteria_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// Has no appId. Only the tagSnList list and the byte identifier are set on the args.
        /// </summary>
        public List<TagInfo> getTagBySnList(List<int?> tagSnList_ , byte? identifier_ )
        {
            send_getTagBySnList(tagSnList_, identifier_);
            return recv_getTagBySnList();
        }

        /// <summary>
        /// With two fields, an empty tagSnList is still sent as a normal request, because nothing
        /// here short-circuits it.
        /// </summary>
        private void send_getTagBySnList(List<int?> tagSnList_ , byte? identifier_ )
        {
            InitInvocation("getTagBySnList");
            getTagBySnList_args  args = new getTagBySnList_args();
            args.SetTagSnList(tagSnList_);
            args.SetIdentifier(identifier_);
            base.SendBase<getTagBySnList_args>(args, getTagBySnList_argsHelper.getInstance());
        }

        private List<TagInfo> recv_getTagBySnList() {
            getTagBySnList_result result = new getTagBySnList_result();
            base.ReceiveBase<getTagBySnList_result>(result, getTagBySnList_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// Single-object lookup keyed by a non-nullable tagGroupSn. The success value is returned
        /// directly, without wrapping it in a list.
        /// </summary>
        public TagGroup getTagGroupByGroupSn(int tagGroupSn_ , string appId_ )
        {
            send_getTagGroupByGroupSn(tagGroupSn_, appId_);
            return recv_getTagGroupByGroupSn();
        }

        private void send_getTagGroupByGroupSn(int tagGroupSn_ , string appId_ )
        {
            InitInvocation("getTagGroupByGroupSn");
            getTagGroupByGroupSn_args  args = new getTagGroupByGroupSn_args();
            args.SetTagGroupSn(tagGroupSn_);
            args.SetAppId(appId_);
            base.SendBase<getTagGroupByGroupSn_args>(args, getTagGroupByGroupSn_argsHelper.getInstance());
        }

        private TagGroup recv_getTagGroupByGroupSn() {
            getTagGroupByGroupSn_result result = new getTagGroupByGroupSn_result();
            base.ReceiveBase<getTagGroupByGroupSn_result>(result, getTagGroupByGroupSn_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// A name search with mandatory paging. tagGroupName and identifier may be null and are
        /// forwarded as such.
        /// </summary>
        public List<TagGroup> getTagGroupByName(string tagGroupName_ , byte? identifier_ , int curPage_ , int pageSize_ , string appId_ )
        {
            send_getTagGroupByName(tagGroupName_, identifier_, curPage_, pageSize_, appId_);
            return recv_getTagGroupByName();
        }

        private void send_getTagGroupByName(string tagGroupName_ , byte? identifier_ , int curPage_ , int pageSize_ , string appId_ )
        {
            InitInvocation("getTagGroupByName");
            getTagGroupByName_args  args = new getTagGroupByName_args();
            args.SetTagGroupName(tagGroupName_);
            args.SetIdentifier(identifier_);
            args.SetCurPage(curPage_);
            args.SetPageSize(pageSize_);
            args.SetAppId(appId_);
            base.SendBase<getTagGroupByName_args>(args, getTagGroupByName_argsHelper.getInstance());
        }

        private List<TagGroup> recv_getTagGroupByName() {
            getTagGroupByName_result result = new getTagGroupByName_result();
            base.ReceiveBase<getTagGroupByName_result>(result, getTagGroupByName_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// Both serial-number filters are nullable, so a caller may send either one, both, or
        /// neither along with appId.
        /// </summary>
        public List<TagLogger> getTagLogger(int? tagGroupSn_ , int? tagSn_ , string appId_ )
        {
            send_getTagLogger(tagGroupSn_, tagSn_, appId_);
            return recv_getTagLogger();
        }

        private void send_getTagLogger(int? tagGroupSn_ , int? tagSn_ , string appId_ )
        {
            InitInvocation("getTagLogger");
            getTagLogger_args  args = new getTagLogger_args();
            args.SetTagGroupSn(tagGroupSn_);
            args.SetTagSn(tagSn_);
            args.SetAppId(appId_);
            base.SendBase<getTagLogger_args>(args, getTagLogger_argsHelper.getInstance());
        }

        private List<TagLogger> recv_getTagLogger() {
            getTagLogger_result result = new getTagLogger_result();
            base.ReceiveBase<getTagLogger_result>(result, getTagLogger_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// The tag type is a nullable enum and there is no appId. Paging is required, while the
        /// type filter and identifier may be null.
        /// </summary>
        public List<TagInfo> getTagsByTagType(TagType? tagType_ , int curPage_ , int pageSize_ , byte? identifier_ )
        {
            send_getTagsByTagType(tagType_, curPage_, pageSize_, identifier_);
            return recv_getTagsByTagType();
        }

        private void send_getTagsByTagType(TagType? tagType_ , int curPage_ , int pageSize_ , byte? identifier_ )
        {
            InitInvocation("getTagsByTagType");
            getTagsByTagType_args  args = new getTagsByTagType_args();
            // A null TagType is set as null. No fallback enum value is chosen here.
            args.SetTagType(tagType_);
            args.SetCurPage(curPage_);
            args.SetPageSize(pageSize_);
            args.SetIdentifier(identifier_);
            base.SendBase<getTagsByTagType_args>(args, getTagsByTagType_argsHelper.getInstance());
        }

        private List<TagInfo> recv_getTagsByTagType() {
            getTagsByTagType_result result = new getTagsByTagType_result();
            base.ReceiveBase<getTagsByTagType_result>(result, getTagsByTagType_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// sinceUpdateTime and hierarchyId are required, while pageNum and pageSize are nullable.
        /// There is no appId for this operation.
        /// </summary>
        public CategoryUpdates getUpdatedPublishCategories(long sinceUpdateTime_ , int hierarchyId_ , int? pageNum_ , int? pageSize_ )
        {
            send_getUpdatedPublishCategories(sinceUpdateTime_, hierarchyId_, pageNum_, pageSize_);
            return recv_getUpdatedPublishCategories();
        }

        /// <summary>
        /// sinceUpdateTime is sent as the raw long supplied by the caller. Any paging defaults for
        /// null pageNum or pageSize are not applied here.
        /// </summary>
        private void send_getUpdatedPublishCategories(long sinceUpdateTime_ , int hierarchyId_ , int? pageNum_ , int? pageSize_ )
        {
            InitInvocation("getUpdatedPublishCategories");
            getUpdatedPublishCategories_args  args = new getUpdatedPublishCategories_args();
            args.SetSinceUpdateTime(sinceUpdateTime_);
            args.SetHierarchyId(hierarchyId_);
            args.SetPageNum(pageNum_);
            args.SetPageSize(pageSize_);
            base.SendBase<getUpdatedPublishCategories_args>(args, getUpdatedPublishCategories_argsHelper.getInstance());
        }

        private CategoryUpdates recv_getUpdatedPublishCategories() {
            getUpdatedPublishCategories_result result = new getUpdatedPublishCategories_result();
            base.ReceiveBase<getUpdatedPublishCategories_result>(result, getUpdatedPublishCategories_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// Takes no arguments, but it still goes through the full send/receive pair and returns the
        /// CheckResult carried in the reply.
        /// </summary>
        public CheckResult healthCheck()
        {
            send_healthCheck();
            return recv_healthCheck();
        }

        private void send_healthCheck()
        {
            InitInvocation("healthCheck");
            // The args object gets no fields. It is still built and sent because SendBase is
            // always given an args object and its helper.
            healthCheck_args  args = new healthCheck_args();
            base.SendBase<healthCheck_args>(args, healthCheck_argsHelper.getInstance());
        }

        private CheckResult recv_healthCheck() {
            healthCheck_result result = new healthCheck_result();
            base.ReceiveBase<healthCheck_result>(result, healthCheck_resultHelper.getInstance());
            return result.GetSuccess();
        }
        /// <summary>
        /// Returns nothing, but it still waits on recv_insertCustomOption, so the call finishes
        /// only after the reply has been processed.
        /// </summary>
        public void insertCustomOption(CategoryStandard categoryStandard_ )
        {
            send_insertCustomOption(categoryStandard_);
            recv_insertCustomOption();
        }

        private void send_insertCustomOption(CategoryStandard categoryStandard_ )
        {
            InitInvocation("insertCustomOption");
            insertCustomOption_args  args = new insertCustomOption_args();
            args.SetCategoryStandard(categoryStandard_);
            base.SendBase<insertCustomOption_args>(args, insertCustomOption_argsHelper.getInstance());
        }

        /// <summary>
        /// Reads the reply even though no value comes back. This keeps the send/receive pairing the
        /// same as in every other operation.
        /// </summary>
        private void recv_insertCustomOption() {
            insertCustomOption_result result = new insertCustomOption_result();
            // There is no GetSuccess call because this void operation has no success value to
            // return.
            base.ReceiveBase<insertCustomOption_result>(result, insertCustomOption_resultHelper.getInstance());
        }
    }
    }
}
