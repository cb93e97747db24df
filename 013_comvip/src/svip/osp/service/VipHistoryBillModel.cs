/*
 * Defines VipHistoryBillModel, which holds one optional integer openFloorYears, and
 * VipHistoryBillModelHelper, which reads and writes it on an Osp protocol stream. Read fills a
 * given instance, skips unknown fields and throws OspException on a null struct header. Write
 * omits openFloorYears when it has no value.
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
    //struct: com.vip.svip.osp.service.VipHistoryBillModel
    public class VipHistoryBillModel
    {

        /// <summary>
        /// Nullable, so "not sent" stays distinct from zero: a new instance holds null, and a value
        /// of 0 is still written.
        /// </summary>
        private int? openFloorYears_;

        public int? GetOpenFloorYears()
        {
            return this.openFloorYears_;
        }

        public void SetOpenFloorYears(int? value)
        {
            this.openFloorYears_ = value;
        }
    }


    public class VipHistoryBillModelHelper : Osp.Sdk.Base.TBeanSerializer<VipHistoryBillModel>
    {
        
        public static VipHistoryBillModelHelper OBJ = new VipHistoryBillModelHelper();
        
        public static VipHistoryBillModelHelper getInstance() 
        {
            return OBJ;
        }


        

        /// <summary>
        /// Reads fields until ReadFieldBegin returns null. A trimmed name of openFloorYears sets
        /// the value, with the last occurrence winning, and anything else goes to
        /// ProtocolUtil.skip.
        /// </summary>
        public void Read(VipHistoryBillModel structs, Protocol iprot)
        {
            string field = iprot.ReadStructBegin();
            if (null != field)
            {
            
                while (true)
                {
                    string tfield = iprot.ReadFieldBegin();
                    if (null == tfield)
                    {
                        break;
                    }
                    bool isSkip = true;
                    
                        if ("openFloorYears".Equals(tfield.Trim()))
                    {
                        isSkip = false;
                        int new_openFloorYears= iprot.ReadI32();
                        structs.SetOpenFloorYears(new_openFloorYears);
                            
                    }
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
        

        public void Write(VipHistoryBillModel structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            
            // Example: openFloorYears 2 is written as one I32 field, while null gives an empty
            // struct that leaves the target unchanged when read back.
            if (structs.GetOpenFloorYears().HasValue) {
                oprot.WriteFieldBegin("openFloorYears");
                oprot.WriteI32(structs.GetOpenFloorYears().Value);
                oprot.WriteFieldEnd();
            }
            
            
            
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Empty; it performs no checks on either path.
        /// </summary>
        public void Validate(VipHistoryBillModel bean)
        {

            
        }
    }


}
