/*
 * Reads and writes a StorePerformanceResp through an Osp.Sdk protocol by matching field names.
 * During Read, code and msg arrive as strings, and each of the four performance blocks is decoded
 * into a new CommonPerformance by CommonPerformanceHelper. Fields with any other name are skipped.
 * Write sends only the members that are not null and hands each block back to
 * CommonPerformanceHelper. Validate is called on both paths but does nothing. The shared instance
 * comes from getInstance.
 */
using System;  
using Osp.Sdk.Exception;  
using Osp.Sdk.Util;  
using Osp.Sdk.Protocol;  
using Osp.Sdk.Base;
namespace com.vip.fcs.vpos.service.guide  
{  
    public class StorePerformanceRespHelper : TBeanSerializer<StorePerformanceResp>
    {        
        /// <summary>
        /// Static shared instance with no instance fields, so callers share it without any per-call
        /// state.
        /// </summary>
        public static StorePerformanceRespHelper OBJ = new StorePerformanceRespHelper();
        
        public static StorePerformanceRespHelper getInstance()
        {
            return OBJ;
        }
        
        /// <summary>
        /// Updates the given object in place. Members absent from the input are left untouched, so
        /// a reused object can carry over old values.
        /// </summary>
        public void Read(StorePerformanceResp structs, Protocol iprot)
        {
            String structBegin = iprot.ReadStructBegin();
            // Without a struct header the method throws OspException and reads nothing further.
            if(structBegin != null)
            {
                while (true) 
                {
                    // A null field name is the end marker and stops the loop.
                    String field = iprot.ReadFieldBegin();
                    if(field == null)
                    {
                        break;
                    }
                    // Cleared by whichever name check matches. If it is still set, the field is
                    // handed to ProtocolUtil.skip and is consumed rather than stored.
                    bool needSkip = true;
                    if ("code".Equals(field.Trim()))
                    {
                        needSkip = false;
                        String code = iprot.ReadString();  
                        structs.SetCode(code);
                    }
                    if ("msg".Equals(field.Trim()))
                    {
                        needSkip = false;
                        String msg = iprot.ReadString();  
                        structs.SetMsg(msg);
                    }
                    if ("performance".Equals(field.Trim()))
                    {
                        needSkip = false;
                        CommonPerformance performance = new CommonPerformance();
                        CommonPerformanceHelper.getInstance().Read(performance, iprot);
                        structs.SetPerformance(performance);
                    }
                    if ("commonPerformance".Equals(field.Trim()))
                    {
                        needSkip = false;
                        CommonPerformance commonPerformance = new CommonPerformance();
                        CommonPerformanceHelper.getInstance().Read(commonPerformance, iprot);
                        structs.SetCommonPerformance(commonPerformance);
                    }
                    if ("taskPerformance".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // Here taskPerformance is a CommonPerformance like the other three blocks,
                        // while PersonalPerformanceRespHelper decodes a field of the same name as
                        // TaskPerformance.
                        CommonPerformance taskPerformance = new CommonPerformance();
                        CommonPerformanceHelper.getInstance().Read(taskPerformance, iprot);
                        structs.SetTaskPerformance(taskPerformance);
                    }
                    if ("scanBuyPerformance".Equals(field.Trim()))
                    {
                        needSkip = false;
                        CommonPerformance scanBuyPerformance = new CommonPerformance();
                        CommonPerformanceHelper.getInstance().Read(scanBuyPerformance, iprot);
                        structs.SetScanBuyPerformance(scanBuyPerformance);
                    }
                    if(needSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    // Runs for every field, whether it was stored or skipped.
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                
                Validate(structs);
            }
            else
            {
                throw new OspException();
            }
        }
        
        /// <summary>
        /// No field is required. A null member is left out of the output entirely, and the
        /// receiving Read then leaves that property unset.
        /// </summary>
        public void Write(StorePerformanceResp structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            if(structs.GetCode() != null)
            {
                oprot.WriteFieldBegin("code");
                oprot.WriteString(structs.GetCode());
                oprot.WriteFieldEnd();
            }
            if(structs.GetMsg() != null)
            {
                oprot.WriteFieldBegin("msg");
                oprot.WriteString(structs.GetMsg()); 
                oprot.WriteFieldEnd();
            }
            if(structs.GetPerformance() != null)
            {
                oprot.WriteFieldBegin("performance");
                CommonPerformanceHelper.getInstance().Write(structs.GetPerformance(), oprot);
                oprot.WriteFieldEnd();
            }
            if(structs.GetCommonPerformance() != null)
            {
                oprot.WriteFieldBegin("commonPerformance");
                CommonPerformanceHelper.getInstance().Write(structs.GetCommonPerformance(), oprot);
                oprot.WriteFieldEnd();
            }
            if(structs.GetTaskPerformance() != null)
            {
                oprot.WriteFieldBegin("taskPerformance");
                CommonPerformanceHelper.getInstance().Write(structs.GetTaskPerformance(), oprot);
                oprot.WriteFieldEnd();
            }
            if(structs.GetScanBuyPerformance() != null)
            {
                oprot.WriteFieldBegin("scanBuyPerformance");
                CommonPerformanceHelper.getInstance().Write(structs.GetScanBuyPerformance(), oprot);
                oprot.WriteFieldEnd();
            }
            // Closes the field list before the struct end. Read's loop stops at the corresponding
            // null field name.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        /// <summary>
        /// Empty body, so no cross-field rule is checked on either path.
        /// </summary>
        public void Validate(StorePerformanceResp bean)
        {
        }
    }
}  
