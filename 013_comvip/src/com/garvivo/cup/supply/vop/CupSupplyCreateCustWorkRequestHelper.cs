/*
 * Reads and writes CupSupplyCreateCustWorkRequest on the Osp protocol, matching fields by name.
 * Read walks fields until ReadFieldBegin returns null and matches each trimmed name against the 22
 * known names. It reads strings with ReadString and the three int fields (commodityNum,
 * templateId, afterTempId) with ReadI32, skips unknown names, and accepts a struct with any subset
 * of fields. Write emits fields in declaration order and throws ArgumentException for any of the
 * 17 required fields found null. custAddress, specInfo, afterTempName, afterTemRemark and
 * afterTempId are written only when set.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;



namespace com.vip.cup.supply.vop
{
    public class CupSupplyCreateCustWorkRequestHelper : TBeanSerializer<CupSupplyCreateCustWorkRequest>
    {
        
        /// <summary>
        /// Shared instance handed out by getInstance. It has no fields of its own, so every caller
        /// can use the same one.
        /// </summary>
        public static CupSupplyCreateCustWorkRequestHelper OBJ = new CupSupplyCreateCustWorkRequestHelper();
        
        public static CupSupplyCreateCustWorkRequestHelper getInstance()
        {return OBJ;}
        
        public void Read(CupSupplyCreateCustWorkRequest structs, Protocol iprot)
        {
        
            // A null from ReadStructBegin means no struct begins here. The else branch then throws
            // OspException before any setter runs, so the supplied object is unchanged.
            String field = iprot.ReadStructBegin();
            if (field != null)
            {
                while (true)
                {
                    // Each iteration consumes one field: its name, its value (read or skipped),
                    // then ReadFieldEnd. A null name ends the struct.
                    field = iprot.ReadFieldBegin() ;
                    if (field == null)
                    {
                        break;
                    }
                       
                    // isSetValue starts true and is cleared by whichever branch matches. The names
                    // are distinct, so at most one branch runs per field. Matching trims
                    // whitespace but is case-sensitive.
                    bool isSetValue = true;
                    // Fields may arrive in any order. A name sent twice leaves the later value,
                    // and a missing name leaves that property as it was on the supplied object.
                    if ("merchantId".Equals(field.Trim())){ 
                        isSetValue = false;
                        // Each string branch reads with ReadString and passes the value straight
                        // to its setter without checking it, so an empty string is stored as is.
                        String merchantId = iprot.ReadString();
                        structs.SetMerchantId(merchantId); 
                    }
                    if ("workId".Equals(field.Trim())){ 
                        isSetValue = false;
                        String workId = iprot.ReadString();
                        structs.SetWorkId(workId); 
                    }
                    if ("orderId".Equals(field.Trim())){ 
                        isSetValue = false;
                        String orderId = iprot.ReadString();
                        structs.SetOrderId(orderId); 
                    }
                    if ("commodityId".Equals(field.Trim())){ 
                        isSetValue = false;
                        String commodityId = iprot.ReadString();
                        structs.SetCommodityId(commodityId); 
                    }
                    if ("custName".Equals(field.Trim())){ 
                        isSetValue = false;
                        String custName = iprot.ReadString();
                        structs.SetCustName(custName); 
                    }
                    if ("custDeviceNo".Equals(field.Trim())){ 
                        isSetValue = false;
                        String custDeviceNo = iprot.ReadString();
                        structs.SetCustDeviceNo(custDeviceNo); 
                    }
                    // complainTime, like dealTime further down, arrives as a string and is stored
                    // unparsed.
                    if ("complainTime".Equals(field.Trim())){ 
                        isSetValue = false;
                        String complainTime = iprot.ReadString();
                        structs.SetComplainTime(complainTime); 
                    }
                    if ("custAddress".Equals(field.Trim())){ 
                        isSetValue = false;
                        String custAddress = iprot.ReadString();
                        structs.SetCustAddress(custAddress); 
                    }
                    if ("complainType".Equals(field.Trim())){ 
                        isSetValue = false;
                        String complainType = iprot.ReadString();
                        structs.SetComplainType(complainType); 
                    }
                    if ("complainSource".Equals(field.Trim())){ 
                        isSetValue = false;
                        String complainSource = iprot.ReadString();
                        structs.SetComplainSource(complainSource); 
                    }
                    if ("workType".Equals(field.Trim())){ 
                        isSetValue = false;
                        String workType = iprot.ReadString();
                        structs.SetWorkType(workType); 
                    }
                    if ("workStatus".Equals(field.Trim())){ 
                        isSetValue = false;
                        String workStatus = iprot.ReadString();
                        structs.SetWorkStatus(workStatus); 
                    }
                    if ("complainLevel".Equals(field.Trim())){ 
                        isSetValue = false;
                        String complainLevel = iprot.ReadString();
                        structs.SetComplainLevel(complainLevel); 
                    }
                    if ("dealTime".Equals(field.Trim())){ 
                        isSetValue = false;
                        String dealTime = iprot.ReadString();
                        structs.SetDealTime(dealTime); 
                    }
                    if ("repluLogList".Equals(field.Trim())){ 
                        isSetValue = false;
                        // repluLogList is read as one string value, not as a protocol list.
                        String repluLogList = iprot.ReadString();
                        structs.SetRepluLogList(repluLogList); 
                    }
                    if ("commodityNum".Equals(field.Trim())){ 
                        isSetValue = false;
                        // commodityNum is read as a plain int and then stored into the int?
                        // property, so a received 0 is kept as 0 and not treated as absent.
                        int commodityNum = iprot.ReadI32();
                        structs.SetCommodityNum(commodityNum); 
                    }
                    if ("specInfo".Equals(field.Trim())){ 
                        isSetValue = false;
                        String specInfo = iprot.ReadString();
                        structs.SetSpecInfo(specInfo); 
                    }
                    if ("templateId".Equals(field.Trim())){ 
                        isSetValue = false;
                        // Like commodityNum, templateId is read with ReadI32.
                        int templateId = iprot.ReadI32();
                        structs.SetTemplateId(templateId); 
                    }
                    if ("templateName".Equals(field.Trim())){ 
                        isSetValue = false;
                        String templateName = iprot.ReadString();
                        structs.SetTemplateName(templateName); 
                    }
                    if ("afterTempName".Equals(field.Trim())){ 
                        isSetValue = false;
                        String afterTempName = iprot.ReadString();
                        structs.SetAfterTempName(afterTempName); 
                    }
                    if ("afterTemRemark".Equals(field.Trim())){ 
                        isSetValue = false;
                        String afterTemRemark = iprot.ReadString();
                        structs.SetAfterTemRemark(afterTemRemark); 
                    }
                    if ("afterTempId".Equals(field.Trim())){ 
                        isSetValue = false;
                        // afterTempId is the third and last field read with ReadI32.
                        int afterTempId = iprot.ReadI32();
                        structs.SetAfterTempId(afterTempId); 
                    }

                    if (isSetValue)
                    {
                        // Unrecognised names, such as a misspelt or differently cased one, are
                        // skipped so their values are consumed and the loop stays on field
                        // boundaries.
                        ProtocolUtil.skip(iprot); 
                    }
                    iprot.ReadFieldEnd();
                }
                // Read checks no required fields. A struct holding only merchantId is accepted
                // here, even though Write would reject the same object.
                iprot.ReadStructEnd();

                Validate(structs);

            }
            else
            {
                throw new OspException();
            }
        }

        public void Write(CupSupplyCreateCustWorkRequest structs, Protocol oprot)

        {
            Validate(structs);
                
            // Fields are written in a fixed order that follows the class declarations. A null
            // required field throws after the earlier fields have already gone to oprot, so the
            // struct is left without WriteFieldStop or WriteStructEnd. For example, with
            // merchantId and workId set but orderId null, the stream holds the struct begin,
            // merchantId and workId before the exception.
            oprot.WriteStructBegin();
            

            if (structs.GetMerchantId() != null)
            {
                

                oprot.WriteFieldBegin("merchantId");
                oprot.WriteString(structs.GetMerchantId());
                oprot.WriteFieldEnd();
            }
            else
            {  
                // The exception message names the missing field. An empty string is not null and
                // passes this check.
                throw new ArgumentException("merchantId can not be null!");        
            } 
            if (structs.GetWorkId() != null)
            {
                

                oprot.WriteFieldBegin("workId");
                oprot.WriteString(structs.GetWorkId());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("workId can not be null!");        
            } 
            if (structs.GetOrderId() != null)
            {
                

                oprot.WriteFieldBegin("orderId");
                oprot.WriteString(structs.GetOrderId());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("orderId can not be null!");        
            } 
            if (structs.GetCommodityId() != null)
            {
                

                oprot.WriteFieldBegin("commodityId");
                oprot.WriteString(structs.GetCommodityId());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("commodityId can not be null!");        
            } 
            if (structs.GetCustName() != null)
            {
                

                oprot.WriteFieldBegin("custName");
                oprot.WriteString(structs.GetCustName());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("custName can not be null!");        
            } 
            if (structs.GetCustDeviceNo() != null)
            {
                

                oprot.WriteFieldBegin("custDeviceNo");
                oprot.WriteString(structs.GetCustDeviceNo());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("custDeviceNo can not be null!");        
            } 
            if (structs.GetComplainTime() != null)
            {
                

                oprot.WriteFieldBegin("complainTime");
                oprot.WriteString(structs.GetComplainTime());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("complainTime can not be null!");        
            } 
            // custAddress has no else branch, so a null leaves the field out and writing
            // continues.
            if (structs.GetCustAddress() != null)
            {
                

                oprot.WriteFieldBegin("custAddress");
                oprot.WriteString(structs.GetCustAddress());
                oprot.WriteFieldEnd();
            }
            if (structs.GetComplainType() != null)
            {
                

                oprot.WriteFieldBegin("complainType");
                oprot.WriteString(structs.GetComplainType());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("complainType can not be null!");        
            } 
            if (structs.GetComplainSource() != null)
            {
                

                oprot.WriteFieldBegin("complainSource");
                oprot.WriteString(structs.GetComplainSource());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("complainSource can not be null!");        
            } 
            if (structs.GetWorkType() != null)
            {
                

                oprot.WriteFieldBegin("workType");
                oprot.WriteString(structs.GetWorkType());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("workType can not be null!");        
            } 
            if (structs.GetWorkStatus() != null)
            {
                

                oprot.WriteFieldBegin("workStatus");
                oprot.WriteString(structs.GetWorkStatus());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("workStatus can not be null!");        
            } 
            if (structs.GetComplainLevel() != null)
            {
                

                oprot.WriteFieldBegin("complainLevel");
                oprot.WriteString(structs.GetComplainLevel());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("complainLevel can not be null!");        
            } 
            if (structs.GetDealTime() != null)
            {
                

                oprot.WriteFieldBegin("dealTime");
                oprot.WriteString(structs.GetDealTime());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("dealTime can not be null!");        
            } 
            if (structs.GetRepluLogList() != null)
            {
                

                oprot.WriteFieldBegin("repluLogList");
                oprot.WriteString(structs.GetRepluLogList());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("repluLogList can not be null!");        
            } 
            // commodityNum is the first required int field. A value of 0 passes the null check and
            // is written.
            if (structs.GetCommodityNum() != null)
            {
                

                oprot.WriteFieldBegin("commodityNum");
                // The cast unwraps the int? value and is reached only when it is not null.
                oprot.WriteI32((int)structs.GetCommodityNum());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("commodityNum can not be null!");        
            } 
            // specInfo is optional, like custAddress, so a null does not stop the write.
            if (structs.GetSpecInfo() != null)
            {
                

                oprot.WriteFieldBegin("specInfo");
                oprot.WriteString(structs.GetSpecInfo());
                oprot.WriteFieldEnd();
            }
            // templateId must be set even though afterTempId need not be; a null here throws after
            // any earlier fields have been written.
            if (structs.GetTemplateId() != null)
            {
                

                oprot.WriteFieldBegin("templateId");
                oprot.WriteI32((int)structs.GetTemplateId());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("templateId can not be null!");        
            } 
            if (structs.GetTemplateName() != null)
            {
                

                oprot.WriteFieldBegin("templateName");
                oprot.WriteString(structs.GetTemplateName());
                oprot.WriteFieldEnd();
            }
            else
            {  
                throw new ArgumentException("templateName can not be null!");        
            } 
            // afterTempName, afterTemRemark and afterTempId are the last three fields and all
            // optional, so once every required field is set, no ArgumentException can arise below.
            if (structs.GetAfterTempName() != null)
            {
                

                oprot.WriteFieldBegin("afterTempName");
                oprot.WriteString(structs.GetAfterTempName());
                oprot.WriteFieldEnd();
            }
            if (structs.GetAfterTemRemark() != null)
            {
                

                oprot.WriteFieldBegin("afterTemRemark");
                oprot.WriteString(structs.GetAfterTemRemark());
                oprot.WriteFieldEnd();
            }
            if (structs.GetAfterTempId() != null)
            {
                

                oprot.WriteFieldBegin("afterTempId");
                oprot.WriteI32((int)structs.GetAfterTempId());
                oprot.WriteFieldEnd();
            }

            // WriteFieldStop and WriteStructEnd run only when no required field was null.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(CupSupplyCreateCustWorkRequest bean)
        {

        }
    }
}
