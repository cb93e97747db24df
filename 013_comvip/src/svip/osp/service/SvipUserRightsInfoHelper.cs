/*
 * Converts SvipUserRightsInfo objects to and from an Osp protocol stream, one named field at a
 * time: busType, saveAmount, openFloorYears, rightsTakeCount and freeDeliveryCount. Read fills an
 * instance the caller supplies, matching each incoming field by its trimmed name and passing
 * unknown names to ProtocolUtil.skip. Write emits only the fields that are set. Both paths call
 * Validate, which performs no checks. One shared instance, reached through OBJ or getInstance,
 * serves every caller, since the helper keeps no per-call state.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Net;
using Osp.Sdk;
using Osp.Sdk.Exception;
using com.vip.hermes;



namespace com.vip.svip.osp.service
{
    //struct: com.vip.svip.osp.service.SvipUserRightsInfo
    public class SvipUserRightsInfoHelper : Osp.Sdk.Base.TBeanSerializer<SvipUserRightsInfo>
    {
        
        /// <summary>
        /// Shared instance returned by getInstance. The class has no instance fields, so sharing it
        /// carries no data from one call to the next.
        /// </summary>
        public static SvipUserRightsInfoHelper OBJ = new SvipUserRightsInfoHelper();
        
        public static SvipUserRightsInfoHelper getInstance() 
        {
            return OBJ;
        }


        

        /// <summary>
        /// Fills the given structs in place rather than returning a new object. Fields missing from
        /// the stream keep whatever value structs already held.
        /// </summary>
        public void Read(SvipUserRightsInfo structs, Protocol iprot)
        {
            string field = iprot.ReadStructBegin();
            // A null struct header counts as an error: it raises OspException and leaves structs
            // unchanged.
            if (null != field)
            {
            
                while (true)
                {
                    // A null field name marks the end of the struct and leaves the loop.
                    string tfield = iprot.ReadFieldBegin();
                    if (null == tfield)
                    {
                        break;
                    }
                    bool isSkip = true;
                    
                        // These are separate ifs, not else-ifs, but the names differ, so at most
                        // one matches. Matching by name makes field order irrelevant. A repeated
                        // field calls the setter again, so the last value wins: busType 3 followed
                        // by busType 5 leaves 5.
                        if ("busType".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        int new_busType= iprot.ReadI32();
                        structs.SetBusType(new_busType);
                            
                    }
                        if ("saveAmount".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        string new_saveAmount= iprot.ReadString();
                        structs.SetSaveAmount(new_saveAmount);
                            
                    }
                        if ("openFloorYears".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        int new_openFloorYears= iprot.ReadI32();
                        structs.SetOpenFloorYears(new_openFloorYears);
                            
                    }
                        if ("rightsTakeCount".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        int new_rightsTakeCount= iprot.ReadI32();
                        structs.SetRightsTakeCount(new_rightsTakeCount);
                            
                    }
                        if ("freeDeliveryCount".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        int new_freeDeliveryCount= iprot.ReadI32();
                        structs.SetFreeDeliveryCount(new_freeDeliveryCount);
                            
                    }
                    // Only a name matched above sets isSkip to false; any other name goes to
                    // ProtocolUtil.skip instead of to a setter.
                    if (isSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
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
        

        public void Write(SvipUserRightsInfo structs, Protocol oprot)
        {
            // Validate runs before anything is written, so a check added there would stop the
            // write before WriteStructBegin.
            Validate(structs);
            
            oprot.WriteStructBegin();
            
            // The nullable ints and the saveAmount string are written only when set. An unset
            // field is left out entirely rather than written as a default, and a later Read leaves
            // that property untouched.
            if (structs.GetBusType().HasValue) {
                oprot.WriteFieldBegin("busType");
                oprot.WriteI32(structs.GetBusType().Value);
                oprot.WriteFieldEnd();
            }
            
            
            
            
            if (null != structs.GetSaveAmount()) {
                oprot.WriteFieldBegin("saveAmount");
                oprot.WriteString(structs.GetSaveAmount());
                oprot.WriteFieldEnd();
            }
            
            
            
            
            if (structs.GetOpenFloorYears().HasValue) {
                oprot.WriteFieldBegin("openFloorYears");
                oprot.WriteI32(structs.GetOpenFloorYears().Value);
                oprot.WriteFieldEnd();
            }
            
            
            
            
            if (structs.GetRightsTakeCount().HasValue) {
                oprot.WriteFieldBegin("rightsTakeCount");
                oprot.WriteI32(structs.GetRightsTakeCount().Value);
                oprot.WriteFieldEnd();
            }
            
            
            
            
            if (structs.GetFreeDeliveryCount().HasValue) {
                oprot.WriteFieldBegin("freeDeliveryCount");
                oprot.WriteI32(structs.GetFreeDeliveryCount().Value);
                oprot.WriteFieldEnd();
            }
            
            
            
            // The field stop closes the list of fields before the struct end marker is written.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Has no checks, so any instance passes, including one with every field null.
        /// </summary>
        public void Validate(SvipUserRightsInfo bean)
        {

            
            
            
            
            
        }
    }


}
