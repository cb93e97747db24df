/*
 * Converts GlVoucherModel objects to and from an Osp Protocol stream, where the struct is a
 * sequence of named fields. Read takes field names one at a time and matches each trimmed name
 * against the known fields. For a match, it reads the value with the typed call and stores it
 * through the model's setter; unknown names are skipped. Voucher lines are handed to
 * VoucherLineModelHelper element by element. Write goes through the getters in a fixed order,
 * emits each non-null field, and throws ArgumentException for any required field that is null.
 * Both paths use the shared singleton and call Validate, which is currently empty.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;

namespace com.vip.fcs.osp.ebs.gl.service {
  /// <summary>Serializer for GlVoucherModel objects.</summary>
  public class GlVoucherModelHelper : TBeanSerializer<GlVoucherModel> {
    
    /// <summary>
    /// The instance returned by getInstance. Read and Write work only on their parameters and keep
    /// no instance state, so one object serves every caller.
    /// </summary>
    public static GlVoucherModelHelper OBJ = new GlVoucherModelHelper();
    
    /// <summary>
    /// Other helpers, such as VoucherLineModelHelper, are reached the same way, through their
    /// getInstance.
    /// </summary>
    public static GlVoucherModelHelper getInstance(){
      return OBJ;
    }
    
    /// <summary>
    /// Read method for GlVoucherModel
    /// </summary>
    public void Read(GlVoucherModel structs, Protocol iprot) {
      // Fills the caller's object in place rather than creating one. Fields missing from the
      // stream keep whatever values the object already had, and nothing here checks that required
      // fields arrived. A null result from ReadStructBegin is treated as a missing struct and ends
      // in OspException.
      string __isset_bit_vector = iprot.ReadStructBegin();
      if (__isset_bit_vector != null) {
        while (true) {
          // A null field name ends the loop. Each non-null name gets exactly one value read or
          // skip, then one ReadFieldEnd, so the stream stays in step for the next name.
          string __field = iprot.ReadFieldBegin();
          if (__field == null)
                  break;
          // Starts true and is cleared by whichever name test matches. The tests are separate ifs,
          // not else-if, so every test runs for each field, but at most one can match because the
          // names all differ.
          bool unknown = true;
          // Names are compared after Trim, so " srcHeaderId " with padding still matches.
          // string.Equals is ordinal and case-sensitive, so "SrcHeaderId" does not match and goes
          // to skip.
          if ("srcHeaderId".Equals(__field.Trim())){
            unknown = false;
            
            string srcHeaderId = iprot.ReadString();
            structs.SetSrcHeaderId(srcHeaderId);
            
          }
          if ("batchNumber".Equals(__field.Trim())){
            unknown = false;
            
            string batchNumber = iprot.ReadString();
            structs.SetBatchNumber(batchNumber);
            
          }
          if ("batchName".Equals(__field.Trim())){
            unknown = false;
            
            string batchName = iprot.ReadString();
            structs.SetBatchName(batchName);
            
          }
          if ("headerName".Equals(__field.Trim())){
            unknown = false;
            
            string headerName = iprot.ReadString();
            structs.SetHeaderName(headerName);
            
          }
          if ("headerDesc".Equals(__field.Trim())){
            unknown = false;
            
            string headerDesc = iprot.ReadString();
            structs.SetHeaderDesc(headerDesc);
            
          }
          if ("sourceName".Equals(__field.Trim())){
            unknown = false;
            
            string sourceName = iprot.ReadString();
            structs.SetSourceName(sourceName);
            
          }
          if ("bookId".Equals(__field.Trim())){
            unknown = false;
            
            // ReadI32 returns a plain int that becomes a non-null int? in the model. For example,
            // 42 on the stream is stored as bookId 42.
            int bookId = iprot.ReadI32();
            structs.SetBookId(bookId);
            
          }
          if ("postFlag".Equals(__field.Trim())){
            unknown = false;
            
            string postFlag = iprot.ReadString();
            structs.SetPostFlag(postFlag);
            
          }
          if ("periodName".Equals(__field.Trim())){
            unknown = false;
            
            string periodName = iprot.ReadString();
            structs.SetPeriodName(periodName);
            
          }
          if ("currencyCode".Equals(__field.Trim())){
            unknown = false;
            
            string currencyCode = iprot.ReadString();
            structs.SetCurrencyCode(currencyCode);
            
          }
          if ("categoryName".Equals(__field.Trim())){
            unknown = false;
            
            string categoryName = iprot.ReadString();
            structs.SetCategoryName(categoryName);
            
          }
          if ("operationCode".Equals(__field.Trim())){
            unknown = false;
            
            string operationCode = iprot.ReadString();
            structs.SetOperationCode(operationCode);
            
          }
          if ("creatorEmpNo".Equals(__field.Trim())){
            unknown = false;
            
            string creatorEmpNo = iprot.ReadString();
            structs.SetCreatorEmpNo(creatorEmpNo);
            
          }
          if ("creatorName".Equals(__field.Trim())){
            unknown = false;
            
            string creatorName = iprot.ReadString();
            structs.SetCreatorName(creatorName);
            
          }
          if ("approverName".Equals(__field.Trim())){
            unknown = false;
            
            string approverName = iprot.ReadString();
            structs.SetApproverName(approverName);
            
          }
          if ("postEmpName".Equals(__field.Trim())){
            unknown = false;
            
            string postEmpName = iprot.ReadString();
            structs.SetPostEmpName(postEmpName);
            
          }
          if ("accountingDate".Equals(__field.Trim())){
            unknown = false;
            
            string accountingDate = iprot.ReadString();
            structs.SetAccountingDate(accountingDate);
            
          }
          if ("currencyDate".Equals(__field.Trim())){
            unknown = false;
            
            string currencyDate = iprot.ReadString();
            structs.SetCurrencyDate(currencyDate);
            
          }
          if ("glVoucherLine".Equals(__field.Trim())){
            unknown = false;
            
            // A new list is built each time glVoucherLine appears. A second occurrence in the
            // stream replaces the first list instead of adding to it.
            List<VoucherLineModel> glVoucherLine = new List<VoucherLineModel>();
            iprot.ReadListBegin();
            // No element count is read here. The loop keeps reading VoucherLineModel elements and
            // stops only when an element read throws, and an exception of any type ends it.
            while(true){
              try{
                // The element is added only after its Read returns. The element whose read threw
                // is therefore dropped rather than added half-filled.
                VoucherLineModel temp_glVoucherLine = new VoucherLineModel();
                VoucherLineModelHelper.getInstance().Read(temp_glVoucherLine, iprot);
                glVoucherLine.Add(temp_glVoucherLine);
              }catch(Exception){
                break;
              }
            }
            // Runs once the loop has stopped. With three elements on the stream, the loop ends
            // only when a fourth read throws, so the stored list holds three.
            iprot.ReadListEnd();
            structs.SetGlVoucherLine(glVoucherLine);
            
          }
          if ("processStatus".Equals(__field.Trim())){
            unknown = false;
            
            string processStatus = iprot.ReadString();
            structs.SetProcessStatus(processStatus);
            
          }
          if ("attribute1".Equals(__field.Trim())){
            unknown = false;
            
            string attribute1 = iprot.ReadString();
            structs.SetAttribute1(attribute1);
            
          }
          if ("attribute2".Equals(__field.Trim())){
            unknown = false;
            
            string attribute2 = iprot.ReadString();
            structs.SetAttribute2(attribute2);
            
          }
          if ("attribute3".Equals(__field.Trim())){
            unknown = false;
            
            string attribute3 = iprot.ReadString();
            structs.SetAttribute3(attribute3);
            
          }
          if ("attribute4".Equals(__field.Trim())){
            unknown = false;
            
            string attribute4 = iprot.ReadString();
            structs.SetAttribute4(attribute4);
            
          }
          if ("attribute5".Equals(__field.Trim())){
            unknown = false;
            
            string attribute5 = iprot.ReadString();
            structs.SetAttribute5(attribute5);
            
          }
          if ("attribute6".Equals(__field.Trim())){
            unknown = false;
            
            string attribute6 = iprot.ReadString();
            structs.SetAttribute6(attribute6);
            
          }
          if ("attribute7".Equals(__field.Trim())){
            unknown = false;
            
            string attribute7 = iprot.ReadString();
            structs.SetAttribute7(attribute7);
            
          }
          if ("attribute8".Equals(__field.Trim())){
            unknown = false;
            
            string attribute8 = iprot.ReadString();
            structs.SetAttribute8(attribute8);
            
          }
          if ("attribute9".Equals(__field.Trim())){
            unknown = false;
            
            string attribute9 = iprot.ReadString();
            structs.SetAttribute9(attribute9);
            
          }
          if ("attribute10".Equals(__field.Trim())){
            unknown = false;
            
            string attribute10 = iprot.ReadString();
            structs.SetAttribute10(attribute10);
            
          }
          if ("attribute11".Equals(__field.Trim())){
            unknown = false;
            
            string attribute11 = iprot.ReadString();
            structs.SetAttribute11(attribute11);
            
          }
          if ("attribute12".Equals(__field.Trim())){
            unknown = false;
            
            string attribute12 = iprot.ReadString();
            structs.SetAttribute12(attribute12);
            
          }
          if ("attribute13".Equals(__field.Trim())){
            unknown = false;
            
            string attribute13 = iprot.ReadString();
            structs.SetAttribute13(attribute13);
            
          }
          if ("attribute14".Equals(__field.Trim())){
            unknown = false;
            
            string attribute14 = iprot.ReadString();
            structs.SetAttribute14(attribute14);
            
          }
          if ("attribute15".Equals(__field.Trim())){
            unknown = false;
            
            string attribute15 = iprot.ReadString();
            structs.SetAttribute15(attribute15);
            
          }
          if ("context".Equals(__field.Trim())){
            unknown = false;
            
            string context = iprot.ReadString();
            structs.SetContext(context);
            
          }
          if ("vendorCode".Equals(__field.Trim())){
            unknown = false;
            
            string vendorCode = iprot.ReadString();
            structs.SetVendorCode(vendorCode);
            
          }
          if ("applyEmpNo".Equals(__field.Trim())){
            unknown = false;
            
            string applyEmpNo = iprot.ReadString();
            structs.SetApplyEmpNo(applyEmpNo);
            
          }
          if ("currencyRate".Equals(__field.Trim())){
            unknown = false;
            
            // The double becomes a non-null double? through SetCurrencyRate.
            double currencyRate = iprot.ReadDouble();
            structs.SetCurrencyRate(currencyRate);
            
          }
          if ("jeBatchId".Equals(__field.Trim())){
            unknown = false;
            
            // jeBatchId and jeHeaderId are both read as 64-bit integers to match the WriteI64
            // calls in Write.
            long jeBatchId = iprot.ReadI64();
            structs.SetJeBatchId(jeBatchId);
            
          }
          if ("jeHeaderId".Equals(__field.Trim())){
            unknown = false;
            
            long jeHeaderId = iprot.ReadI64();
            structs.SetJeHeaderId(jeHeaderId);
            
          }
          if ("accrualRevChangeSignFlag".Equals(__field.Trim())){
            unknown = false;
            
            string accrualRevChangeSignFlag = iprot.ReadString();
            structs.SetAccrualRevChangeSignFlag(accrualRevChangeSignFlag);
            
          }
          if ("creatorOa".Equals(__field.Trim())){
            unknown = false;
            
            string creatorOa = iprot.ReadString();
            structs.SetCreatorOa(creatorOa);
            
          }
          if ("approverOa".Equals(__field.Trim())){
            unknown = false;
            
            string approverOa = iprot.ReadString();
            structs.SetApproverOa(approverOa);
            
          }
          if ("postOa".Equals(__field.Trim())){
            unknown = false;
            
            string postOa = iprot.ReadString();
            structs.SetPostOa(postOa);
            
          }
          // The value of an unmatched name is passed over with ProtocolUtil.skip, so fields this
          // class does not know can appear in the stream without stopping the read.
          if (unknown) {
            ProtocolUtil.skip(iprot);
          }
          // ReadFieldEnd runs for known and skipped fields alike.
          iprot.ReadFieldEnd();
        }
        iprot.ReadStructEnd();
        // Validate runs only after the whole struct has been consumed. It is empty, so any result
        // is accepted.
        Validate(structs);
      } else {
        // OspException is raised without a message or the field context.
        throw new Osp.Sdk.Exception.OspException();
      }
      
    }

    /// <summary>
    /// Write method for GlVoucherModel
    /// </summary>
    public void Write(GlVoucherModel structs, Protocol oprot) {
      // Validate runs before anything is written, so a check added there can reject a model with
      // no partial output. The null checks below instead throw after the earlier fields are
      // already on oprot.
      Validate(structs);
      
      oprot.WriteStructBegin();
      // Each required field follows this pattern: write it when non-null, otherwise throw
      // ArgumentException naming it. The thirteen required fields are srcHeaderId, batchNumber,
      // headerName, sourceName, bookId, postFlag, periodName, currencyCode, categoryName,
      // operationCode, creatorEmpNo, accountingDate and currencyDate.
      if(structs.GetSrcHeaderId() != null){
        oprot.WriteFieldBegin("srcHeaderId");
        oprot.WriteString(structs.GetSrcHeaderId());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("srcHeaderId can not be null!");
      }
      
      if(structs.GetBatchNumber() != null){
        oprot.WriteFieldBegin("batchNumber");
        oprot.WriteString(structs.GetBatchNumber());
        oprot.WriteFieldEnd();
      }else{
        // For a model with only srcHeaderId set, that field is written and then this branch
        // throws. oprot is left holding a begun struct with one field and no stop marker.
        throw new ArgumentException("batchNumber can not be null!");
      }
      
      // Optional fields follow this pattern: left out entirely when null, with no error raised.
      if(structs.GetBatchName() != null){
        oprot.WriteFieldBegin("batchName");
        oprot.WriteString(structs.GetBatchName());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetHeaderName() != null){
        oprot.WriteFieldBegin("headerName");
        oprot.WriteString(structs.GetHeaderName());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("headerName can not be null!");
      }
      
      if(structs.GetHeaderDesc() != null){
        oprot.WriteFieldBegin("headerDesc");
        oprot.WriteString(structs.GetHeaderDesc());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetSourceName() != null){
        oprot.WriteFieldBegin("sourceName");
        oprot.WriteString(structs.GetSourceName());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("sourceName can not be null!");
      }
      
      if(structs.GetBookId() != null){
        oprot.WriteFieldBegin("bookId");
        // The cast unwraps the int? and is reached only after the null check, so it never meets a
        // null.
        oprot.WriteI32((int)structs.GetBookId());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("bookId can not be null!");
      }
      
      if(structs.GetPostFlag() != null){
        oprot.WriteFieldBegin("postFlag");
        oprot.WriteString(structs.GetPostFlag());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("postFlag can not be null!");
      }
      
      if(structs.GetPeriodName() != null){
        oprot.WriteFieldBegin("periodName");
        oprot.WriteString(structs.GetPeriodName());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("periodName can not be null!");
      }
      
      if(structs.GetCurrencyCode() != null){
        oprot.WriteFieldBegin("currencyCode");
        oprot.WriteString(structs.GetCurrencyCode());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("currencyCode can not be null!");
      }
      
      if(structs.GetCategoryName() != null){
        oprot.WriteFieldBegin("categoryName");
        oprot.WriteString(structs.GetCategoryName());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("categoryName can not be null!");
      }
      
      if(structs.GetOperationCode() != null){
        oprot.WriteFieldBegin("operationCode");
        oprot.WriteString(structs.GetOperationCode());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("operationCode can not be null!");
      }
      
      if(structs.GetCreatorEmpNo() != null){
        oprot.WriteFieldBegin("creatorEmpNo");
        oprot.WriteString(structs.GetCreatorEmpNo());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("creatorEmpNo can not be null!");
      }
      
      if(structs.GetCreatorName() != null){
        oprot.WriteFieldBegin("creatorName");
        oprot.WriteString(structs.GetCreatorName());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetApproverName() != null){
        oprot.WriteFieldBegin("approverName");
        oprot.WriteString(structs.GetApproverName());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetPostEmpName() != null){
        oprot.WriteFieldBegin("postEmpName");
        oprot.WriteString(structs.GetPostEmpName());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAccountingDate() != null){
        oprot.WriteFieldBegin("accountingDate");
        oprot.WriteString(structs.GetAccountingDate());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("accountingDate can not be null!");
      }
      
      if(structs.GetCurrencyDate() != null){
        oprot.WriteFieldBegin("currencyDate");
        oprot.WriteString(structs.GetCurrencyDate());
        oprot.WriteFieldEnd();
      }else{
        throw new ArgumentException("currencyDate can not be null!");
      }
      
      // A null list leaves the field out. An empty list still writes the field, with a list begin
      // and end and no elements. Each element is written by VoucherLineModelHelper in list order.
      if(structs.GetGlVoucherLine() != null){
        oprot.WriteFieldBegin("glVoucherLine");
        oprot.WriteListBegin();
        foreach (VoucherLineModel voucherLine in structs.GetGlVoucherLine())                 {
          VoucherLineModelHelper.getInstance().Write(voucherLine, oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetProcessStatus() != null){
        oprot.WriteFieldBegin("processStatus");
        oprot.WriteString(structs.GetProcessStatus());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute1() != null){
        oprot.WriteFieldBegin("attribute1");
        oprot.WriteString(structs.GetAttribute1());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute2() != null){
        oprot.WriteFieldBegin("attribute2");
        oprot.WriteString(structs.GetAttribute2());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute3() != null){
        oprot.WriteFieldBegin("attribute3");
        oprot.WriteString(structs.GetAttribute3());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute4() != null){
        oprot.WriteFieldBegin("attribute4");
        oprot.WriteString(structs.GetAttribute4());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute5() != null){
        oprot.WriteFieldBegin("attribute5");
        oprot.WriteString(structs.GetAttribute5());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute6() != null){
        oprot.WriteFieldBegin("attribute6");
        oprot.WriteString(structs.GetAttribute6());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute7() != null){
        oprot.WriteFieldBegin("attribute7");
        oprot.WriteString(structs.GetAttribute7());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute8() != null){
        oprot.WriteFieldBegin("attribute8");
        oprot.WriteString(structs.GetAttribute8());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute9() != null){
        oprot.WriteFieldBegin("attribute9");
        oprot.WriteString(structs.GetAttribute9());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute10() != null){
        oprot.WriteFieldBegin("attribute10");
        oprot.WriteString(structs.GetAttribute10());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute11() != null){
        oprot.WriteFieldBegin("attribute11");
        oprot.WriteString(structs.GetAttribute11());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute12() != null){
        oprot.WriteFieldBegin("attribute12");
        oprot.WriteString(structs.GetAttribute12());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute13() != null){
        oprot.WriteFieldBegin("attribute13");
        oprot.WriteString(structs.GetAttribute13());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute14() != null){
        oprot.WriteFieldBegin("attribute14");
        oprot.WriteString(structs.GetAttribute14());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAttribute15() != null){
        oprot.WriteFieldBegin("attribute15");
        oprot.WriteString(structs.GetAttribute15());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetContext() != null){
        oprot.WriteFieldBegin("context");
        oprot.WriteString(structs.GetContext());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetVendorCode() != null){
        oprot.WriteFieldBegin("vendorCode");
        oprot.WriteString(structs.GetVendorCode());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetApplyEmpNo() != null){
        oprot.WriteFieldBegin("applyEmpNo");
        oprot.WriteString(structs.GetApplyEmpNo());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetCurrencyRate() != null){
        oprot.WriteFieldBegin("currencyRate");
        // Reached only when the rate has a value, so the cast to double does not see null.
        oprot.WriteDouble((double)structs.GetCurrencyRate());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetJeBatchId() != null){
        oprot.WriteFieldBegin("jeBatchId");
        // Both id fields are cast to long after their null checks and written as 64-bit values,
        // matching ReadI64 in Read.
        oprot.WriteI64((long)structs.GetJeBatchId());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetJeHeaderId() != null){
        oprot.WriteFieldBegin("jeHeaderId");
        oprot.WriteI64((long)structs.GetJeHeaderId());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetAccrualRevChangeSignFlag() != null){
        oprot.WriteFieldBegin("accrualRevChangeSignFlag");
        oprot.WriteString(structs.GetAccrualRevChangeSignFlag());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetCreatorOa() != null){
        oprot.WriteFieldBegin("creatorOa");
        oprot.WriteString(structs.GetCreatorOa());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetApproverOa() != null){
        oprot.WriteFieldBegin("approverOa");
        oprot.WriteString(structs.GetApproverOa());
        oprot.WriteFieldEnd();
      }
      
      if(structs.GetPostOa() != null){
        oprot.WriteFieldBegin("postOa");
        oprot.WriteString(structs.GetPostOa());
        oprot.WriteFieldEnd();
      }
      // WriteFieldStop closes the field sequence before the struct end. Fields are written in a
      // fixed order, but Read matches them by name, so reordering these blocks does not affect
      // Read as long as the names stay the same.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Called at the end of Read and at the start of Write. A check added here applies in both
    /// directions and, in Write, runs before anything is written.
    /// </summary>
    public void Validate(GlVoucherModel bean){
      
    }

  }

}
