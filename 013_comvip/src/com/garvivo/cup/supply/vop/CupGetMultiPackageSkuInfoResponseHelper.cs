/*
 * Serializes CupGetMultiPackageSkuInfoResponse on the Osp protocol. Its nested data struct is
 * delegated to CupGetMultiPackageSkuInfoDataHelper, which in turn delegates list elements to
 * MultiPackageModelHelper. Read loops over named fields until it gets a null name, fills code, msg
 * and data, and skips anything else. Write emits the non-null fields in the order code, msg, data,
 * followed by a stop marker. The same field-by-name loop therefore runs at each nesting level.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;



namespace com.vip.cup.supply.vop
{
    public class CupGetMultiPackageSkuInfoResponseHelper : TBeanSerializer<CupGetMultiPackageSkuInfoResponse>
    {
        
        public static CupGetMultiPackageSkuInfoResponseHelper OBJ = new CupGetMultiPackageSkuInfoResponseHelper();
        
        public static CupGetMultiPackageSkuInfoResponseHelper getInstance()
        {return OBJ;}
        
        public void Read(CupGetMultiPackageSkuInfoResponse structs, Protocol iprot)
        {
        
            // A null start means there is no struct, and the method ends in OspException.
            String field = iprot.ReadStructBegin();
            if (field != null)
            {
                while (true)
                {
                    field = iprot.ReadFieldBegin() ;
                    if (field == null)
                    {
                        break;
                    }
                       
                    bool isSetValue = true;
                    if ("code".Equals(field.Trim())){ 
                        isSetValue = false;
                        // code arrives as a 32-bit int and is stored as a nullable value, so a
                        // received 0 stays 0 and is not treated as absent.
                        int code = iprot.ReadI32();
                        structs.SetCode(code); 
                    }
                    if ("msg".Equals(field.Trim())){ 
                        isSetValue = false;
                        String msg = iprot.ReadString();
                        structs.SetMsg(msg); 
                    }
                    if ("data".Equals(field.Trim())){ 
                        isSetValue = false;
                        // A new data object is created for each occurrence and filled by the
                        // nested helper. That helper reads the whole inner struct, including its
                        // ReadStructEnd, before ReadFieldEnd runs here.
                        CupGetMultiPackageSkuInfoData data = new CupGetMultiPackageSkuInfoData();
                        CupGetMultiPackageSkuInfoDataHelper.getInstance().Read(data, iprot);
                        structs.SetData(data); 
                    }

                    if (isSetValue)
                    {
                        // Unmatched names, including ones that differ only in case, are skipped so
                        // their values are consumed.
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

        public void Write(CupGetMultiPackageSkuInfoResponse structs, Protocol oprot)

        {
            Validate(structs);
                
            oprot.WriteStructBegin();
            

            if (structs.GetCode() != null)
            {
                

                oprot.WriteFieldBegin("code");
                oprot.WriteI32((int)structs.GetCode());
                oprot.WriteFieldEnd();
            }
            if (structs.GetMsg() != null)
            {
                

                oprot.WriteFieldBegin("msg");
                oprot.WriteString(structs.GetMsg());
                oprot.WriteFieldEnd();
            }
            // The nested struct is written between this field's begin and end markers; a null data
            // leaves the field out.
            if (structs.GetData() != null)
            {
                

                oprot.WriteFieldBegin("data");
                CupGetMultiPackageSkuInfoDataHelper.getInstance().Write(structs.GetData(), oprot);
                oprot.WriteFieldEnd();
            }

            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(CupGetMultiPackageSkuInfoResponse bean)
        {

        }
    }
}
