/*
 * Serializes and deserializes GetGoodsDetailMarketingRequest over an OSP Protocol stream by field
 * name. Read loops over the struct's fields and dispatches on the trimmed name. Scalars go
 * straight to setters, sizeIdMap is rebuilt from string pairs, commonParams goes to
 * CommonParamsHelper, and unknown names are skipped. Write emits the non-null properties in a
 * fixed order, throws if requestId is null, and ends with a field stop. Both methods call
 * Validate, and callers reach them through the single static instance.
 */
using System;
using Osp.Sdk.Util;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Client;
using Osp.Util.Log;

namespace com.vip.adp.api.open.service{

    ///<summary>
    /// GetGoodsDetailMarketingRequestHelper
    ///</summary>
    public class GetGoodsDetailMarketingRequestHelper : TBeanSerializer<GetGoodsDetailMarketingRequest>
    {

        /// <summary>
        /// Shared, stateless instance handed out by getInstance.
        /// </summary>
        public static GetGoodsDetailMarketingRequestHelper OBJ = new GetGoodsDetailMarketingRequestHelper();

        public static GetGoodsDetailMarketingRequestHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Decodes into the request passed in; properties whose fields do not appear keep their
        /// previous values.
        /// </summary>
        public void Read(GetGoodsDetailMarketingRequest structs,Protocol iprot){
            
            string field;
            
            // A null struct name aborts with OspException before any property is touched.
            string structName = iprot.ReadStructBegin();
            if (structName == null){
                throw new OspException();
            }
            
            while (true){
                
                // A null name ends the field list and breaks the loop; every other field is either
                // decoded or skipped below.
                field = iprot.ReadFieldBegin();
                if (field == null){
                    break;
                }
                
                // Stays true unless one of the name checks matches, in which case the value has
                // already been consumed.
                bool isSkip = true;    
                
                // Names are compared case-sensitively after trimming. The ifs are separate, but
                // because the names differ, only one can match a given field.
                if("goodsId".Equals(field.Trim())){

                    isSkip = false;
                        
                    string goodsId = iprot.ReadString(); 
                    
                    structs.SetGoodsId(goodsId);
                    
                }if("queryDetail".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool queryDetail = iprot.ReadBool(); 
                    
                    structs.SetQueryDetail(queryDetail);
                    
                }if("queryReputation".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool queryReputation = iprot.ReadBool(); 
                    
                    structs.SetQueryReputation(queryReputation);
                    
                }if("queryStoreServiceCapability".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool queryStoreServiceCapability = iprot.ReadBool(); 
                    
                    structs.SetQueryStoreServiceCapability(queryStoreServiceCapability);
                    
                }if("queryStock".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool queryStock = iprot.ReadBool(); 
                    
                    structs.SetQueryStock(queryStock);
                    
                }if("queryPrepay".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool queryPrepay = iprot.ReadBool(); 
                    
                    structs.SetQueryPrepay(queryPrepay);
                    
                }if("chanTag".Equals(field.Trim())){

                    isSkip = false;
                        
                    string chanTag = iprot.ReadString(); 
                    
                    structs.SetChanTag(chanTag);
                    
                }if("extendBySpu".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool extendBySpu = iprot.ReadBool(); 
                    
                    structs.SetExtendBySpu(extendBySpu);
                    
                }if("requestId".Equals(field.Trim())){

                    isSkip = false;
                        
                    string requestId = iprot.ReadString(); 
                    
                    structs.SetRequestId(requestId);
                    
                }if("sizeIdMap".Equals(field.Trim())){

                    isSkip = false;

                    // A new dictionary is built for each occurrence of the field, so a repeated
                    // sizeIdMap field replaces the earlier map rather than merging with it.
                    Dictionary<string,string> sizeIdMap = new Dictionary<string,string>();
                    iprot.ReadMapBegin();

                    // Entries are read as key string then value string. The loop has no count and
                    // ends only when a read or an Add throws.
                    while (true){
                    try{
                        string _key0;
                        string _val1;
                        
                        _key0 = iprot.ReadString();
                        
                        _val1 = iprot.ReadString();
                        
                        // Dictionary.Add throws on a key that is already present, and that
                        // exception also ends the loop, so entries after a duplicate key are not
                        // added.
                        sizeIdMap.Add(_key0,_val1);
                        
                    }
                    catch(System.Exception){
                        // Any exception is caught here, so the map read never propagates an error;
                        // control goes to ReadMapEnd with whatever entries were collected.
                        break;
                    }
                  }
                  // Closes the map before the partly or fully filled dictionary is stored on the
                  // request.
                  iprot.ReadMapEnd();
                    structs.SetSizeIdMap(sizeIdMap);
                    
                }if("extendSku".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool extendSku = iprot.ReadBool(); 
                    
                    structs.SetExtendSku(extendSku);
                    
                }if("commonParams".Equals(field.Trim())){

                    isSkip = false;

                    // The nested struct is decoded by CommonParamsHelper into a new CommonParams,
                    // which then replaces any earlier value.
                    CommonParams commonParams = new CommonParams();
                    CommonParamsHelper.getInstance().Read(commonParams,iprot);
                    
                    structs.SetCommonParams(commonParams);
                    
                }if("queryCpsInfo".Equals(field.Trim())){

                    isSkip = false;
                        
                    // Read as a 32-bit int and stored in the nullable property.
                    int queryCpsInfo = iprot.ReadI32(); 
                    
                    structs.SetQueryCpsInfo(queryCpsInfo);
                    
                }if("querySubsidyActFlag".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool querySubsidyActFlag = iprot.ReadBool(); 
                    
                    structs.SetQuerySubsidyActFlag(querySubsidyActFlag);
                    
                }if("openId".Equals(field.Trim())){

                    isSkip = false;
                        
                    string openId = iprot.ReadString(); 
                    
                    structs.SetOpenId(openId);
                    
                }if("realCall".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool realCall = iprot.ReadBool(); 
                    
                    structs.SetRealCall(realCall);
                    
                }
                    
               
                 // Only fields that no branch consumed are skipped, which keeps the stream aligned
                 // for the next ReadFieldBegin.
                 if(isSkip){
                    ProtocolUtil.skip(iprot);
                }

                // Runs for every field, decoded or skipped, to pair with ReadFieldBegin.
                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            // Validate runs once all fields are in; its body is empty.
            Validate(structs);
        }

        /// <summary>
        /// Writes in a fixed order. Every property except requestId is optional and left out when
        /// null; a null requestId throws after the earlier fields have already been written to
        /// oprot.
        /// </summary>
        public void Write(GetGoodsDetailMarketingRequest structs,Protocol oprot){    
            
            Validate(structs);

            oprot.WriteStructBegin();
            
            
            if(structs.GetGoodsId() != null){
                  
                 oprot.WriteFieldBegin("goodsId");
                 oprot.WriteString(structs.GetGoodsId());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetQueryDetail() != null){
                  
                 oprot.WriteFieldBegin("queryDetail");
                 // The cast is safe after the null check; false is still written, because only
                 // null is left out.
                 oprot.WriteBool((bool)structs.GetQueryDetail());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetQueryReputation() != null){
                  
                 oprot.WriteFieldBegin("queryReputation");
                 oprot.WriteBool((bool)structs.GetQueryReputation());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetQueryStoreServiceCapability() != null){
                  
                 oprot.WriteFieldBegin("queryStoreServiceCapability");
                 oprot.WriteBool((bool)structs.GetQueryStoreServiceCapability());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetQueryStock() != null){
                  
                 oprot.WriteFieldBegin("queryStock");
                 oprot.WriteBool((bool)structs.GetQueryStock());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetQueryPrepay() != null){
                  
                 oprot.WriteFieldBegin("queryPrepay");
                 oprot.WriteBool((bool)structs.GetQueryPrepay());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetChanTag() != null){
                  
                 oprot.WriteFieldBegin("chanTag");
                 oprot.WriteString(structs.GetChanTag());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetExtendBySpu() != null){
                  
                 oprot.WriteFieldBegin("extendBySpu");
                 oprot.WriteBool((bool)structs.GetExtendBySpu());
                 oprot.WriteFieldEnd();
                 
            }
            
            // Unlike the other fields, requestId has an else branch, so a null value stops the
            // write instead of being left out.
            if(structs.GetRequestId() != null){
                  
                 oprot.WriteFieldBegin("requestId");
                 oprot.WriteString(structs.GetRequestId());
                 oprot.WriteFieldEnd();
                
            }else{
                // Thrown midway through the struct, so goodsId and the earlier switches may
                // already be in the output when this fires.
                throw new System.ArgumentException("requestId can not be null!");
            }
            
            if(structs.GetSizeIdMap() != null){
                  
                 oprot.WriteFieldBegin("sizeIdMap");
                 oprot.WriteMapBegin();
                 
                 // Each entry is written as a key string followed by a value string, the same
                 // pairing Read expects. An empty map produces just the map begin and end.
                 foreach(KeyValuePair<string, string> _iter4 in structs.GetSizeIdMap())
                 {
                    string _key5 = _iter4.Key;
                    string _val6 = _iter4.Value;
                    oprot.WriteString(_key5);
                    oprot.WriteString(_val6);
                 }

                 oprot.WriteMapEnd();
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetExtendSku() != null){
                  
                 oprot.WriteFieldBegin("extendSku");
                 oprot.WriteBool((bool)structs.GetExtendSku());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetCommonParams() != null){
                  
                 oprot.WriteFieldBegin("commonParams");
                 // The nested struct is written by CommonParamsHelper between this field's begin
                 // and end, matching how Read decodes it.
                 CommonParamsHelper.getInstance().Write(structs.GetCommonParams(),oprot);
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetQueryCpsInfo() != null){
                  
                 oprot.WriteFieldBegin("queryCpsInfo");
                 // Written as a 32-bit integer to match the ReadI32 in Read.
                 oprot.WriteI32((int)structs.GetQueryCpsInfo());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetQuerySubsidyActFlag() != null){
                  
                 oprot.WriteFieldBegin("querySubsidyActFlag");
                 oprot.WriteBool((bool)structs.GetQuerySubsidyActFlag());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetOpenId() != null){
                  
                 oprot.WriteFieldBegin("openId");
                 oprot.WriteString(structs.GetOpenId());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetRealCall() != null){
                  
                 oprot.WriteFieldBegin("realCall");
                 oprot.WriteBool((bool)structs.GetRealCall());
                 oprot.WriteFieldEnd();
                 
            }
            
            // The stop marker ends the field list before the struct is closed.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Called at the end of Read and the start of Write; it is empty, so it rejects nothing.
        /// </summary>
        public void Validate(GetGoodsDetailMarketingRequest bean)
        {
        }
    }
}
