/*
 * Converts a PersonalPerformanceResp to and from an Osp.Sdk protocol by field name. Read walks the
 * incoming struct field by field and routes each recognised name to the matching setter. The two
 * performance blocks go to CommonPerformanceHelper and the task block goes to
 * TaskPerformanceHelper. Any other field is skipped. Write emits only the members that are not
 * null and then closes with a field stop. Both directions call the empty Validate, and callers
 * reach the one shared instance through getInstance.
 */
using System;  
using Osp.Sdk.Exception;  
using Osp.Sdk.Util;  
using Osp.Sdk.Protocol;  
using Osp.Sdk.Base;
namespace com.vip.fcs.vpos.service.guide  
{  
    public class PersonalPerformanceRespHelper : TBeanSerializer<PersonalPerformanceResp>
    {        
        /// <summary>
        /// Shared instance returned by getInstance. The class has no instance fields, so one object
        /// serves every caller.
        /// </summary>
        public static PersonalPerformanceRespHelper OBJ = new PersonalPerformanceRespHelper();
        
        public static PersonalPerformanceRespHelper getInstance()
        {
            return OBJ;
        }
        
        /// <summary>
        /// Fills the caller's object in place rather than returning a new one. A member that never
        /// appears in the input keeps whatever value the object already had.
        /// </summary>
        public void Read(PersonalPerformanceResp structs, Protocol iprot)
        {
            String structBegin = iprot.ReadStructBegin();
            // A null struct header means the input does not open a struct, so the method throws
            // OspException instead of reading fields.
            if(structBegin != null)
            {
                while (true) 
                {
                    // ReadFieldBegin returning null marks the end of the field list and is the
                    // normal way out of this loop.
                    String field = iprot.ReadFieldBegin();
                    if(field == null)
                    {
                        break;
                    }
                    // Stays true only when none of the name checks below matches, so an unknown
                    // field is passed to ProtocolUtil.skip instead of being stored.
                    bool needSkip = true;
                    // Names are compared after Trim, so a name with surrounding whitespace still
                    // matches. The checks are separate ifs, but since the names all differ, at
                    // most one can fire.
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
                    // For a nested struct, a fresh CommonPerformance is filled by its own helper
                    // from the same protocol stream before it is attached, and reading then
                    // continues from that stream.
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
                    // Unlike the two blocks above, this one is decoded as a TaskPerformance by
                    // TaskPerformanceHelper, so the wire shape of taskPerformance differs from the
                    // CommonPerformance fields.
                    if ("taskPerformance".Equals(field.Trim()))
                    {
                        needSkip = false;
                        TaskPerformance taskPerformance = new TaskPerformance();
                        TaskPerformanceHelper.getInstance().Read(taskPerformance, iprot);
                        structs.SetTaskPerformance(taskPerformance);
                    }
                    if(needSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    // Called for matched and skipped fields alike, closing every field that
                    // ReadFieldBegin opened.
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                
                // Validate has an empty body, so any mix of present and absent fields is accepted.
                Validate(structs);
            }
            else
            {
                throw new OspException();
            }
        }
        
        /// <summary>
        /// Every member is optional here. A null getter result simply leaves that field out, so
        /// Read on the other side leaves the matching property unset.
        /// </summary>
        public void Write(PersonalPerformanceResp structs, Protocol oprot)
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
                TaskPerformanceHelper.getInstance().Write(structs.GetTaskPerformance(), oprot);
                oprot.WriteFieldEnd();
            }
            // Ends the field list ahead of WriteStructEnd, mirroring the null from ReadFieldBegin
            // that ends Read's loop.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        public void Validate(PersonalPerformanceResp bean)
        {
        }
    }
}  
