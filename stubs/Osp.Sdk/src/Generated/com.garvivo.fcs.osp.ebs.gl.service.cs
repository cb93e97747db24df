// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.garvivo.fcs.osp.ebs.gl.service
{
    public class GlJeHeadersModel
    {
        private long? jeHeaderId_;
        public long? GetJeHeaderId() { return jeHeaderId_; }
        public void SetJeHeaderId(long? value) { jeHeaderId_ = value; }
        private DateTime? lastUpdateDate_;
        public DateTime? GetLastUpdateDate() { return lastUpdateDate_; }
        public void SetLastUpdateDate(DateTime? value) { lastUpdateDate_ = value; }
        private long? lastUpdatedBy_;
        public long? GetLastUpdatedBy() { return lastUpdatedBy_; }
        public void SetLastUpdatedBy(long? value) { lastUpdatedBy_ = value; }
        private long? ledgerId_;
        public long? GetLedgerId() { return ledgerId_; }
        public void SetLedgerId(long? value) { ledgerId_ = value; }
        private string jeCategory_;
        public string GetJeCategory() { return jeCategory_; }
        public void SetJeCategory(string value) { jeCategory_ = value; }
        private string jeSource_;
        public string GetJeSource() { return jeSource_; }
        public void SetJeSource(string value) { jeSource_ = value; }
        private string periodName_;
        public string GetPeriodName() { return periodName_; }
        public void SetPeriodName(string value) { periodName_ = value; }
        private string name_;
        public string GetName() { return name_; }
        public void SetName(string value) { name_ = value; }
        private string currencyCode_;
        public string GetCurrencyCode() { return currencyCode_; }
        public void SetCurrencyCode(string value) { currencyCode_ = value; }
        private string status_;
        public string GetStatus() { return status_; }
        public void SetStatus(string value) { status_ = value; }
        private DateTime? dateCreated_;
        public DateTime? GetDateCreated() { return dateCreated_; }
        public void SetDateCreated(DateTime? value) { dateCreated_ = value; }
        private string accrualRevFlag_;
        public string GetAccrualRevFlag() { return accrualRevFlag_; }
        public void SetAccrualRevFlag(string value) { accrualRevFlag_ = value; }
        private string multiBalSegFlag_;
        public string GetMultiBalSegFlag() { return multiBalSegFlag_; }
        public void SetMultiBalSegFlag(string value) { multiBalSegFlag_ = value; }
        private string actualFlag_;
        public string GetActualFlag() { return actualFlag_; }
        public void SetActualFlag(string value) { actualFlag_ = value; }
        private DateTime? defaultEffectiveDate_;
        public DateTime? GetDefaultEffectiveDate() { return defaultEffectiveDate_; }
        public void SetDefaultEffectiveDate(DateTime? value) { defaultEffectiveDate_ = value; }
        private string taxStatusCode_;
        public string GetTaxStatusCode() { return taxStatusCode_; }
        public void SetTaxStatusCode(string value) { taxStatusCode_ = value; }
        private string conversionFlag_;
        public string GetConversionFlag() { return conversionFlag_; }
        public void SetConversionFlag(string value) { conversionFlag_ = value; }
        private DateTime? creationDate_;
        public DateTime? GetCreationDate() { return creationDate_; }
        public void SetCreationDate(DateTime? value) { creationDate_ = value; }
        private long? createdBy_;
        public long? GetCreatedBy() { return createdBy_; }
        public void SetCreatedBy(long? value) { createdBy_ = value; }
        private long? lastUpdateLogin_;
        public long? GetLastUpdateLogin() { return lastUpdateLogin_; }
        public void SetLastUpdateLogin(long? value) { lastUpdateLogin_ = value; }
        private long? encumbranceTypeId_;
        public long? GetEncumbranceTypeId() { return encumbranceTypeId_; }
        public void SetEncumbranceTypeId(long? value) { encumbranceTypeId_ = value; }
        private long? budgetVersionId_;
        public long? GetBudgetVersionId() { return budgetVersionId_; }
        public void SetBudgetVersionId(long? value) { budgetVersionId_ = value; }
        private string balancedJeFlag_;
        public string GetBalancedJeFlag() { return balancedJeFlag_; }
        public void SetBalancedJeFlag(string value) { balancedJeFlag_ = value; }
        private string balancingSegmentValue_;
        public string GetBalancingSegmentValue() { return balancingSegmentValue_; }
        public void SetBalancingSegmentValue(string value) { balancingSegmentValue_ = value; }
        private long? jeBatchId_;
        public long? GetJeBatchId() { return jeBatchId_; }
        public void SetJeBatchId(long? value) { jeBatchId_ = value; }
        private long? fromRecurringHeaderId_;
        public long? GetFromRecurringHeaderId() { return fromRecurringHeaderId_; }
        public void SetFromRecurringHeaderId(long? value) { fromRecurringHeaderId_ = value; }
        private string uniqueDate_;
        public string GetUniqueDate() { return uniqueDate_; }
        public void SetUniqueDate(string value) { uniqueDate_ = value; }
        private DateTime? earliestPostableDate_;
        public DateTime? GetEarliestPostableDate() { return earliestPostableDate_; }
        public void SetEarliestPostableDate(DateTime? value) { earliestPostableDate_ = value; }
        private DateTime? postedDate_;
        public DateTime? GetPostedDate() { return postedDate_; }
        public void SetPostedDate(DateTime? value) { postedDate_ = value; }
        private DateTime? accrualRevEffectiveDate_;
        public DateTime? GetAccrualRevEffectiveDate() { return accrualRevEffectiveDate_; }
        public void SetAccrualRevEffectiveDate(DateTime? value) { accrualRevEffectiveDate_ = value; }
        private string accrualRevPeriodName_;
        public string GetAccrualRevPeriodName() { return accrualRevPeriodName_; }
        public void SetAccrualRevPeriodName(string value) { accrualRevPeriodName_ = value; }
        private string accrualRevStatus_;
        public string GetAccrualRevStatus() { return accrualRevStatus_; }
        public void SetAccrualRevStatus(string value) { accrualRevStatus_ = value; }
        private long? accrualRevJeHeaderId_;
        public long? GetAccrualRevJeHeaderId() { return accrualRevJeHeaderId_; }
        public void SetAccrualRevJeHeaderId(long? value) { accrualRevJeHeaderId_ = value; }
        private string accrualRevChangeSignFlag_;
        public string GetAccrualRevChangeSignFlag() { return accrualRevChangeSignFlag_; }
        public void SetAccrualRevChangeSignFlag(string value) { accrualRevChangeSignFlag_ = value; }
        private string description_;
        public string GetDescription() { return description_; }
        public void SetDescription(string value) { description_ = value; }
        private double? controlTotal_;
        public double? GetControlTotal() { return controlTotal_; }
        public void SetControlTotal(double? value) { controlTotal_ = value; }
        private double? runningTotalDr_;
        public double? GetRunningTotalDr() { return runningTotalDr_; }
        public void SetRunningTotalDr(double? value) { runningTotalDr_ = value; }
        private double? runningTotalCr_;
        public double? GetRunningTotalCr() { return runningTotalCr_; }
        public void SetRunningTotalCr(double? value) { runningTotalCr_ = value; }
        private double? runningTotalAccountedDr_;
        public double? GetRunningTotalAccountedDr() { return runningTotalAccountedDr_; }
        public void SetRunningTotalAccountedDr(double? value) { runningTotalAccountedDr_ = value; }
        private double? runningTotalAccountedCr_;
        public double? GetRunningTotalAccountedCr() { return runningTotalAccountedCr_; }
        public void SetRunningTotalAccountedCr(double? value) { runningTotalAccountedCr_ = value; }
        private double? currencyConversionRate_;
        public double? GetCurrencyConversionRate() { return currencyConversionRate_; }
        public void SetCurrencyConversionRate(double? value) { currencyConversionRate_ = value; }
        private string currencyConversionType_;
        public string GetCurrencyConversionType() { return currencyConversionType_; }
        public void SetCurrencyConversionType(string value) { currencyConversionType_ = value; }
        private DateTime? currencyConversionDate_;
        public DateTime? GetCurrencyConversionDate() { return currencyConversionDate_; }
        public void SetCurrencyConversionDate(DateTime? value) { currencyConversionDate_ = value; }
        private string externalReference_;
        public string GetExternalReference() { return externalReference_; }
        public void SetExternalReference(string value) { externalReference_ = value; }
        private long? parentJeHeaderId_;
        public long? GetParentJeHeaderId() { return parentJeHeaderId_; }
        public void SetParentJeHeaderId(long? value) { parentJeHeaderId_ = value; }
        private long? reversedJeHeaderId_;
        public long? GetReversedJeHeaderId() { return reversedJeHeaderId_; }
        public void SetReversedJeHeaderId(long? value) { reversedJeHeaderId_ = value; }
        private string originatingBalSegValue_;
        public string GetOriginatingBalSegValue() { return originatingBalSegValue_; }
        public void SetOriginatingBalSegValue(string value) { originatingBalSegValue_ = value; }
        private double? intercompanyMode_;
        public double? GetIntercompanyMode() { return intercompanyMode_; }
        public void SetIntercompanyMode(double? value) { intercompanyMode_ = value; }
        private string drBalSegValue_;
        public string GetDrBalSegValue() { return drBalSegValue_; }
        public void SetDrBalSegValue(string value) { drBalSegValue_ = value; }
        private string crBalSegValue_;
        public string GetCrBalSegValue() { return crBalSegValue_; }
        public void SetCrBalSegValue(string value) { crBalSegValue_ = value; }
        private string attribute1_;
        public string GetAttribute1() { return attribute1_; }
        public void SetAttribute1(string value) { attribute1_ = value; }
        private string attribute2_;
        public string GetAttribute2() { return attribute2_; }
        public void SetAttribute2(string value) { attribute2_ = value; }
        private string attribute3_;
        public string GetAttribute3() { return attribute3_; }
        public void SetAttribute3(string value) { attribute3_ = value; }
        private string attribute4_;
        public string GetAttribute4() { return attribute4_; }
        public void SetAttribute4(string value) { attribute4_ = value; }
        private string attribute5_;
        public string GetAttribute5() { return attribute5_; }
        public void SetAttribute5(string value) { attribute5_ = value; }
        private string attribute6_;
        public string GetAttribute6() { return attribute6_; }
        public void SetAttribute6(string value) { attribute6_ = value; }
        private string attribute7_;
        public string GetAttribute7() { return attribute7_; }
        public void SetAttribute7(string value) { attribute7_ = value; }
        private string attribute8_;
        public string GetAttribute8() { return attribute8_; }
        public void SetAttribute8(string value) { attribute8_ = value; }
        private string attribute9_;
        public string GetAttribute9() { return attribute9_; }
        public void SetAttribute9(string value) { attribute9_ = value; }
        private string attribute10_;
        public string GetAttribute10() { return attribute10_; }
        public void SetAttribute10(string value) { attribute10_ = value; }
        private string context_;
        public string GetContext() { return context_; }
        public void SetContext(string value) { context_ = value; }
        private string globalAttributeCategory_;
        public string GetGlobalAttributeCategory() { return globalAttributeCategory_; }
        public void SetGlobalAttributeCategory(string value) { globalAttributeCategory_ = value; }
        private string globalAttribute1_;
        public string GetGlobalAttribute1() { return globalAttribute1_; }
        public void SetGlobalAttribute1(string value) { globalAttribute1_ = value; }
        private string globalAttribute2_;
        public string GetGlobalAttribute2() { return globalAttribute2_; }
        public void SetGlobalAttribute2(string value) { globalAttribute2_ = value; }
        private string globalAttribute3_;
        public string GetGlobalAttribute3() { return globalAttribute3_; }
        public void SetGlobalAttribute3(string value) { globalAttribute3_ = value; }
        private string globalAttribute4_;
        public string GetGlobalAttribute4() { return globalAttribute4_; }
        public void SetGlobalAttribute4(string value) { globalAttribute4_ = value; }
        private string globalAttribute5_;
        public string GetGlobalAttribute5() { return globalAttribute5_; }
        public void SetGlobalAttribute5(string value) { globalAttribute5_ = value; }
        private string globalAttribute6_;
        public string GetGlobalAttribute6() { return globalAttribute6_; }
        public void SetGlobalAttribute6(string value) { globalAttribute6_ = value; }
        private string globalAttribute7_;
        public string GetGlobalAttribute7() { return globalAttribute7_; }
        public void SetGlobalAttribute7(string value) { globalAttribute7_ = value; }
        private string globalAttribute8_;
        public string GetGlobalAttribute8() { return globalAttribute8_; }
        public void SetGlobalAttribute8(string value) { globalAttribute8_ = value; }
        private string globalAttribute9_;
        public string GetGlobalAttribute9() { return globalAttribute9_; }
        public void SetGlobalAttribute9(string value) { globalAttribute9_ = value; }
        private string globalAttribute10_;
        public string GetGlobalAttribute10() { return globalAttribute10_; }
        public void SetGlobalAttribute10(string value) { globalAttribute10_ = value; }
        private string ussglTransactionCode_;
        public string GetUssglTransactionCode() { return ussglTransactionCode_; }
        public void SetUssglTransactionCode(string value) { ussglTransactionCode_ = value; }
        private string context2_;
        public string GetContext2() { return context2_; }
        public void SetContext2(string value) { context2_ = value; }
        private long? docSequenceId_;
        public long? GetDocSequenceId() { return docSequenceId_; }
        public void SetDocSequenceId(long? value) { docSequenceId_ = value; }
        private long? docSequenceValue_;
        public long? GetDocSequenceValue() { return docSequenceValue_; }
        public void SetDocSequenceValue(long? value) { docSequenceValue_ = value; }
        private string jgzzReconContext_;
        public string GetJgzzReconContext() { return jgzzReconContext_; }
        public void SetJgzzReconContext(string value) { jgzzReconContext_ = value; }
        private string jgzzReconRef_;
        public string GetJgzzReconRef() { return jgzzReconRef_; }
        public void SetJgzzReconRef(string value) { jgzzReconRef_ = value; }
        private DateTime? referenceDate_;
        public DateTime? GetReferenceDate() { return referenceDate_; }
        public void SetReferenceDate(DateTime? value) { referenceDate_ = value; }
        private long? localDocSequenceId_;
        public long? GetLocalDocSequenceId() { return localDocSequenceId_; }
        public void SetLocalDocSequenceId(long? value) { localDocSequenceId_ = value; }
        private long? localDocSequenceValue_;
        public long? GetLocalDocSequenceValue() { return localDocSequenceValue_; }
        public void SetLocalDocSequenceValue(long? value) { localDocSequenceValue_ = value; }
        private string displayAlcJournalFlag_;
        public string GetDisplayAlcJournalFlag() { return displayAlcJournalFlag_; }
        public void SetDisplayAlcJournalFlag(string value) { displayAlcJournalFlag_ = value; }
        private string jeFromSlaFlag_;
        public string GetJeFromSlaFlag() { return jeFromSlaFlag_; }
        public void SetJeFromSlaFlag(string value) { jeFromSlaFlag_ = value; }
        private long? postingAcctSeqVersionId_;
        public long? GetPostingAcctSeqVersionId() { return postingAcctSeqVersionId_; }
        public void SetPostingAcctSeqVersionId(long? value) { postingAcctSeqVersionId_ = value; }
        private long? postingAcctSeqAssignId_;
        public long? GetPostingAcctSeqAssignId() { return postingAcctSeqAssignId_; }
        public void SetPostingAcctSeqAssignId(long? value) { postingAcctSeqAssignId_ = value; }
        private long? postingAcctSeqValue_;
        public long? GetPostingAcctSeqValue() { return postingAcctSeqValue_; }
        public void SetPostingAcctSeqValue(long? value) { postingAcctSeqValue_ = value; }
        private long? closeAcctSeqVersionId_;
        public long? GetCloseAcctSeqVersionId() { return closeAcctSeqVersionId_; }
        public void SetCloseAcctSeqVersionId(long? value) { closeAcctSeqVersionId_ = value; }
        private long? closeAcctSeqAssignId_;
        public long? GetCloseAcctSeqAssignId() { return closeAcctSeqAssignId_; }
        public void SetCloseAcctSeqAssignId(long? value) { closeAcctSeqAssignId_ = value; }
        private long? closeAcctSeqValue_;
        public long? GetCloseAcctSeqValue() { return closeAcctSeqValue_; }
        public void SetCloseAcctSeqValue(long? value) { closeAcctSeqValue_ = value; }
    }
}
