/*
 * Serializes AsynCmdVO to and from an Osp Protocol stream by field name rather than by field
 * number. Read walks the struct's fields until ReadFieldBegin yields null, matches each trimmed
 * name against the eighteen known names, and fills the passed-in object through its setters. Any
 * name it does not match is handed to ProtocolUtil.skip. Write emits the same names in fixed
 * declaration order, leaves out null properties, and closes with a field stop. Both paths call
 * Validate, after reading and before writing, and the single shared instance has no fields of its
 * own.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.order.common.pojo.vo
{
  /// <summary>
	/// AsynCmdVOHelper.
    /// </summary>
    public class AsynCmdVOHelper : TBeanSerializer<AsynCmdVO>
  {
    /// <summary>
    /// This is the shared instance that getInstance returns. The helper has no instance fields, so
    /// calls through it share no state of their own, including the nested reads made from
    /// UpdateOrInsertAsynCmdRetryReqHelper.
    /// </summary>
    public static AsynCmdVOHelper OBJ = new AsynCmdVOHelper();

    /// <summary>
    /// Other helpers use this to reach OBJ; it returns the same object on every call rather than
    /// creating one.
    /// </summary>
    public static AsynCmdVOHelper getInstance()
    {
      return OBJ;
    }

    /// <summary>
    /// Read fills an existing object rather than creating one, so a field absent from the stream
    /// keeps whatever value the object already had. Callers pass a fresh AsynCmdVO to get nulls for
    /// missing fields.
    /// </summary>
    public void Read(AsynCmdVO structs, Protocol iprot)
    {
      string field = iprot.ReadStructBegin();
      // A null from ReadStructBegin aborts the read with OspException before the object is
      // touched.
      if (field == null){
        throw new OspException();
      }
      // The loop runs once per incoming field; its only normal exit is the null from
      // ReadFieldBegin at the end of the struct's fields.
      while (true)
      {
        field = iprot.ReadFieldBegin();
        if (field == null) {
            break;
        }

        // validate starts true and each matching branch clears it. If it is still true after all
        // eighteen checks, the name was unknown and the value goes to the skip call below.
        bool validate = true;
          
            //-------------------id------------------------
            if ("id".Equals(field.Trim()))
            {	
            // The name is trimmed before an exact, case-sensitive comparison, so " id " matches
            // but "Id" does not. The branches are separate ifs, not else-ifs, but at most one can
            // match because all the names differ.
            validate = false;
            long id;
            // A field that appears twice is read twice, and the later setter call overwrites the
            // earlier value. The value read is a plain long passed to a long? setter, so once the
            // field is present the property is non-null.
            id = (long)iprot.ReadI64();
            structs.SetId(id);
            }
            //-------------------id-end----------------------					

            //-------------------userId------------------------
            if ("userId".Equals(field.Trim()))
            {	
            validate = false;
            long userId;
            userId = (long)iprot.ReadI64();
            structs.SetUserId(userId);
            }
            //-------------------userId-end----------------------					

            //-------------------orderSn------------------------
            if ("orderSn".Equals(field.Trim()))
            {	
            validate = false;
            string orderSn;
            // A string field is stored exactly as ReadString returns it; unlike the field name, it
            // is neither trimmed nor checked for emptiness.
            orderSn = iprot.ReadString();
            structs.SetOrderSn(orderSn);
            }
            //-------------------orderSn-end----------------------					

            //-------------------sourceTransId------------------------
            if ("sourceTransId".Equals(field.Trim()))
            {	
            validate = false;
            string sourceTransId;
            sourceTransId = iprot.ReadString();
            structs.SetSourceTransId(sourceTransId);
            }
            //-------------------sourceTransId-end----------------------					

            //-------------------sourceTransTime------------------------
            if ("sourceTransTime".Equals(field.Trim()))
            {	
            validate = false;
            int sourceTransTime;
            // sourceTransTime is read as a 32-bit value and stored unchanged, with no unit
            // conversion or range check.
            sourceTransTime = (int)iprot.ReadI32();
            structs.SetSourceTransTime(sourceTransTime);
            }
            //-------------------sourceTransTime-end----------------------					

            //-------------------sourceFunc------------------------
            if ("sourceFunc".Equals(field.Trim()))
            {	
            validate = false;
            string sourceFunc;
            sourceFunc = iprot.ReadString();
            structs.SetSourceFunc(sourceFunc);
            }
            //-------------------sourceFunc-end----------------------					

            //-------------------msgCategory------------------------
            if ("msgCategory".Equals(field.Trim()))
            {	
            validate = false;
            int msgCategory;
            msgCategory = (int)iprot.ReadI32();
            structs.SetMsgCategory(msgCategory);
            }
            //-------------------msgCategory-end----------------------					

            //-------------------msgType------------------------
            if ("msgType".Equals(field.Trim()))
            {	
            validate = false;
            int msgType;
            msgType = (int)iprot.ReadI32();
            structs.SetMsgType(msgType);
            }
            //-------------------msgType-end----------------------					

            //-------------------msgContent------------------------
            if ("msgContent".Equals(field.Trim()))
            {	
            validate = false;
            string msgContent;
            // msgContent is taken as one opaque string; nothing here parses it according to
            // msgCategory or msgType.
            msgContent = iprot.ReadString();
            structs.SetMsgContent(msgContent);
            }
            //-------------------msgContent-end----------------------					

            //-------------------procIndex------------------------
            if ("procIndex".Equals(field.Trim()))
            {	
            validate = false;
            int procIndex;
            procIndex = (int)iprot.ReadI32();
            structs.SetProcIndex(procIndex);
            }
            //-------------------procIndex-end----------------------					

            //-------------------isProc------------------------
            if ("isProc".Equals(field.Trim()))
            {	
            validate = false;
            int isProc;
            isProc = (int)iprot.ReadI32();
            structs.SetIsProc(isProc);
            }
            //-------------------isProc-end----------------------					

            //-------------------procTime------------------------
            if ("procTime".Equals(field.Trim()))
            {	
            validate = false;
            int procTime;
            procTime = (int)iprot.ReadI32();
            structs.SetProcTime(procTime);
            }
            //-------------------procTime-end----------------------					

            //-------------------procTimes------------------------
            if ("procTimes".Equals(field.Trim()))
            {	
            validate = false;
            int procTimes;
            // procTimes is stored as received; Read neither increments it nor compares it with
            // procIndex or procTime.
            procTimes = (int)iprot.ReadI32();
            structs.SetProcTimes(procTimes);
            }
            //-------------------procTimes-end----------------------					

            //-------------------errCode------------------------
            if ("errCode".Equals(field.Trim()))
            {	
            validate = false;
            string errCode;
            errCode = iprot.ReadString();
            structs.SetErrCode(errCode);
            }
            //-------------------errCode-end----------------------					

            //-------------------errMessage------------------------
            if ("errMessage".Equals(field.Trim()))
            {	
            validate = false;
            string errMessage;
            errMessage = iprot.ReadString();
            structs.SetErrMessage(errMessage);
            }
            //-------------------errMessage-end----------------------					

            //-------------------isDeleted------------------------
            if ("isDeleted".Equals(field.Trim()))
            {	
            validate = false;
            int isDeleted;
            isDeleted = (int)iprot.ReadI32();
            structs.SetIsDeleted(isDeleted);
            }
            //-------------------isDeleted-end----------------------					

            //-------------------createTime------------------------
            if ("createTime".Equals(field.Trim()))
            {	
            validate = false;
            int createTime;
            createTime = (int)iprot.ReadI32();
            structs.SetCreateTime(createTime);
            }
            //-------------------createTime-end----------------------					

            //-------------------updateTime------------------------
            if ("updateTime".Equals(field.Trim()))
            {	
            validate = false;
            int updateTime;
            updateTime = (int)iprot.ReadI32();
            structs.SetUpdateTime(updateTime);
            }
            //-------------------updateTime-end----------------------					
              if(validate){
                    	// An unmatched name gets no typed read. Its value is passed to
                    	// ProtocolUtil.skip instead, so an unknown field leaves the object
                    	// unchanged rather than being stored anywhere.
                    	ProtocolUtil.skip(iprot);
              }
              
              // ReadFieldEnd runs for matched and skipped fields alike, pairing with the
              // ReadFieldBegin at the top of the loop.
              iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();

        // Validate runs only after the whole struct, including ReadStructEnd, has been consumed,
        // so the stream is already past this object when validation happens.
        Validate(structs);
    }

    /// <summary>
    /// Validate is called before anything is written, so a rejection would leave no partial struct
    /// in the output. Fields are written in declaration order, but Read does not depend on that
    /// order because it matches by name.
    /// </summary>
    public void Write(AsynCmdVO structs, Protocol oprot)
    {
        Validate(structs);

              oprot.WriteStructBegin();
            
      	       //---------------id--------------------
              if(structs.GetId() != null){
              // Each property is written only when it is non-null. For example, an object with
              // only orderSn set produces a struct holding that one field and the stop marker, and
              // reading that output back leaves the other seventeen properties at their prior
              // values.
              oprot.WriteFieldBegin("id"); //Field
              // The cast from long? to long relies on the null check just above; without that
              // check an unset id would throw InvalidOperationException.
              oprot.WriteI64((long)structs.GetId()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------id-------------end---------

      	       //---------------userId--------------------
              if(structs.GetUserId() != null){
              oprot.WriteFieldBegin("userId"); //Field
              oprot.WriteI64((long)structs.GetUserId()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------userId-------------end---------

      	       //---------------orderSn--------------------
              if(structs.GetOrderSn() != null){
              oprot.WriteFieldBegin("orderSn"); //Field
              // Strings are written even when empty; only null is treated as absent.
              oprot.WriteString(structs.GetOrderSn()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------orderSn-------------end---------

      	       //---------------sourceTransId--------------------
              if(structs.GetSourceTransId() != null){
              oprot.WriteFieldBegin("sourceTransId"); //Field
              oprot.WriteString(structs.GetSourceTransId()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------sourceTransId-------------end---------

      	       //---------------sourceTransTime--------------------
              if(structs.GetSourceTransTime() != null){
              oprot.WriteFieldBegin("sourceTransTime"); //Field
              oprot.WriteI32((int)structs.GetSourceTransTime()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------sourceTransTime-------------end---------

      	       //---------------sourceFunc--------------------
              if(structs.GetSourceFunc() != null){
              oprot.WriteFieldBegin("sourceFunc"); //Field
              oprot.WriteString(structs.GetSourceFunc()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------sourceFunc-------------end---------

      	       //---------------msgCategory--------------------
              if(structs.GetMsgCategory() != null){
              oprot.WriteFieldBegin("msgCategory"); //Field
              oprot.WriteI32((int)structs.GetMsgCategory()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------msgCategory-------------end---------

      	       //---------------msgType--------------------
              if(structs.GetMsgType() != null){
              oprot.WriteFieldBegin("msgType"); //Field
              oprot.WriteI32((int)structs.GetMsgType()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------msgType-------------end---------

      	       //---------------msgContent--------------------
              if(structs.GetMsgContent() != null){
              oprot.WriteFieldBegin("msgContent"); //Field
              oprot.WriteString(structs.GetMsgContent()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------msgContent-------------end---------

      	       //---------------procIndex--------------------
              if(structs.GetProcIndex() != null){
              oprot.WriteFieldBegin("procIndex"); //Field
              oprot.WriteI32((int)structs.GetProcIndex()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------procIndex-------------end---------

      	       //---------------isProc--------------------
              if(structs.GetIsProc() != null){
              oprot.WriteFieldBegin("isProc"); //Field
              oprot.WriteI32((int)structs.GetIsProc()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------isProc-------------end---------

      	       //---------------procTime--------------------
              if(structs.GetProcTime() != null){
              oprot.WriteFieldBegin("procTime"); //Field
              oprot.WriteI32((int)structs.GetProcTime()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------procTime-------------end---------

      	       //---------------procTimes--------------------
              if(structs.GetProcTimes() != null){
              oprot.WriteFieldBegin("procTimes"); //Field
              oprot.WriteI32((int)structs.GetProcTimes()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------procTimes-------------end---------

      	       //---------------errCode--------------------
              if(structs.GetErrCode() != null){
              oprot.WriteFieldBegin("errCode"); //Field
              oprot.WriteString(structs.GetErrCode()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------errCode-------------end---------

      	       //---------------errMessage--------------------
              if(structs.GetErrMessage() != null){
              oprot.WriteFieldBegin("errMessage"); //Field
              oprot.WriteString(structs.GetErrMessage()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------errMessage-------------end---------

      	       //---------------isDeleted--------------------
              if(structs.GetIsDeleted() != null){
              oprot.WriteFieldBegin("isDeleted"); //Field
              oprot.WriteI32((int)structs.GetIsDeleted()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------isDeleted-------------end---------

      	       //---------------createTime--------------------
              if(structs.GetCreateTime() != null){
              oprot.WriteFieldBegin("createTime"); //Field
              oprot.WriteI32((int)structs.GetCreateTime()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------createTime-------------end---------

      	       //---------------updateTime--------------------
              if(structs.GetUpdateTime() != null){
              oprot.WriteFieldBegin("updateTime"); //Field
              oprot.WriteI32((int)structs.GetUpdateTime()); 
              oprot.WriteFieldEnd();              
              }
	       //---------------updateTime-------------end---------

        oprot.WriteFieldStop();
            
        // The WriteFieldStop just before this line marks the end of the fields. Read relies on it
        // to get null from ReadFieldBegin and leave its loop.
        oprot.WriteStructEnd();
    }

    /// <summary>
    /// Validate is called at the end of Read and at the start of Write. Its body holds no checks,
    /// so every combination of null and non-null properties passes.
    /// </summary>
    public void Validate(AsynCmdVO bean)
    {
      }
  }
}
