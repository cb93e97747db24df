/*
 * Serializes CupGetMultiPackageSkuInfoData, whose single field is a list of MultiPackageModel
 * structs, to and from the Osp protocol. Read builds a new list, fills it element by element
 * through MultiPackageModelHelper and stores it on the caller's object. Write hands each list item
 * to the same helper between list begin and end markers. CupGetMultiPackageSkuInfoResponseHelper
 * calls both methods when it meets the response's data field.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;



namespace com.vip.cup.supply.vop
{
    public class CupGetMultiPackageSkuInfoDataHelper : TBeanSerializer<CupGetMultiPackageSkuInfoData>
    {
        
        public static CupGetMultiPackageSkuInfoDataHelper OBJ = new CupGetMultiPackageSkuInfoDataHelper();
        
        public static CupGetMultiPackageSkuInfoDataHelper getInstance()
        {return OBJ;}
        
        public void Read(CupGetMultiPackageSkuInfoData structs, Protocol iprot)
        {
        
            // A null here means there is no struct to read, and the method ends in the
            // OspException below.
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
                    if ("multiPackageList".Equals(field.Trim())){ 
                        isSetValue = false;
                        // A fresh list is built for each occurrence of the field, so a repeated
                        // multiPackageList replaces the earlier list instead of extending it.
                        List<MultiPackageModel> multiPackageList = new List<MultiPackageModel>();
                        iprot.ReadListBegin();
                        // No element count is read here. The loop stops only when reading an
                        // element throws, and the element being read at that moment is not added,
                        // because Add comes after Read.
                        while (true)
                        {
                            try
                            {
                                MultiPackageModel elem5 = new MultiPackageModel();
                                MultiPackageModelHelper.getInstance().Read(elem5, iprot);
                                multiPackageList.Add(elem5);
                            }
                            catch(Exception)
                            {
                                break;
                            }
                        }
                        iprot.ReadListEnd();
                        structs.SetMultiPackageList(multiPackageList); 
                    }

                    if (isSetValue)
                    {
                        // Any other field name is skipped so its value is consumed before
                        // ReadFieldEnd.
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

        public void Write(CupGetMultiPackageSkuInfoData structs, Protocol oprot)

        {
            Validate(structs);
                
            oprot.WriteStructBegin();
            

            // A null list leaves the field out. An empty list still writes the field, with list
            // begin and end markers and no elements between them.
            if (structs.GetMultiPackageList() != null)
            {
                

                oprot.WriteFieldBegin("multiPackageList");
                oprot.WriteListBegin();
                foreach (MultiPackageModel _item4 in structs.GetMultiPackageList())
                {
                    MultiPackageModelHelper.getInstance().Write(_item4, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }

            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(CupGetMultiPackageSkuInfoData bean)
        {

        }
    }
}
