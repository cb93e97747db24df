/*
 * Holds the values of one record as plain mutable state, each value in its own private field
 * behind a Get/Set method pair. Setters assign the argument directly and getters return it
 * unchanged, with no validation, conversion or defaulting. No member reads or writes any field but
 * its own, so calls may come in any order and setting one value never changes another. The class
 * declares no constructor and no field initializers, so a new instance has every field null until
 * a caller sets it.
 */
using System;

namespace com.vip.fcs.osp.ebs.gl.service
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so creating and filling an instance are
    /// separate steps. A caller that reads before setting gets null, whether the field is a string
    /// or a wrapped value type.
    /// </summary>
    public class GlJeHeadersModel
    {
        /// <summary>
        /// Nullable&lt;long&gt; lets "not set" be told apart from a real value of 0. A new instance
        /// returns null here, while after SetJeHeaderId(0) it returns 0 with HasValue true.
        /// </summary>
        private Nullable<long> jeHeaderId_; 
        /// <summary>
        /// Callers that need a plain long must test HasValue or use GetValueOrDefault, because
        /// reading .Value while the field is null throws InvalidOperationException.
        /// </summary>
        public Nullable<long> GetJeHeaderId() { 
            return this.jeHeaderId_; 
        }    

        /// <summary>
        /// Passing null clears a stored id. There is no range check, so zero and negative numbers
        /// are kept exactly as given.
        /// </summary>
        public void SetJeHeaderId(Nullable<long> value) { 
            this.jeHeaderId_ = value; 
        }
        /// <summary>
        /// The DateTime struct is copied in whole, so its Kind (Utc, Local or Unspecified) stays as
        /// the caller supplied it. Nothing here converts between time zones or truncates the time
        /// part.
        /// </summary>
        private Nullable<DateTime> lastUpdateDate_; 
        public Nullable<DateTime> GetLastUpdateDate() { 
            return this.lastUpdateDate_; 
        }    

        public void SetLastUpdateDate(Nullable<DateTime> value) { 
            this.lastUpdateDate_ = value; 
        }
        /// <summary>
        /// This field is stored apart from lastUpdateDate_, and neither setter touches the other. A
        /// caller recording a change must make both calls.
        /// </summary>
        private Nullable<long> lastUpdatedBy_; 
        public Nullable<long> GetLastUpdatedBy() { 
            return this.lastUpdatedBy_; 
        }    

        public void SetLastUpdatedBy(Nullable<long> value) { 
            this.lastUpdatedBy_ = value; 
        }
        /// <summary>
        /// The field holds only a number and triggers no lookup. Any long, including one that
        /// matches nothing elsewhere, is accepted.
        /// </summary>
        private Nullable<long> ledgerId_; 
        public Nullable<long> GetLedgerId() { 
            return this.ledgerId_; 
        }    

        public void SetLedgerId(Nullable<long> value) { 
            this.ledgerId_ = value; 
        }
        /// <summary>
        /// String fields keep null and the empty string as distinct values. The getter returns the
        /// stored reference, and because .NET strings are immutable the caller cannot alter the
        /// stored text through it.
        /// </summary>
        private String jeCategory_; 
        public String GetJeCategory() { 
            return this.jeCategory_; 
        }    

        /// <summary>
        /// No trimming or case folding happens, so " x" and "X" are stored and returned exactly as
        /// passed.
        /// </summary>
        public void SetJeCategory(String value) { 
            this.jeCategory_ = value; 
        }
        private String jeSource_; 
        public String GetJeSource() { 
            return this.jeSource_; 
        }    

        public void SetJeSource(String value) { 
            this.jeSource_ = value; 
        }
        /// <summary>
        /// This is free text, and nothing here ties it to defaultEffectiveDate_ or any other date
        /// field.
        /// </summary>
        private String periodName_; 
        public String GetPeriodName() { 
            return this.periodName_; 
        }    

        public void SetPeriodName(String value) { 
            this.periodName_ = value; 
        }
        private String name_; 
        public String GetName() { 
            return this.name_; 
        }    

        public void SetName(String value) { 
            this.name_ = value; 
        }
        /// <summary>
        /// The code is not checked against any list. No rule here links it to
        /// currencyConversionRate_ or currencyConversionType_.
        /// </summary>
        private String currencyCode_; 
        public String GetCurrencyCode() { 
            return this.currencyCode_; 
        }    

        public void SetCurrencyCode(String value) { 
            this.currencyCode_ = value; 
        }
        /// <summary>
        /// No transitions between values are enforced, so any string may overwrite any other,
        /// including null.
        /// </summary>
        private String status_; 
        public String GetStatus() { 
            return this.status_; 
        }    

        public void SetStatus(String value) { 
            this.status_ = value; 
        }
        /// <summary>
        /// This field and creationDate_ further down are two independent fields. Setting one leaves
        /// the other as it was, so the two can hold different dates.
        /// </summary>
        private Nullable<DateTime> dateCreated_; 
        public Nullable<DateTime> GetDateCreated() { 
            return this.dateCreated_; 
        }    

        public void SetDateCreated(Nullable<DateTime> value) { 
            this.dateCreated_ = value; 
        }
        /// <summary>
        /// Flag-like fields in this class are strings rather than bool, so they can hold more than
        /// two states, null among them. No setter restricts them to particular letters.
        /// </summary>
        private String accrualRevFlag_; 
        public String GetAccrualRevFlag() { 
            return this.accrualRevFlag_; 
        }    

        public void SetAccrualRevFlag(String value) { 
            this.accrualRevFlag_ = value; 
        }
        private String multiBalSegFlag_; 
        public String GetMultiBalSegFlag() { 
            return this.multiBalSegFlag_; 
        }    

        public void SetMultiBalSegFlag(String value) { 
            this.multiBalSegFlag_ = value; 
        }
        private String actualFlag_; 
        public String GetActualFlag() { 
            return this.actualFlag_; 
        }    

        public void SetActualFlag(String value) { 
            this.actualFlag_ = value; 
        }
        /// <summary>
        /// This date is not compared with earliestPostableDate_ or postedDate_. Any ordering among
        /// the dates is left to callers.
        /// </summary>
        private Nullable<DateTime> defaultEffectiveDate_; 
        public Nullable<DateTime> GetDefaultEffectiveDate() { 
            return this.defaultEffectiveDate_; 
        }    

        public void SetDefaultEffectiveDate(Nullable<DateTime> value) { 
            this.defaultEffectiveDate_ = value; 
        }
        private String taxStatusCode_; 
        public String GetTaxStatusCode() { 
            return this.taxStatusCode_; 
        }    

        public void SetTaxStatusCode(String value) { 
            this.taxStatusCode_ = value; 
        }
        /// <summary>
        /// This flag is not read when a conversion rate is set or returned. The two are kept
        /// separately.
        /// </summary>
        private String conversionFlag_; 
        public String GetConversionFlag() { 
            return this.conversionFlag_; 
        }    

        public void SetConversionFlag(String value) { 
            this.conversionFlag_ = value; 
        }
        /// <summary>
        /// This field is independent of dateCreated_ above, and neither setter copies its value
        /// into the other.
        /// </summary>
        private Nullable<DateTime> creationDate_; 
        public Nullable<DateTime> GetCreationDate() { 
            return this.creationDate_; 
        }    

        public void SetCreationDate(Nullable<DateTime> value) { 
            this.creationDate_ = value; 
        }
        private Nullable<long> createdBy_; 
        public Nullable<long> GetCreatedBy() { 
            return this.createdBy_; 
        }    

        public void SetCreatedBy(Nullable<long> value) { 
            this.createdBy_ = value; 
        }
        /// <summary>
        /// createdBy_ and lastUpdateLogin_, like lastUpdatedBy_, are plain nullable numbers with no
        /// link to the audit dates.
        /// </summary>
        private Nullable<long> lastUpdateLogin_; 
        public Nullable<long> GetLastUpdateLogin() { 
            return this.lastUpdateLogin_; 
        }    

        public void SetLastUpdateLogin(Nullable<long> value) { 
            this.lastUpdateLogin_ = value; 
        }
        /// <summary>
        /// This field and budgetVersionId_ may both hold values at once, because the class does not
        /// make them exclusive.
        /// </summary>
        private Nullable<long> encumbranceTypeId_; 
        public Nullable<long> GetEncumbranceTypeId() { 
            return this.encumbranceTypeId_; 
        }    

        public void SetEncumbranceTypeId(Nullable<long> value) { 
            this.encumbranceTypeId_ = value; 
        }
        private Nullable<long> budgetVersionId_; 
        public Nullable<long> GetBudgetVersionId() { 
            return this.budgetVersionId_; 
        }    

        public void SetBudgetVersionId(Nullable<long> value) { 
            this.budgetVersionId_ = value; 
        }
        /// <summary>
        /// This flag is not computed from the running totals below. It holds whatever was last set,
        /// even when the debit and credit totals differ.
        /// </summary>
        private String balancedJeFlag_; 
        public String GetBalancedJeFlag() { 
            return this.balancedJeFlag_; 
        }    

        public void SetBalancedJeFlag(String value) { 
            this.balancedJeFlag_ = value; 
        }
        private String balancingSegmentValue_; 
        public String GetBalancingSegmentValue() { 
            return this.balancingSegmentValue_; 
        }    

        public void SetBalancingSegmentValue(String value) { 
            this.balancingSegmentValue_ = value; 
        }
        /// <summary>
        /// Only the number is held, not a reference to another object, so nothing here loads or
        /// follows it.
        /// </summary>
        private Nullable<long> jeBatchId_; 
        public Nullable<long> GetJeBatchId() { 
            return this.jeBatchId_; 
        }    

        public void SetJeBatchId(Nullable<long> value) { 
            this.jeBatchId_ = value; 
        }
        private Nullable<long> fromRecurringHeaderId_; 
        public Nullable<long> GetFromRecurringHeaderId() { 
            return this.fromRecurringHeaderId_; 
        }    

        public void SetFromRecurringHeaderId(Nullable<long> value) { 
            this.fromRecurringHeaderId_ = value; 
        }
        /// <summary>
        /// Though dates elsewhere use DateTime?, this value is a string and is never parsed. A text
        /// that is not a date is kept as given.
        /// </summary>
        private String uniqueDate_; 
        public String GetUniqueDate() { 
            return this.uniqueDate_; 
        }    

        public void SetUniqueDate(String value) { 
            this.uniqueDate_ = value; 
        }
        private Nullable<DateTime> earliestPostableDate_; 
        public Nullable<DateTime> GetEarliestPostableDate() { 
            return this.earliestPostableDate_; 
        }    

        public void SetEarliestPostableDate(Nullable<DateTime> value) { 
            this.earliestPostableDate_ = value; 
        }
        /// <summary>
        /// Setting this date does not change status_, and clearing it does not either. The two are
        /// kept consistent only by callers.
        /// </summary>
        private Nullable<DateTime> postedDate_; 
        public Nullable<DateTime> GetPostedDate() { 
            return this.postedDate_; 
        }    

        public void SetPostedDate(Nullable<DateTime> value) { 
            this.postedDate_ = value; 
        }
        /// <summary>
        /// The accrual-reversal fields from here on are set one call at a time. For example,
        /// setting accrualRevJeHeaderId_ leaves accrualRevStatus_ and accrualRevPeriodName_
        /// unchanged.
        /// </summary>
        private Nullable<DateTime> accrualRevEffectiveDate_; 
        public Nullable<DateTime> GetAccrualRevEffectiveDate() { 
            return this.accrualRevEffectiveDate_; 
        }    

        public void SetAccrualRevEffectiveDate(Nullable<DateTime> value) { 
            this.accrualRevEffectiveDate_ = value; 
        }
        private String accrualRevPeriodName_; 
        public String GetAccrualRevPeriodName() { 
            return this.accrualRevPeriodName_; 
        }    

        public void SetAccrualRevPeriodName(String value) { 
            this.accrualRevPeriodName_ = value; 
        }
        private String accrualRevStatus_; 
        public String GetAccrualRevStatus() { 
            return this.accrualRevStatus_; 
        }    

        public void SetAccrualRevStatus(String value) { 
            this.accrualRevStatus_ = value; 
        }
        /// <summary>
        /// This id is distinct from reversedJeHeaderId_ further down. Neither setter updates the
        /// other, so they may hold different numbers or both be null.
        /// </summary>
        private Nullable<long> accrualRevJeHeaderId_; 
        public Nullable<long> GetAccrualRevJeHeaderId() { 
            return this.accrualRevJeHeaderId_; 
        }    

        public void SetAccrualRevJeHeaderId(Nullable<long> value) { 
            this.accrualRevJeHeaderId_ = value; 
        }
        private String accrualRevChangeSignFlag_; 
        public String GetAccrualRevChangeSignFlag() { 
            return this.accrualRevChangeSignFlag_; 
        }    

        public void SetAccrualRevChangeSignFlag(String value) { 
            this.accrualRevChangeSignFlag_ = value; 
        }
        private String description_; 
        public String GetDescription() { 
            return this.description_; 
        }    

        public void SetDescription(String value) { 
            this.description_ = value; 
        }
        /// <summary>
        /// The control total is not compared with the running totals here. A control total of 100.0
        /// alongside a debit total of 90.0 is stored without complaint.
        /// </summary>
        private Nullable<double> controlTotal_; 
        public Nullable<double> GetControlTotal() { 
            return this.controlTotal_; 
        }    

        public void SetControlTotal(Nullable<double> value) { 
            this.controlTotal_ = value; 
        }
        /// <summary>
        /// Running totals are stored, not accumulated. Calling SetRunningTotalDr(50.0) twice leaves
        /// 50.0, not 100.0, so callers must compute any sum before setting it.
        /// </summary>
        private Nullable<double> runningTotalDr_; 
        public Nullable<double> GetRunningTotalDr() { 
            return this.runningTotalDr_; 
        }    

        public void SetRunningTotalDr(Nullable<double> value) { 
            this.runningTotalDr_ = value; 
        }
        private Nullable<double> runningTotalCr_; 
        public Nullable<double> GetRunningTotalCr() { 
            return this.runningTotalCr_; 
        }    

        public void SetRunningTotalCr(Nullable<double> value) { 
            this.runningTotalCr_ = value; 
        }
        /// <summary>
        /// Accounted totals are not derived from the entered totals and the rate. With
        /// runningTotalDr_ at 100.0 and currencyConversionRate_ at 2.0, this field still returns
        /// null until it is set to 200.0 or any other value.
        /// </summary>
        private Nullable<double> runningTotalAccountedDr_; 
        public Nullable<double> GetRunningTotalAccountedDr() { 
            return this.runningTotalAccountedDr_; 
        }    

        public void SetRunningTotalAccountedDr(Nullable<double> value) { 
            this.runningTotalAccountedDr_ = value; 
        }
        private Nullable<double> runningTotalAccountedCr_; 
        public Nullable<double> GetRunningTotalAccountedCr() { 
            return this.runningTotalAccountedCr_; 
        }    

        public void SetRunningTotalAccountedCr(Nullable<double> value) { 
            this.runningTotalAccountedCr_ = value; 
        }
        /// <summary>
        /// A null rate means none is stored, while 1.0 is a stored rate that HasValue reports as
        /// present. The rate is never applied to any amount in this class.
        /// </summary>
        private Nullable<double> currencyConversionRate_; 
        public Nullable<double> GetCurrencyConversionRate() { 
            return this.currencyConversionRate_; 
        }    

        public void SetCurrencyConversionRate(Nullable<double> value) { 
            this.currencyConversionRate_ = value; 
        }
        private String currencyConversionType_; 
        public String GetCurrencyConversionType() { 
            return this.currencyConversionType_; 
        }    

        public void SetCurrencyConversionType(String value) { 
            this.currencyConversionType_ = value; 
        }
        /// <summary>
        /// This date is separate from referenceDate_, defaultEffectiveDate_ and the other dates,
        /// and nothing here keeps them aligned.
        /// </summary>
        private Nullable<DateTime> currencyConversionDate_; 
        public Nullable<DateTime> GetCurrencyConversionDate() { 
            return this.currencyConversionDate_; 
        }    

        public void SetCurrencyConversionDate(Nullable<DateTime> value) { 
            this.currencyConversionDate_ = value; 
        }
        private String externalReference_; 
        public String GetExternalReference() { 
            return this.externalReference_; 
        }    

        public void SetExternalReference(String value) { 
            this.externalReference_ = value; 
        }
        /// <summary>
        /// Only an id is kept here. Any value is accepted, including one equal to jeHeaderId_.
        /// </summary>
        private Nullable<long> parentJeHeaderId_; 
        public Nullable<long> GetParentJeHeaderId() { 
            return this.parentJeHeaderId_; 
        }    

        public void SetParentJeHeaderId(Nullable<long> value) { 
            this.parentJeHeaderId_ = value; 
        }
        private Nullable<long> reversedJeHeaderId_; 
        public Nullable<long> GetReversedJeHeaderId() { 
            return this.reversedJeHeaderId_; 
        }    

        public void SetReversedJeHeaderId(Nullable<long> value) { 
            this.reversedJeHeaderId_ = value; 
        }
        private String originatingBalSegValue_; 
        public String GetOriginatingBalSegValue() { 
            return this.originatingBalSegValue_; 
        }    

        public void SetOriginatingBalSegValue(String value) { 
            this.originatingBalSegValue_ = value; 
        }
        /// <summary>
        /// The field is typed double? although other ids and counts use long?. An int argument such
        /// as 2 converts implicitly and reads back as 2.0.
        /// </summary>
        private Nullable<double> intercompanyMode_; 
        public Nullable<double> GetIntercompanyMode() { 
            return this.intercompanyMode_; 
        }    

        public void SetIntercompanyMode(Nullable<double> value) { 
            this.intercompanyMode_ = value; 
        }
        /// <summary>
        /// drBalSegValue_ and crBalSegValue_ are kept apart from balancingSegmentValue_ and
        /// originatingBalSegValue_. No setter copies between these four strings.
        /// </summary>
        private String drBalSegValue_; 
        public String GetDrBalSegValue() { 
            return this.drBalSegValue_; 
        }    

        public void SetDrBalSegValue(String value) { 
            this.drBalSegValue_ = value; 
        }
        private String crBalSegValue_; 
        public String GetCrBalSegValue() { 
            return this.crBalSegValue_; 
        }    

        public void SetCrBalSegValue(String value) { 
            this.crBalSegValue_ = value; 
        }
        /// <summary>
        /// attribute1_ through attribute10_ are ten independent string slots with identical get/set
        /// behavior. Nothing here links their contents to context_.
        /// </summary>
        private String attribute1_; 
        public String GetAttribute1() { 
            return this.attribute1_; 
        }    

        public void SetAttribute1(String value) { 
            this.attribute1_ = value; 
        }
        private String attribute2_; 
        public String GetAttribute2() { 
            return this.attribute2_; 
        }    

        public void SetAttribute2(String value) { 
            this.attribute2_ = value; 
        }
        private String attribute3_; 
        public String GetAttribute3() { 
            return this.attribute3_; 
        }    

        public void SetAttribute3(String value) { 
            this.attribute3_ = value; 
        }
        private String attribute4_; 
        public String GetAttribute4() { 
            return this.attribute4_; 
        }    

        public void SetAttribute4(String value) { 
            this.attribute4_ = value; 
        }
        private String attribute5_; 
        public String GetAttribute5() { 
            return this.attribute5_; 
        }    

        public void SetAttribute5(String value) { 
            this.attribute5_ = value; 
        }
        private String attribute6_; 
        public String GetAttribute6() { 
            return this.attribute6_; 
        }    

        public void SetAttribute6(String value) { 
            this.attribute6_ = value; 
        }
        private String attribute7_; 
        public String GetAttribute7() { 
            return this.attribute7_; 
        }    

        public void SetAttribute7(String value) { 
            this.attribute7_ = value; 
        }
        private String attribute8_; 
        public String GetAttribute8() { 
            return this.attribute8_; 
        }    

        public void SetAttribute8(String value) { 
            this.attribute8_ = value; 
        }
        private String attribute9_; 
        public String GetAttribute9() { 
            return this.attribute9_; 
        }    

        public void SetAttribute9(String value) { 
            this.attribute9_ = value; 
        }
        private String attribute10_; 
        public String GetAttribute10() { 
            return this.attribute10_; 
        }    

        public void SetAttribute10(String value) { 
            this.attribute10_ = value; 
        }
        /// <summary>
        /// context_ and context2_ are separate strings, and setting one never clears or copies the
        /// other.
        /// </summary>
        private String context_; 
        public String GetContext() { 
            return this.context_; 
        }    

        public void SetContext(String value) { 
            this.context_ = value; 
        }
        /// <summary>
        /// Setting globalAttributeCategory_ has no effect on globalAttribute1_ through
        /// globalAttribute10_, which are stored and returned independently.
        /// </summary>
        private String globalAttributeCategory_; 
        public String GetGlobalAttributeCategory() { 
            return this.globalAttributeCategory_; 
        }    

        public void SetGlobalAttributeCategory(String value) { 
            this.globalAttributeCategory_ = value; 
        }
        private String globalAttribute1_; 
        public String GetGlobalAttribute1() { 
            return this.globalAttribute1_; 
        }    

        public void SetGlobalAttribute1(String value) { 
            this.globalAttribute1_ = value; 
        }
        private String globalAttribute2_; 
        public String GetGlobalAttribute2() { 
            return this.globalAttribute2_; 
        }    

        public void SetGlobalAttribute2(String value) { 
            this.globalAttribute2_ = value; 
        }
        private String globalAttribute3_; 
        public String GetGlobalAttribute3() { 
            return this.globalAttribute3_; 
        }    

        public void SetGlobalAttribute3(String value) { 
            this.globalAttribute3_ = value; 
        }
        private String globalAttribute4_; 
        public String GetGlobalAttribute4() { 
            return this.globalAttribute4_; 
        }    

        public void SetGlobalAttribute4(String value) { 
            this.globalAttribute4_ = value; 
        }
        private String globalAttribute5_; 
        public String GetGlobalAttribute5() { 
            return this.globalAttribute5_; 
        }    

        public void SetGlobalAttribute5(String value) { 
            this.globalAttribute5_ = value; 
        }
        private String globalAttribute6_; 
        public String GetGlobalAttribute6() { 
            return this.globalAttribute6_; 
        }    

        public void SetGlobalAttribute6(String value) { 
            this.globalAttribute6_ = value; 
        }
        private String globalAttribute7_; 
        public String GetGlobalAttribute7() { 
            return this.globalAttribute7_; 
        }    

        public void SetGlobalAttribute7(String value) { 
            this.globalAttribute7_ = value; 
        }
        private String globalAttribute8_; 
        public String GetGlobalAttribute8() { 
            return this.globalAttribute8_; 
        }    

        public void SetGlobalAttribute8(String value) { 
            this.globalAttribute8_ = value; 
        }
        private String globalAttribute9_; 
        public String GetGlobalAttribute9() { 
            return this.globalAttribute9_; 
        }    

        public void SetGlobalAttribute9(String value) { 
            this.globalAttribute9_ = value; 
        }
        private String globalAttribute10_; 
        public String GetGlobalAttribute10() { 
            return this.globalAttribute10_; 
        }    

        public void SetGlobalAttribute10(String value) { 
            this.globalAttribute10_ = value; 
        }
        /// <summary>
        /// This code is a free string, accepted and returned as given.
        /// </summary>
        private String ussglTransactionCode_; 
        public String GetUssglTransactionCode() { 
            return this.ussglTransactionCode_; 
        }    

        public void SetUssglTransactionCode(String value) { 
            this.ussglTransactionCode_ = value; 
        }
        private String context2_; 
        public String GetContext2() { 
            return this.context2_; 
        }    

        public void SetContext2(String value) { 
            this.context2_ = value; 
        }
        /// <summary>
        /// docSequenceId_ and docSequenceValue_ are set by separate calls. The class allows one to
        /// be set while the other stays null.
        /// </summary>
        private Nullable<long> docSequenceId_; 
        public Nullable<long> GetDocSequenceId() { 
            return this.docSequenceId_; 
        }    

        public void SetDocSequenceId(Nullable<long> value) { 
            this.docSequenceId_ = value; 
        }
        private Nullable<long> docSequenceValue_; 
        public Nullable<long> GetDocSequenceValue() { 
            return this.docSequenceValue_; 
        }    

        public void SetDocSequenceValue(Nullable<long> value) { 
            this.docSequenceValue_ = value; 
        }
        /// <summary>
        /// jgzzReconContext_ and jgzzReconRef_ are plain strings with no link between them.
        /// </summary>
        private String jgzzReconContext_; 
        public String GetJgzzReconContext() { 
            return this.jgzzReconContext_; 
        }    

        public void SetJgzzReconContext(String value) { 
            this.jgzzReconContext_ = value; 
        }
        private String jgzzReconRef_; 
        public String GetJgzzReconRef() { 
            return this.jgzzReconRef_; 
        }    

        public void SetJgzzReconRef(String value) { 
            this.jgzzReconRef_ = value; 
        }
        /// <summary>
        /// Like the other DateTime? fields, this date keeps the caller's Kind and time part
        /// unchanged.
        /// </summary>
        private Nullable<DateTime> referenceDate_; 
        public Nullable<DateTime> GetReferenceDate() { 
            return this.referenceDate_; 
        }    

        public void SetReferenceDate(Nullable<DateTime> value) { 
            this.referenceDate_ = value; 
        }
        /// <summary>
        /// The local sequence pair is independent of docSequenceId_ and docSequenceValue_, and no
        /// setter copies values across.
        /// </summary>
        private Nullable<long> localDocSequenceId_; 
        public Nullable<long> GetLocalDocSequenceId() { 
            return this.localDocSequenceId_; 
        }    

        public void SetLocalDocSequenceId(Nullable<long> value) { 
            this.localDocSequenceId_ = value; 
        }
        private Nullable<long> localDocSequenceValue_; 
        public Nullable<long> GetLocalDocSequenceValue() { 
            return this.localDocSequenceValue_; 
        }    

        public void SetLocalDocSequenceValue(Nullable<long> value) { 
            this.localDocSequenceValue_ = value; 
        }
        /// <summary>
        /// This flag and jeFromSlaFlag_ below are strings with no fixed set of allowed values.
        /// </summary>
        private String displayAlcJournalFlag_; 
        public String GetDisplayAlcJournalFlag() { 
            return this.displayAlcJournalFlag_; 
        }    

        public void SetDisplayAlcJournalFlag(String value) { 
            this.displayAlcJournalFlag_ = value; 
        }
        private String jeFromSlaFlag_; 
        public String GetJeFromSlaFlag() { 
            return this.jeFromSlaFlag_; 
        }    

        public void SetJeFromSlaFlag(String value) { 
            this.jeFromSlaFlag_ = value; 
        }
        /// <summary>
        /// The posting sequence trio of version id, assignment id and value is filled by three
        /// separate calls. Nothing checks that the three belong together.
        /// </summary>
        private Nullable<long> postingAcctSeqVersionId_; 
        public Nullable<long> GetPostingAcctSeqVersionId() { 
            return this.postingAcctSeqVersionId_; 
        }    

        public void SetPostingAcctSeqVersionId(Nullable<long> value) { 
            this.postingAcctSeqVersionId_ = value; 
        }
        private Nullable<long> postingAcctSeqAssignId_; 
        public Nullable<long> GetPostingAcctSeqAssignId() { 
            return this.postingAcctSeqAssignId_; 
        }    

        public void SetPostingAcctSeqAssignId(Nullable<long> value) { 
            this.postingAcctSeqAssignId_ = value; 
        }
        private Nullable<long> postingAcctSeqValue_; 
        public Nullable<long> GetPostingAcctSeqValue() { 
            return this.postingAcctSeqValue_; 
        }    

        public void SetPostingAcctSeqValue(Nullable<long> value) { 
            this.postingAcctSeqValue_ = value; 
        }
        /// <summary>
        /// The close sequence trio works the same way as the posting trio and is fully separate
        /// from it.
        /// </summary>
        private Nullable<long> closeAcctSeqVersionId_; 
        public Nullable<long> GetCloseAcctSeqVersionId() { 
            return this.closeAcctSeqVersionId_; 
        }    

        public void SetCloseAcctSeqVersionId(Nullable<long> value) { 
            this.closeAcctSeqVersionId_ = value; 
        }
        private Nullable<long> closeAcctSeqAssignId_; 
        public Nullable<long> GetCloseAcctSeqAssignId() { 
            return this.closeAcctSeqAssignId_; 
        }    

        public void SetCloseAcctSeqAssignId(Nullable<long> value) { 
            this.closeAcctSeqAssignId_ = value; 
        }
        /// <summary>
        /// The class does not override Equals or GetHashCode, so two instances holding identical
        /// values still compare unequal under default reference equality.
        /// </summary>
        private Nullable<long> closeAcctSeqValue_; 
        public Nullable<long> GetCloseAcctSeqValue() { 
            return this.closeAcctSeqValue_; 
        }    

        public void SetCloseAcctSeqValue(Nullable<long> value) { 
            this.closeAcctSeqValue_ = value; 
        }
    }
}
