/*
 * Reads and writes CupGetMultiPackageSkuInfoRequest on the Osp protocol, matching fields by name.
 * Read fills callScene, openId and orderSn from fields arriving in any order and skips unknown
 * names. Write emits the non-null fields in a fixed order and closes with a field stop. None of
 * the three is required in either direction, so an empty request round-trips as a struct with no
 * fields.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;



namespace com.vip.cup.supply.vop
{
    public class CupGetMultiPackageSkuInfoRequestHelper : TBeanSerializer<CupGetMultiPackageSkuInfoRequest>
    {
        
        public static CupGetMultiPackageSkuInfoRequestHelper OBJ = new CupGetMultiPackageSkuInfoRequestHelper();
        
        public static CupGetMultiPackageSkuInfoRequestHelper getInstance()
        {return OBJ;}
        
        public void Read(CupGetMultiPackageSkuInfoRequest structs, Protocol iprot)
        {
        
            // Without a struct start the method throws OspException and the object is not touched.
            String field = iprot.ReadStructBegin();
            if (field != null)
            {
                while (true)
                {
                    // A null field name marks the end of the struct and leaves the loop.
                    field = iprot.ReadFieldBegin() ;
                    if (field == null)
                    {
                        break;
                    }
                       
                    bool isSetValue = true;
                    // Matching trims surrounding whitespace but is case-sensitive.
                    if ("callScene".Equals(field.Trim())){ 
                        isSetValue = false;
                        // callScene is read as a plain 32-bit int and stored into the nullable
                        // property. A present field therefore always yields a value, including 0,
                        // while an absent one leaves the property as it was.
                        int callScene = iprot.ReadI32();
                        structs.SetCallScene(callScene); 
                    }
                    if ("openId".Equals(field.Trim())){ 
                        isSetValue = false;
                        String openId = iprot.ReadString();
                        structs.SetOpenId(openId); 
                    }
                    if ("orderSn".Equals(field.Trim())){ 
                        isSetValue = false;
                        String orderSn = iprot.ReadString();
                        structs.SetOrderSn(orderSn); 
                    }

                    if (isSetValue)
                    {
                        // Skipping consumes the value of an unrecognised field, so the next
                        // ReadFieldBegin starts at the following name.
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

        public void Write(CupGetMultiPackageSkuInfoRequest structs, Protocol oprot)

        {
            Validate(structs);
                
            oprot.WriteStructBegin();
            

            // A null value produces no field at all. The (int) cast below unwraps the nullable
            // only after this check.
            if (structs.GetCallScene() != null)
            {
                

                oprot.WriteFieldBegin("callScene");
                oprot.WriteI32((int)structs.GetCallScene());
                oprot.WriteFieldEnd();
            }
            if (structs.GetOpenId() != null)
            {
                

                oprot.WriteFieldBegin("openId");
                oprot.WriteString(structs.GetOpenId());
                oprot.WriteFieldEnd();
            }
            if (structs.GetOrderSn() != null)
            {
                

                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
            }

            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(CupGetMultiPackageSkuInfoRequest bean)
        {

        }
    }
}
