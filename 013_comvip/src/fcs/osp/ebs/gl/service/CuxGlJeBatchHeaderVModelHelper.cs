/*
 * Converts a CuxGlJeBatchHeaderVModel to and from a Protocol stream whose fields are keyed by
 * name, covering dozens of scalar fields plus a nested list of CuxGlJeLinesVModel items. Read
 * walks the incoming struct field by field. It matches each trimmed field name against the known
 * names, decodes the value with the reader for that field's type, and hands it to the bean's
 * setter, skipping names it does not know. Write emits only the fields whose getters return
 * non-null, in a fixed order, and then a stop marker. Both directions call Validate, and the
 * nested lines are handed to CuxGlJeLinesVModelHelper through its getInstance.
 */
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using System;
using System.Collections.Generic;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.fcs.osp.ebs.gl.service{
  /// <summary>
  /// Serializer with no instance fields: all state lives in the bean being filled or emitted and in
  /// the protocol passed to each call, so the shared instance carries nothing from one call to the
  /// next.
  /// </summary>
  public class CuxGlJeBatchHeaderVModelHelper : TBeanSerializer<CuxGlJeBatchHeaderVModel>{
    /// <summary>
    /// Public and not readonly, so any code can replace it; getInstance returns whatever it holds
    /// at the time of the call.
    /// </summary>
    public static CuxGlJeBatchHeaderVModelHelper OBJ = new CuxGlJeBatchHeaderVModelHelper();

    /// <summary>
    /// Returns OBJ instead of constructing a new serializer, so callers share one instance.
    /// </summary>
    public static CuxGlJeBatchHeaderVModelHelper getInstance(){
      return OBJ;
    }

    /// <summary>
    /// Fills an existing bean in place rather than returning a new one. Fields absent from the
    /// stream are never touched, so they keep whatever the bean held before the call, which for a
    /// fresh bean is its defaults. The protocol must be positioned at the start of a struct.
    /// </summary>
    public void Read(CuxGlJeBatchHeaderVModel structs, Protocol iprot){
        
        String field;
        // The struct name is used only for the null test. A null name aborts the read with
        // OspException before anything is set on the bean.
        String structName = iprot.ReadStructBegin();
        if (structName == null)
        {
          throw new OspException();
        }
        // Runs once per field. The only exit is a null field name from ReadFieldBegin, which ends
        // the struct's field sequence.
        while(true)
        {
          
          // Fields are identified by their name string, not by a numeric id, so every branch below
          // is chosen by text comparison.
          field = iprot.ReadFieldBegin();
          if (field==null)	
          {
            break;
          } 
          
          // Stays true only when no known name below matches. Each matching branch clears it, and
          // the check after the last branch then skips the value.
          bool isset = true;
          // Each test trims the field name, so " batchName " and "batchName" reach the same
          // branch. The comparison is case-sensitive, so "JeBatchId" falls through and is skipped.
          // These are separate ifs rather than else-ifs, but because every name is distinct, at
          // most one branch runs per field.
          if("jeBatchId".Equals(field.Trim())){ 
            isset = false; 
            // Integer fields such as this one are read as 64-bit values into Int64? and passed
            // straight to the setter. If the same name occurs twice in a struct, the setter runs
            // twice and the later value wins.
            Int64? _jeBatchId = iprot.ReadI64();
            structs.SetJeBatchId(_jeBatchId);
          }
          if("batchName".Equals(field.Trim())){ 
            isset = false; 
            String _batchName = iprot.ReadString();
            structs.SetBatchName(_batchName);
          }
          if("batchStatus".Equals(field.Trim())){ 
            isset = false; 
            String _batchStatus = iprot.ReadString();
            structs.SetBatchStatus(_batchStatus);
          }
          if("statusVerified".Equals(field.Trim())){ 
            isset = false; 
            String _statusVerified = iprot.ReadString();
            structs.SetStatusVerified(_statusVerified);
          }
          if("batchActualFlag".Equals(field.Trim())){ 
            isset = false; 
            String _batchActualFlag = iprot.ReadString();
            structs.SetBatchActualFlag(_batchActualFlag);
          }
          if("averageJournalFlag".Equals(field.Trim())){ 
            isset = false; 
            String _averageJournalFlag = iprot.ReadString();
            structs.SetAverageJournalFlag(_averageJournalFlag);
          }
          if("budgetaryControlStatus".Equals(field.Trim())){ 
            isset = false; 
            String _budgetaryControlStatus = iprot.ReadString();
            structs.SetBudgetaryControlStatus(_budgetaryControlStatus);
          }
          if("approvalStatusCode".Equals(field.Trim())){ 
            isset = false; 
            String _approvalStatusCode = iprot.ReadString();
            structs.SetApprovalStatusCode(_approvalStatusCode);
          }
          if("batchDefaultEffectiveDate".Equals(field.Trim())){ 
            isset = false; 
            // Dates travel as a 64-bit number and are turned into DateTime? by
            // TimeUtil.FromUnixTime. Write uses TimeUtil.ToUnixTime for the same field, so the two
            // conversions must stay paired or round trips will shift dates.
            DateTime? _batchDefaultEffectiveDate = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetBatchDefaultEffectiveDate(_batchDefaultEffectiveDate);
          }
          if("defaultPeriodName".Equals(field.Trim())){ 
            isset = false; 
            String _defaultPeriodName = iprot.ReadString();
            structs.SetDefaultPeriodName(_defaultPeriodName);
          }
          if("batchEarliestPostableDate".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _batchEarliestPostableDate = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetBatchEarliestPostableDate(_batchEarliestPostableDate);
          }
          if("batchPostedDate".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _batchPostedDate = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetBatchPostedDate(_batchPostedDate);
          }
          if("batchDateCreated".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _batchDateCreated = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetBatchDateCreated(_batchDateCreated);
          }
          if("batchDescription".Equals(field.Trim())){ 
            isset = false; 
            String _batchDescription = iprot.ReadString();
            structs.SetBatchDescription(_batchDescription);
          }
          if("batchRunningTotalDr".Equals(field.Trim())){ 
            isset = false; 
            // Running totals and the conversion rate are read as doubles, so amounts cross the
            // wire as binary floating point; a value such as 0.1 cannot be held exactly.
            double? _batchRunningTotalDr = iprot.ReadDouble();
            structs.SetBatchRunningTotalDr(_batchRunningTotalDr);
          }
          if("batchRunningTotalCr".Equals(field.Trim())){ 
            isset = false; 
            double? _batchRunningTotalCr = iprot.ReadDouble();
            structs.SetBatchRunningTotalCr(_batchRunningTotalCr);
          }
          if("batchRunningTotalAcctDr".Equals(field.Trim())){ 
            isset = false; 
            double? _batchRunningTotalAcctDr = iprot.ReadDouble();
            structs.SetBatchRunningTotalAcctDr(_batchRunningTotalAcctDr);
          }
          if("batchRunningTotalAcctCr".Equals(field.Trim())){ 
            isset = false; 
            double? _batchRunningTotalAcctCr = iprot.ReadDouble();
            structs.SetBatchRunningTotalAcctCr(_batchRunningTotalAcctCr);
          }
          if("parentJeBatchId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _parentJeBatchId = iprot.ReadI64();
            structs.SetParentJeBatchId(_parentJeBatchId);
          }
          if("orgId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _orgId = iprot.ReadI64();
            structs.SetOrgId(_orgId);
          }
          if("postedBy".Equals(field.Trim())){ 
            isset = false; 
            Int64? _postedBy = iprot.ReadI64();
            structs.SetPostedBy(_postedBy);
          }
          if("chartOfAccountsId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _chartOfAccountsId = iprot.ReadI64();
            structs.SetChartOfAccountsId(_chartOfAccountsId);
          }
          if("periodSetName".Equals(field.Trim())){ 
            isset = false; 
            String _periodSetName = iprot.ReadString();
            structs.SetPeriodSetName(_periodSetName);
          }
          if("accountedPeriodType".Equals(field.Trim())){ 
            isset = false; 
            String _accountedPeriodType = iprot.ReadString();
            structs.SetAccountedPeriodType(_accountedPeriodType);
          }
          if("approverEmployeeId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _approverEmployeeId = iprot.ReadI64();
            structs.SetApproverEmployeeId(_approverEmployeeId);
          }
          if("jeHeaderId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _jeHeaderId = iprot.ReadI64();
            structs.SetJeHeaderId(_jeHeaderId);
          }
          if("ledgerId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _ledgerId = iprot.ReadI64();
            structs.SetLedgerId(_ledgerId);
          }
          if("jeCategory".Equals(field.Trim())){ 
            isset = false; 
            String _jeCategory = iprot.ReadString();
            structs.SetJeCategory(_jeCategory);
          }
          if("jeSource".Equals(field.Trim())){ 
            isset = false; 
            String _jeSource = iprot.ReadString();
            structs.SetJeSource(_jeSource);
          }
          if("periodName".Equals(field.Trim())){ 
            isset = false; 
            String _periodName = iprot.ReadString();
            structs.SetPeriodName(_periodName);
          }
          if("headerName".Equals(field.Trim())){ 
            isset = false; 
            String _headerName = iprot.ReadString();
            structs.SetHeaderName(_headerName);
          }
          if("currencyCode".Equals(field.Trim())){ 
            isset = false; 
            String _currencyCode = iprot.ReadString();
            structs.SetCurrencyCode(_currencyCode);
          }
          if("headerStatus".Equals(field.Trim())){ 
            isset = false; 
            String _headerStatus = iprot.ReadString();
            structs.SetHeaderStatus(_headerStatus);
          }
          if("headerDateCreated".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _headerDateCreated = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetHeaderDateCreated(_headerDateCreated);
          }
          if("accrualRevFlag".Equals(field.Trim())){ 
            isset = false; 
            String _accrualRevFlag = iprot.ReadString();
            structs.SetAccrualRevFlag(_accrualRevFlag);
          }
          if("multiBalSegFlag".Equals(field.Trim())){ 
            isset = false; 
            String _multiBalSegFlag = iprot.ReadString();
            structs.SetMultiBalSegFlag(_multiBalSegFlag);
          }
          if("headerActualFlag".Equals(field.Trim())){ 
            isset = false; 
            String _headerActualFlag = iprot.ReadString();
            structs.SetHeaderActualFlag(_headerActualFlag);
          }
          if("headerDefaultEffectiveDate".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _headerDefaultEffectiveDate = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetHeaderDefaultEffectiveDate(_headerDefaultEffectiveDate);
          }
          if("balancedJeFlag".Equals(field.Trim())){ 
            isset = false; 
            String _balancedJeFlag = iprot.ReadString();
            structs.SetBalancedJeFlag(_balancedJeFlag);
          }
          // uniqueDate is read with ReadString, unlike the fields converted by TimeUtil, so it
          // reaches the setter as text. Write matches this with WriteString.
          if("uniqueDate".Equals(field.Trim())){ 
            isset = false; 
            String _uniqueDate = iprot.ReadString();
            structs.SetUniqueDate(_uniqueDate);
          }
          if("headerEarliestPostableDate".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _headerEarliestPostableDate = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetHeaderEarliestPostableDate(_headerEarliestPostableDate);
          }
          if("headerPostedDate".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _headerPostedDate = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetHeaderPostedDate(_headerPostedDate);
          }
          if("accrualRevEffectiveDate".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _accrualRevEffectiveDate = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetAccrualRevEffectiveDate(_accrualRevEffectiveDate);
          }
          if("accrualRevPeriodName".Equals(field.Trim())){ 
            isset = false; 
            String _accrualRevPeriodName = iprot.ReadString();
            structs.SetAccrualRevPeriodName(_accrualRevPeriodName);
          }
          if("accrualRevStatus".Equals(field.Trim())){ 
            isset = false; 
            String _accrualRevStatus = iprot.ReadString();
            structs.SetAccrualRevStatus(_accrualRevStatus);
          }
          if("accrualRevJeHeaderId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _accrualRevJeHeaderId = iprot.ReadI64();
            structs.SetAccrualRevJeHeaderId(_accrualRevJeHeaderId);
          }
          if("accrualRevChangeSignFlag".Equals(field.Trim())){ 
            isset = false; 
            String _accrualRevChangeSignFlag = iprot.ReadString();
            structs.SetAccrualRevChangeSignFlag(_accrualRevChangeSignFlag);
          }
          if("headerDescription".Equals(field.Trim())){ 
            isset = false; 
            String _headerDescription = iprot.ReadString();
            structs.SetHeaderDescription(_headerDescription);
          }
          if("headerRunningTotalDr".Equals(field.Trim())){ 
            isset = false; 
            double? _headerRunningTotalDr = iprot.ReadDouble();
            structs.SetHeaderRunningTotalDr(_headerRunningTotalDr);
          }
          if("headerRunningTotalCr".Equals(field.Trim())){ 
            isset = false; 
            double? _headerRunningTotalCr = iprot.ReadDouble();
            structs.SetHeaderRunningTotalCr(_headerRunningTotalCr);
          }
          if("headerRunningTotalAcctDr".Equals(field.Trim())){ 
            isset = false; 
            double? _headerRunningTotalAcctDr = iprot.ReadDouble();
            structs.SetHeaderRunningTotalAcctDr(_headerRunningTotalAcctDr);
          }
          if("headerRunningTotalAcctCr".Equals(field.Trim())){ 
            isset = false; 
            double? _headerRunningTotalAcctCr = iprot.ReadDouble();
            structs.SetHeaderRunningTotalAcctCr(_headerRunningTotalAcctCr);
          }
          if("currencyConversionRate".Equals(field.Trim())){ 
            isset = false; 
            double? _currencyConversionRate = iprot.ReadDouble();
            structs.SetCurrencyConversionRate(_currencyConversionRate);
          }
          if("currencyConversionType".Equals(field.Trim())){ 
            isset = false; 
            String _currencyConversionType = iprot.ReadString();
            structs.SetCurrencyConversionType(_currencyConversionType);
          }
          if("currencyConversionDate".Equals(field.Trim())){ 
            isset = false; 
            DateTime? _currencyConversionDate = TimeUtil.FromUnixTime(iprot.ReadI64());
            structs.SetCurrencyConversionDate(_currencyConversionDate);
          }
          if("externalReference".Equals(field.Trim())){ 
            isset = false; 
            String _externalReference = iprot.ReadString();
            structs.SetExternalReference(_externalReference);
          }
          if("parentJeHeaderId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _parentJeHeaderId = iprot.ReadI64();
            structs.SetParentJeHeaderId(_parentJeHeaderId);
          }
          if("reversedJeHeaderId".Equals(field.Trim())){ 
            isset = false; 
            Int64? _reversedJeHeaderId = iprot.ReadI64();
            structs.SetReversedJeHeaderId(_reversedJeHeaderId);
          }
          if("docSequenceValue".Equals(field.Trim())){ 
            isset = false; 
            Int64? _docSequenceValue = iprot.ReadI64();
            structs.SetDocSequenceValue(_docSequenceValue);
          }
          if("jeFromSlaFlag".Equals(field.Trim())){ 
            isset = false; 
            String _jeFromSlaFlag = iprot.ReadString();
            structs.SetJeFromSlaFlag(_jeFromSlaFlag);
          }
          if("createBy".Equals(field.Trim())){ 
            isset = false; 
            Int64? _createBy = iprot.ReadI64();
            structs.SetCreateBy(_createBy);
          }
          if("updateBy".Equals(field.Trim())){ 
            isset = false; 
            Int64? _updateBy = iprot.ReadI64();
            structs.SetUpdateBy(_updateBy);
          }
          // This field holds a list of nested structs. Each element is read by
          // CuxGlJeLinesVModelHelper into a new bean, and the finished list replaces whatever list
          // the bean held.
          if("cuxGlJeLinesVModel".Equals(field.Trim())){ 
            isset = false; 
            // Built fresh for every occurrence of this field, so a list that is present but has no
            // elements still leaves an empty, non-null list on the bean.
            List<CuxGlJeLinesVModel> _cuxGlJeLinesVModel = new List<CuxGlJeLinesVModel>();
            // No element count is taken from here; the loop below decides where the list ends.
            iprot.ReadListBegin();
            // The only exit is the catch below. Elements are read until the nested reader throws,
            // so a list of three items takes three successful reads and a fourth that throws.
            while(true)
            {
              try{
              CuxGlJeLinesVModel _elem18;
              // A new bean is created per element, so each list entry is a distinct object filled
              // by the nested reader.
              _elem18 = new CuxGlJeLinesVModel();
              CuxGlJeLinesVModelHelper.getInstance().Read(_elem18, iprot);
              // Added only after the nested Read returns, so an element whose read throws partway
              // through is left out of the list.
              _cuxGlJeLinesVModel.Add(_elem18);
              }catch(Exception){
                  break;
              }
            }
            iprot.ReadListEnd();
            // Set after ReadListEnd, so the bean receives the list only once the list's end marker
            // has been consumed.
            structs.SetCuxGlJeLinesVModel(_cuxGlJeLinesVModel);
          }
          // The order of these tests does not affect the result, since each name is checked on its
          // own against the same trimmed field name.
          if("id".Equals(field.Trim())){ 
            isset = false; 
            Int64? _id = iprot.ReadI64();
            structs.SetId(_id);
          }
          if("reverseType".Equals(field.Trim())){ 
            isset = false; 
            String _reverseType = iprot.ReadString();
            structs.SetReverseType(_reverseType);
          }
          if("revHeaderCount".Equals(field.Trim())){ 
            isset = false; 
            Int64? _revHeaderCount = iprot.ReadI64();
            structs.SetRevHeaderCount(_revHeaderCount);
          }
          if("lineCount".Equals(field.Trim())){ 
            isset = false; 
            Int64? _lineCount = iprot.ReadI64();
            structs.SetLineCount(_lineCount);
          }
          // For a name no branch recognised, such as "legacyField", the value is still in the
          // stream. ProtocolUtil.skip consumes it so the reader stays aligned; otherwise the next
          // ReadFieldBegin would start inside the unread value.
          if (isset){
            ProtocolUtil.skip(iprot);
          }
          // Runs for known and unknown fields alike, closing the field opened by ReadFieldBegin at
          // the top of the loop.
          iprot.ReadFieldEnd();
        }
        // Reached only after a null field name, closing the struct that ReadStructBegin opened.
        iprot.ReadStructEnd();
        
        // Runs on the fully populated bean after the struct end has been consumed. If it threw,
        // the stream would already be positioned past this struct.
        Validate(structs);
    }

    /// <summary>
    /// Emits the bean as a struct in a fixed field order, the same order in which Read tests names;
    /// Read matches by name, so that order is not needed for decoding. Fields whose getter returns
    /// null are left out entirely, so a reader treats them as absent and keeps its own default.
    /// </summary>
    public void Write(CuxGlJeBatchHeaderVModel structs, Protocol oprot){

      // Checks run before anything is written, so a bean rejected by a throw produces no partial
      // output on the stream.
      Validate(structs);
      
      // Unlike Read, no struct name is passed or checked here.
      oprot.WriteStructBegin();
      // Nullable numbers are written only when set, unwrapped with .Value. A bean holding only
      // jeBatchId = 5 produces a struct begin, one "jeBatchId" field with 5, the stop marker and
      // the struct end.
      if(structs.GetJeBatchId()!=null){
        oprot.WriteFieldBegin("jeBatchId");
        oprot.WriteI64(structs.GetJeBatchId().Value);
        oprot.WriteFieldEnd();
      }
      // Strings are tested against null only, so an empty string is still written as a field and
      // reads back as an empty string, not as absent.
      if(structs.GetBatchName() != null){
        oprot.WriteFieldBegin("batchName");
        oprot.WriteString(structs.GetBatchName());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchStatus() != null){
        oprot.WriteFieldBegin("batchStatus");
        oprot.WriteString(structs.GetBatchStatus());
        oprot.WriteFieldEnd();
      }
      if(structs.GetStatusVerified() != null){
        oprot.WriteFieldBegin("statusVerified");
        oprot.WriteString(structs.GetStatusVerified());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchActualFlag() != null){
        oprot.WriteFieldBegin("batchActualFlag");
        oprot.WriteString(structs.GetBatchActualFlag());
        oprot.WriteFieldEnd();
      }
      if(structs.GetAverageJournalFlag() != null){
        oprot.WriteFieldBegin("averageJournalFlag");
        oprot.WriteString(structs.GetAverageJournalFlag());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBudgetaryControlStatus() != null){
        oprot.WriteFieldBegin("budgetaryControlStatus");
        oprot.WriteString(structs.GetBudgetaryControlStatus());
        oprot.WriteFieldEnd();
      }
      if(structs.GetApprovalStatusCode() != null){
        oprot.WriteFieldBegin("approvalStatusCode");
        oprot.WriteString(structs.GetApprovalStatusCode());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchDefaultEffectiveDate()!=null){
        oprot.WriteFieldBegin("batchDefaultEffectiveDate");
        // The DateTime is unwrapped after the null test and written as the 64-bit number that
        // FromUnixTime turns back into a date on Read.
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetBatchDefaultEffectiveDate().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetDefaultPeriodName() != null){
        oprot.WriteFieldBegin("defaultPeriodName");
        oprot.WriteString(structs.GetDefaultPeriodName());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchEarliestPostableDate()!=null){
        oprot.WriteFieldBegin("batchEarliestPostableDate");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetBatchEarliestPostableDate().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchPostedDate()!=null){
        oprot.WriteFieldBegin("batchPostedDate");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetBatchPostedDate().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchDateCreated()!=null){
        oprot.WriteFieldBegin("batchDateCreated");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetBatchDateCreated().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchDescription() != null){
        oprot.WriteFieldBegin("batchDescription");
        oprot.WriteString(structs.GetBatchDescription());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchRunningTotalDr()!=null){
        oprot.WriteFieldBegin("batchRunningTotalDr");
        // The cast unwraps the double? after the null check. Without that check, a null total
        // would throw InvalidOperationException here.
        oprot.WriteDouble((double)structs.GetBatchRunningTotalDr());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchRunningTotalCr()!=null){
        oprot.WriteFieldBegin("batchRunningTotalCr");
        oprot.WriteDouble((double)structs.GetBatchRunningTotalCr());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchRunningTotalAcctDr()!=null){
        oprot.WriteFieldBegin("batchRunningTotalAcctDr");
        oprot.WriteDouble((double)structs.GetBatchRunningTotalAcctDr());
        oprot.WriteFieldEnd();
      }
      if(structs.GetBatchRunningTotalAcctCr()!=null){
        oprot.WriteFieldBegin("batchRunningTotalAcctCr");
        oprot.WriteDouble((double)structs.GetBatchRunningTotalAcctCr());
        oprot.WriteFieldEnd();
      }
      if(structs.GetParentJeBatchId()!=null){
        oprot.WriteFieldBegin("parentJeBatchId");
        oprot.WriteI64(structs.GetParentJeBatchId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetOrgId()!=null){
        oprot.WriteFieldBegin("orgId");
        oprot.WriteI64(structs.GetOrgId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetPostedBy()!=null){
        oprot.WriteFieldBegin("postedBy");
        oprot.WriteI64(structs.GetPostedBy().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetChartOfAccountsId()!=null){
        oprot.WriteFieldBegin("chartOfAccountsId");
        oprot.WriteI64(structs.GetChartOfAccountsId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetPeriodSetName() != null){
        oprot.WriteFieldBegin("periodSetName");
        oprot.WriteString(structs.GetPeriodSetName());
        oprot.WriteFieldEnd();
      }
      if(structs.GetAccountedPeriodType() != null){
        oprot.WriteFieldBegin("accountedPeriodType");
        oprot.WriteString(structs.GetAccountedPeriodType());
        oprot.WriteFieldEnd();
      }
      if(structs.GetApproverEmployeeId()!=null){
        oprot.WriteFieldBegin("approverEmployeeId");
        oprot.WriteI64(structs.GetApproverEmployeeId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetJeHeaderId()!=null){
        oprot.WriteFieldBegin("jeHeaderId");
        oprot.WriteI64(structs.GetJeHeaderId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetLedgerId()!=null){
        oprot.WriteFieldBegin("ledgerId");
        oprot.WriteI64(structs.GetLedgerId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetJeCategory() != null){
        oprot.WriteFieldBegin("jeCategory");
        oprot.WriteString(structs.GetJeCategory());
        oprot.WriteFieldEnd();
      }
      if(structs.GetJeSource() != null){
        oprot.WriteFieldBegin("jeSource");
        oprot.WriteString(structs.GetJeSource());
        oprot.WriteFieldEnd();
      }
      if(structs.GetPeriodName() != null){
        oprot.WriteFieldBegin("periodName");
        oprot.WriteString(structs.GetPeriodName());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderName() != null){
        oprot.WriteFieldBegin("headerName");
        oprot.WriteString(structs.GetHeaderName());
        oprot.WriteFieldEnd();
      }
      if(structs.GetCurrencyCode() != null){
        oprot.WriteFieldBegin("currencyCode");
        oprot.WriteString(structs.GetCurrencyCode());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderStatus() != null){
        oprot.WriteFieldBegin("headerStatus");
        oprot.WriteString(structs.GetHeaderStatus());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderDateCreated()!=null){
        oprot.WriteFieldBegin("headerDateCreated");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetHeaderDateCreated().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetAccrualRevFlag() != null){
        oprot.WriteFieldBegin("accrualRevFlag");
        oprot.WriteString(structs.GetAccrualRevFlag());
        oprot.WriteFieldEnd();
      }
      if(structs.GetMultiBalSegFlag() != null){
        oprot.WriteFieldBegin("multiBalSegFlag");
        oprot.WriteString(structs.GetMultiBalSegFlag());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderActualFlag() != null){
        oprot.WriteFieldBegin("headerActualFlag");
        oprot.WriteString(structs.GetHeaderActualFlag());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderDefaultEffectiveDate()!=null){
        oprot.WriteFieldBegin("headerDefaultEffectiveDate");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetHeaderDefaultEffectiveDate().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetBalancedJeFlag() != null){
        oprot.WriteFieldBegin("balancedJeFlag");
        oprot.WriteString(structs.GetBalancedJeFlag());
        oprot.WriteFieldEnd();
      }
      if(structs.GetUniqueDate() != null){
        oprot.WriteFieldBegin("uniqueDate");
        oprot.WriteString(structs.GetUniqueDate());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderEarliestPostableDate()!=null){
        oprot.WriteFieldBegin("headerEarliestPostableDate");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetHeaderEarliestPostableDate().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderPostedDate()!=null){
        oprot.WriteFieldBegin("headerPostedDate");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetHeaderPostedDate().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetAccrualRevEffectiveDate()!=null){
        oprot.WriteFieldBegin("accrualRevEffectiveDate");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetAccrualRevEffectiveDate().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetAccrualRevPeriodName() != null){
        oprot.WriteFieldBegin("accrualRevPeriodName");
        oprot.WriteString(structs.GetAccrualRevPeriodName());
        oprot.WriteFieldEnd();
      }
      if(structs.GetAccrualRevStatus() != null){
        oprot.WriteFieldBegin("accrualRevStatus");
        oprot.WriteString(structs.GetAccrualRevStatus());
        oprot.WriteFieldEnd();
      }
      if(structs.GetAccrualRevJeHeaderId()!=null){
        oprot.WriteFieldBegin("accrualRevJeHeaderId");
        oprot.WriteI64(structs.GetAccrualRevJeHeaderId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetAccrualRevChangeSignFlag() != null){
        oprot.WriteFieldBegin("accrualRevChangeSignFlag");
        oprot.WriteString(structs.GetAccrualRevChangeSignFlag());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderDescription() != null){
        oprot.WriteFieldBegin("headerDescription");
        oprot.WriteString(structs.GetHeaderDescription());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderRunningTotalDr()!=null){
        oprot.WriteFieldBegin("headerRunningTotalDr");
        oprot.WriteDouble((double)structs.GetHeaderRunningTotalDr());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderRunningTotalCr()!=null){
        oprot.WriteFieldBegin("headerRunningTotalCr");
        oprot.WriteDouble((double)structs.GetHeaderRunningTotalCr());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderRunningTotalAcctDr()!=null){
        oprot.WriteFieldBegin("headerRunningTotalAcctDr");
        oprot.WriteDouble((double)structs.GetHeaderRunningTotalAcctDr());
        oprot.WriteFieldEnd();
      }
      if(structs.GetHeaderRunningTotalAcctCr()!=null){
        oprot.WriteFieldBegin("headerRunningTotalAcctCr");
        oprot.WriteDouble((double)structs.GetHeaderRunningTotalAcctCr());
        oprot.WriteFieldEnd();
      }
      if(structs.GetCurrencyConversionRate()!=null){
        oprot.WriteFieldBegin("currencyConversionRate");
        oprot.WriteDouble((double)structs.GetCurrencyConversionRate());
        oprot.WriteFieldEnd();
      }
      if(structs.GetCurrencyConversionType() != null){
        oprot.WriteFieldBegin("currencyConversionType");
        oprot.WriteString(structs.GetCurrencyConversionType());
        oprot.WriteFieldEnd();
      }
      if(structs.GetCurrencyConversionDate()!=null){
        oprot.WriteFieldBegin("currencyConversionDate");
        oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCurrencyConversionDate().Value));
        oprot.WriteFieldEnd();
      }
      if(structs.GetExternalReference() != null){
        oprot.WriteFieldBegin("externalReference");
        oprot.WriteString(structs.GetExternalReference());
        oprot.WriteFieldEnd();
      }
      if(structs.GetParentJeHeaderId()!=null){
        oprot.WriteFieldBegin("parentJeHeaderId");
        oprot.WriteI64(structs.GetParentJeHeaderId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetReversedJeHeaderId()!=null){
        oprot.WriteFieldBegin("reversedJeHeaderId");
        oprot.WriteI64(structs.GetReversedJeHeaderId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetDocSequenceValue()!=null){
        oprot.WriteFieldBegin("docSequenceValue");
        oprot.WriteI64(structs.GetDocSequenceValue().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetJeFromSlaFlag() != null){
        oprot.WriteFieldBegin("jeFromSlaFlag");
        oprot.WriteString(structs.GetJeFromSlaFlag());
        oprot.WriteFieldEnd();
      }
      if(structs.GetCreateBy()!=null){
        oprot.WriteFieldBegin("createBy");
        oprot.WriteI64(structs.GetCreateBy().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetUpdateBy()!=null){
        oprot.WriteFieldBegin("updateBy");
        oprot.WriteI64(structs.GetUpdateBy().Value);
        oprot.WriteFieldEnd();
      }
      // A null list is skipped, while an empty list is written as a list with no items and reads
      // back as an empty list.
      if(structs.GetCuxGlJeLinesVModel() != null){
        oprot.WriteFieldBegin("cuxGlJeLinesVModel");
        // No element count is passed to WriteListBegin. The reader finds the end of the list by
        // the failure of the next element read rather than by a count.
        oprot.WriteListBegin();
        // Each line item is written as a full nested struct by CuxGlJeLinesVModelHelper, in list
        // order. Entries are passed to that helper as they are, without a null test.
        foreach (CuxGlJeLinesVModel _item35 in structs.GetCuxGlJeLinesVModel()){
          CuxGlJeLinesVModelHelper.getInstance().Write(_item35, oprot);
        }
        // Closes the list before the enclosing field, mirroring Read, which calls ReadListEnd
        // before ReadFieldEnd.
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      if(structs.GetId()!=null){
        oprot.WriteFieldBegin("id");
        oprot.WriteI64(structs.GetId().Value);
        oprot.WriteFieldEnd();
      }
      if(structs.GetReverseType() != null){
        oprot.WriteFieldBegin("reverseType");
        oprot.WriteString(structs.GetReverseType());
        oprot.WriteFieldEnd();
      }
      if(structs.GetRevHeaderCount()!=null){
        oprot.WriteFieldBegin("revHeaderCount");
        oprot.WriteI64(structs.GetRevHeaderCount().Value);
        oprot.WriteFieldEnd();
      }
      // lineCount is sent as its own field, separate from the list. Write does not derive it from
      // the list size, so both go out exactly as the bean holds them.
      if(structs.GetLineCount()!=null){
        oprot.WriteFieldBegin("lineCount");
        oprot.WriteI64(structs.GetLineCount().Value);
        oprot.WriteFieldEnd();
      }
      // The stop marker closes the field sequence before the struct end. On the read side, the
      // field loop ends on a null field name rather than by a count.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Called by Read on the finished bean and by Write before any output, so a check placed here
    /// applies in both directions. It returns nothing, so it can reject a bean only by throwing.
    /// </summary>
    public void Validate(CuxGlJeBatchHeaderVModel bean){
    }
  }
}
