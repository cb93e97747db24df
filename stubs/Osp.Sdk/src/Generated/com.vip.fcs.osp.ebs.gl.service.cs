// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.ebs.gl.service
{
    public class CuxGlJeBatchHeaderVModel
    {
        private Int64? jeBatchId_;
        public Int64? GetJeBatchId() { return jeBatchId_; }
        public void SetJeBatchId(Int64? value) { jeBatchId_ = value; }
        private String batchName_;
        public String GetBatchName() { return batchName_; }
        public void SetBatchName(String value) { batchName_ = value; }
        private String batchStatus_;
        public String GetBatchStatus() { return batchStatus_; }
        public void SetBatchStatus(String value) { batchStatus_ = value; }
        private String statusVerified_;
        public String GetStatusVerified() { return statusVerified_; }
        public void SetStatusVerified(String value) { statusVerified_ = value; }
        private String batchActualFlag_;
        public String GetBatchActualFlag() { return batchActualFlag_; }
        public void SetBatchActualFlag(String value) { batchActualFlag_ = value; }
        private String averageJournalFlag_;
        public String GetAverageJournalFlag() { return averageJournalFlag_; }
        public void SetAverageJournalFlag(String value) { averageJournalFlag_ = value; }
        private String budgetaryControlStatus_;
        public String GetBudgetaryControlStatus() { return budgetaryControlStatus_; }
        public void SetBudgetaryControlStatus(String value) { budgetaryControlStatus_ = value; }
        private String approvalStatusCode_;
        public String GetApprovalStatusCode() { return approvalStatusCode_; }
        public void SetApprovalStatusCode(String value) { approvalStatusCode_ = value; }
        private DateTime? batchDefaultEffectiveDate_;
        public DateTime? GetBatchDefaultEffectiveDate() { return batchDefaultEffectiveDate_; }
        public void SetBatchDefaultEffectiveDate(DateTime? value) { batchDefaultEffectiveDate_ = value; }
        private String defaultPeriodName_;
        public String GetDefaultPeriodName() { return defaultPeriodName_; }
        public void SetDefaultPeriodName(String value) { defaultPeriodName_ = value; }
        private DateTime? batchEarliestPostableDate_;
        public DateTime? GetBatchEarliestPostableDate() { return batchEarliestPostableDate_; }
        public void SetBatchEarliestPostableDate(DateTime? value) { batchEarliestPostableDate_ = value; }
        private DateTime? batchPostedDate_;
        public DateTime? GetBatchPostedDate() { return batchPostedDate_; }
        public void SetBatchPostedDate(DateTime? value) { batchPostedDate_ = value; }
        private DateTime? batchDateCreated_;
        public DateTime? GetBatchDateCreated() { return batchDateCreated_; }
        public void SetBatchDateCreated(DateTime? value) { batchDateCreated_ = value; }
        private String batchDescription_;
        public String GetBatchDescription() { return batchDescription_; }
        public void SetBatchDescription(String value) { batchDescription_ = value; }
        private double? batchRunningTotalDr_;
        public double? GetBatchRunningTotalDr() { return batchRunningTotalDr_; }
        public void SetBatchRunningTotalDr(double? value) { batchRunningTotalDr_ = value; }
        private double? batchRunningTotalCr_;
        public double? GetBatchRunningTotalCr() { return batchRunningTotalCr_; }
        public void SetBatchRunningTotalCr(double? value) { batchRunningTotalCr_ = value; }
        private double? batchRunningTotalAcctDr_;
        public double? GetBatchRunningTotalAcctDr() { return batchRunningTotalAcctDr_; }
        public void SetBatchRunningTotalAcctDr(double? value) { batchRunningTotalAcctDr_ = value; }
        private double? batchRunningTotalAcctCr_;
        public double? GetBatchRunningTotalAcctCr() { return batchRunningTotalAcctCr_; }
        public void SetBatchRunningTotalAcctCr(double? value) { batchRunningTotalAcctCr_ = value; }
        private Int64? parentJeBatchId_;
        public Int64? GetParentJeBatchId() { return parentJeBatchId_; }
        public void SetParentJeBatchId(Int64? value) { parentJeBatchId_ = value; }
        private Int64? orgId_;
        public Int64? GetOrgId() { return orgId_; }
        public void SetOrgId(Int64? value) { orgId_ = value; }
        private Int64? postedBy_;
        public Int64? GetPostedBy() { return postedBy_; }
        public void SetPostedBy(Int64? value) { postedBy_ = value; }
        private Int64? chartOfAccountsId_;
        public Int64? GetChartOfAccountsId() { return chartOfAccountsId_; }
        public void SetChartOfAccountsId(Int64? value) { chartOfAccountsId_ = value; }
        private String periodSetName_;
        public String GetPeriodSetName() { return periodSetName_; }
        public void SetPeriodSetName(String value) { periodSetName_ = value; }
        private String accountedPeriodType_;
        public String GetAccountedPeriodType() { return accountedPeriodType_; }
        public void SetAccountedPeriodType(String value) { accountedPeriodType_ = value; }
        private Int64? approverEmployeeId_;
        public Int64? GetApproverEmployeeId() { return approverEmployeeId_; }
        public void SetApproverEmployeeId(Int64? value) { approverEmployeeId_ = value; }
        private Int64? jeHeaderId_;
        public Int64? GetJeHeaderId() { return jeHeaderId_; }
        public void SetJeHeaderId(Int64? value) { jeHeaderId_ = value; }
        private Int64? ledgerId_;
        public Int64? GetLedgerId() { return ledgerId_; }
        public void SetLedgerId(Int64? value) { ledgerId_ = value; }
        private String jeCategory_;
        public String GetJeCategory() { return jeCategory_; }
        public void SetJeCategory(String value) { jeCategory_ = value; }
        private String jeSource_;
        public String GetJeSource() { return jeSource_; }
        public void SetJeSource(String value) { jeSource_ = value; }
        private String periodName_;
        public String GetPeriodName() { return periodName_; }
        public void SetPeriodName(String value) { periodName_ = value; }
        private String headerName_;
        public String GetHeaderName() { return headerName_; }
        public void SetHeaderName(String value) { headerName_ = value; }
        private String currencyCode_;
        public String GetCurrencyCode() { return currencyCode_; }
        public void SetCurrencyCode(String value) { currencyCode_ = value; }
        private String headerStatus_;
        public String GetHeaderStatus() { return headerStatus_; }
        public void SetHeaderStatus(String value) { headerStatus_ = value; }
        private DateTime? headerDateCreated_;
        public DateTime? GetHeaderDateCreated() { return headerDateCreated_; }
        public void SetHeaderDateCreated(DateTime? value) { headerDateCreated_ = value; }
        private String accrualRevFlag_;
        public String GetAccrualRevFlag() { return accrualRevFlag_; }
        public void SetAccrualRevFlag(String value) { accrualRevFlag_ = value; }
        private String multiBalSegFlag_;
        public String GetMultiBalSegFlag() { return multiBalSegFlag_; }
        public void SetMultiBalSegFlag(String value) { multiBalSegFlag_ = value; }
        private String headerActualFlag_;
        public String GetHeaderActualFlag() { return headerActualFlag_; }
        public void SetHeaderActualFlag(String value) { headerActualFlag_ = value; }
        private DateTime? headerDefaultEffectiveDate_;
        public DateTime? GetHeaderDefaultEffectiveDate() { return headerDefaultEffectiveDate_; }
        public void SetHeaderDefaultEffectiveDate(DateTime? value) { headerDefaultEffectiveDate_ = value; }
        private String balancedJeFlag_;
        public String GetBalancedJeFlag() { return balancedJeFlag_; }
        public void SetBalancedJeFlag(String value) { balancedJeFlag_ = value; }
        private String uniqueDate_;
        public String GetUniqueDate() { return uniqueDate_; }
        public void SetUniqueDate(String value) { uniqueDate_ = value; }
        private DateTime? headerEarliestPostableDate_;
        public DateTime? GetHeaderEarliestPostableDate() { return headerEarliestPostableDate_; }
        public void SetHeaderEarliestPostableDate(DateTime? value) { headerEarliestPostableDate_ = value; }
        private DateTime? headerPostedDate_;
        public DateTime? GetHeaderPostedDate() { return headerPostedDate_; }
        public void SetHeaderPostedDate(DateTime? value) { headerPostedDate_ = value; }
        private DateTime? accrualRevEffectiveDate_;
        public DateTime? GetAccrualRevEffectiveDate() { return accrualRevEffectiveDate_; }
        public void SetAccrualRevEffectiveDate(DateTime? value) { accrualRevEffectiveDate_ = value; }
        private String accrualRevPeriodName_;
        public String GetAccrualRevPeriodName() { return accrualRevPeriodName_; }
        public void SetAccrualRevPeriodName(String value) { accrualRevPeriodName_ = value; }
        private String accrualRevStatus_;
        public String GetAccrualRevStatus() { return accrualRevStatus_; }
        public void SetAccrualRevStatus(String value) { accrualRevStatus_ = value; }
        private Int64? accrualRevJeHeaderId_;
        public Int64? GetAccrualRevJeHeaderId() { return accrualRevJeHeaderId_; }
        public void SetAccrualRevJeHeaderId(Int64? value) { accrualRevJeHeaderId_ = value; }
        private String accrualRevChangeSignFlag_;
        public String GetAccrualRevChangeSignFlag() { return accrualRevChangeSignFlag_; }
        public void SetAccrualRevChangeSignFlag(String value) { accrualRevChangeSignFlag_ = value; }
        private String headerDescription_;
        public String GetHeaderDescription() { return headerDescription_; }
        public void SetHeaderDescription(String value) { headerDescription_ = value; }
        private double? headerRunningTotalDr_;
        public double? GetHeaderRunningTotalDr() { return headerRunningTotalDr_; }
        public void SetHeaderRunningTotalDr(double? value) { headerRunningTotalDr_ = value; }
        private double? headerRunningTotalCr_;
        public double? GetHeaderRunningTotalCr() { return headerRunningTotalCr_; }
        public void SetHeaderRunningTotalCr(double? value) { headerRunningTotalCr_ = value; }
        private double? headerRunningTotalAcctDr_;
        public double? GetHeaderRunningTotalAcctDr() { return headerRunningTotalAcctDr_; }
        public void SetHeaderRunningTotalAcctDr(double? value) { headerRunningTotalAcctDr_ = value; }
        private double? headerRunningTotalAcctCr_;
        public double? GetHeaderRunningTotalAcctCr() { return headerRunningTotalAcctCr_; }
        public void SetHeaderRunningTotalAcctCr(double? value) { headerRunningTotalAcctCr_ = value; }
        private double? currencyConversionRate_;
        public double? GetCurrencyConversionRate() { return currencyConversionRate_; }
        public void SetCurrencyConversionRate(double? value) { currencyConversionRate_ = value; }
        private String currencyConversionType_;
        public String GetCurrencyConversionType() { return currencyConversionType_; }
        public void SetCurrencyConversionType(String value) { currencyConversionType_ = value; }
        private DateTime? currencyConversionDate_;
        public DateTime? GetCurrencyConversionDate() { return currencyConversionDate_; }
        public void SetCurrencyConversionDate(DateTime? value) { currencyConversionDate_ = value; }
        private String externalReference_;
        public String GetExternalReference() { return externalReference_; }
        public void SetExternalReference(String value) { externalReference_ = value; }
        private Int64? parentJeHeaderId_;
        public Int64? GetParentJeHeaderId() { return parentJeHeaderId_; }
        public void SetParentJeHeaderId(Int64? value) { parentJeHeaderId_ = value; }
        private Int64? reversedJeHeaderId_;
        public Int64? GetReversedJeHeaderId() { return reversedJeHeaderId_; }
        public void SetReversedJeHeaderId(Int64? value) { reversedJeHeaderId_ = value; }
        private Int64? docSequenceValue_;
        public Int64? GetDocSequenceValue() { return docSequenceValue_; }
        public void SetDocSequenceValue(Int64? value) { docSequenceValue_ = value; }
        private String jeFromSlaFlag_;
        public String GetJeFromSlaFlag() { return jeFromSlaFlag_; }
        public void SetJeFromSlaFlag(String value) { jeFromSlaFlag_ = value; }
        private Int64? createBy_;
        public Int64? GetCreateBy() { return createBy_; }
        public void SetCreateBy(Int64? value) { createBy_ = value; }
        private Int64? updateBy_;
        public Int64? GetUpdateBy() { return updateBy_; }
        public void SetUpdateBy(Int64? value) { updateBy_ = value; }
        private List<CuxGlJeLinesVModel> cuxGlJeLinesVModel_;
        public List<CuxGlJeLinesVModel> GetCuxGlJeLinesVModel() { return cuxGlJeLinesVModel_; }
        public void SetCuxGlJeLinesVModel(List<CuxGlJeLinesVModel> value) { cuxGlJeLinesVModel_ = value; }
        private Int64? id_;
        public Int64? GetId() { return id_; }
        public void SetId(Int64? value) { id_ = value; }
        private String reverseType_;
        public String GetReverseType() { return reverseType_; }
        public void SetReverseType(String value) { reverseType_ = value; }
        private Int64? revHeaderCount_;
        public Int64? GetRevHeaderCount() { return revHeaderCount_; }
        public void SetRevHeaderCount(Int64? value) { revHeaderCount_ = value; }
        private Int64? lineCount_;
        public Int64? GetLineCount() { return lineCount_; }
        public void SetLineCount(Int64? value) { lineCount_ = value; }
    }

    public class CuxGlJeLinesVModel { }
    public class CuxGlJeLinesVModelHelper : ReflectiveSerializer<CuxGlJeLinesVModel> { public static CuxGlJeLinesVModelHelper OBJ = new CuxGlJeLinesVModelHelper(); public static CuxGlJeLinesVModelHelper getInstance() { return OBJ; } }

    public class VoucherLineModel { }
    public class VoucherLineModelHelper : ReflectiveSerializer<VoucherLineModel> { public static VoucherLineModelHelper OBJ = new VoucherLineModelHelper(); public static VoucherLineModelHelper getInstance() { return OBJ; } }
}
