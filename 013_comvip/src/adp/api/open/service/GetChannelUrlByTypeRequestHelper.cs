/*
 * Converts a GetChannelUrlByTypeRequest to and from an OSP Protocol stream, matching fields by
 * name rather than by position. Read consumes one struct, compares each trimmed field name with
 * the known names, calls the matching setter, and skips any field it does not know. Write emits
 * each non-null property as a named field in a fixed order and ends with a field stop. Both
 * methods run Validate and are reached through the shared static instance, so the names used in
 * Read and Write must agree for a value to survive a round trip.
 */
using System;
using Osp.Sdk.Util;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Transport;
using Osp.Sdk.Base;
using Osp.Sdk.Client;
using Osp.Util.Log;

namespace com.vip.adp.api.open.service{
    ///<summary>
    /// GetChannelUrlByTypeRequestHelper
    ///</summary>
    public class GetChannelUrlByTypeRequestHelper : TBeanSerializer<GetChannelUrlByTypeRequest>
    {

        /// <summary>
        /// Shared instance returned by getInstance; the helper has no instance fields, so one
        /// object can serve every caller.
        /// </summary>
        public static GetChannelUrlByTypeRequestHelper OBJ = new GetChannelUrlByTypeRequestHelper();

        public static GetChannelUrlByTypeRequestHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Fills an already-created request in place; any property whose field is missing from the
        /// stream keeps the value it had before the call.
        /// </summary>
        public void Read(GetChannelUrlByTypeRequest structs,Protocol iprot){
            
            string field;
            
            // A null struct name means the stream is not at a struct, so the method throws before
            // reading any field.
            string structName = iprot.ReadStructBegin();
            if (structName == null){
                throw new OspException();
            }
            
            while (true){
                
                // A null field name marks the end of the field list and is the only way out of
                // this loop.
                field = iprot.ReadFieldBegin();
                if (field == null){
                    break;
                }
                
                // The flag stays true unless a name below matches, so an unrecognised field is
                // passed to ProtocolUtil.skip and the stream stays lined up for the next field.
                bool isSkip = true;    
                
                // The checks are separate ifs, not else-ifs, but the names are all distinct, so at
                // most one branch consumes the value. The comparison is case-sensitive and ignores
                // surrounding whitespace in the incoming name.
                if("type".Equals(field.Trim())){

                    isSkip = false;
                        
                    // The enum travels as its name string, and
                    // GetChannelUrlByTypeEnumUtil.FindByName turns that text back into the
                    // nullable enum that SetType takes.
                    GetChannelUrlByTypeEnum? type = GetChannelUrlByTypeEnumUtil.FindByName(iprot.ReadString()); 
                    
                    structs.SetType(type);
                    
                }if("ucode".Equals(field.Trim())){

                    isSkip = false;
                        
                    string ucode = iprot.ReadString(); 
                    
                    structs.SetUcode(ucode);
                    
                }if("commissionDiscountRate".Equals(field.Trim())){

                    isSkip = false;
                        
                    string commissionDiscountRate = iprot.ReadString(); 
                    
                    structs.SetCommissionDiscountRate(commissionDiscountRate);
                    
                }if("subsidyDiscountRate".Equals(field.Trim())){

                    isSkip = false;
                        
                    string subsidyDiscountRate = iprot.ReadString(); 
                    
                    structs.SetSubsidyDiscountRate(subsidyDiscountRate);
                    
                }if("statParam".Equals(field.Trim())){

                    isSkip = false;
                        
                    string statParam = iprot.ReadString(); 
                    
                    structs.SetStatParam(statParam);
                    
                }if("chanTag".Equals(field.Trim())){

                    isSkip = false;
                        
                    string chanTag = iprot.ReadString(); 
                    
                    structs.SetChanTag(chanTag);
                    
                }if("requestId".Equals(field.Trim())){

                    isSkip = false;
                        
                    string requestId = iprot.ReadString(); 
                    
                    structs.SetRequestId(requestId);
                    
                }if("userId".Equals(field.Trim())){

                    isSkip = false;
                        
                    string userId = iprot.ReadString(); 
                    
                    structs.SetUserId(userId);
                    
                }if("appKey".Equals(field.Trim())){

                    isSkip = false;
                        
                    string appKey = iprot.ReadString(); 
                    
                    structs.SetAppKey(appKey);
                    
                }if("compressShortUrl".Equals(field.Trim())){

                    isSkip = false;
                        
                    // Boolean fields are read as plain bool and widened into the nullable setter,
                    // so a property is never null once its field has appeared.
                    bool compressShortUrl = iprot.ReadBool(); 
                    
                    structs.SetCompressShortUrl(compressShortUrl);
                    
                }if("generateByUcode".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool generateByUcode = iprot.ReadBool(); 
                    
                    structs.SetGenerateByUcode(generateByUcode);
                    
                }if("openId".Equals(field.Trim())){

                    isSkip = false;
                        
                    string openId = iprot.ReadString(); 
                    
                    structs.SetOpenId(openId);
                    
                }if("realCall".Equals(field.Trim())){

                    isSkip = false;
                        
                    bool realCall = iprot.ReadBool(); 
                    
                    structs.SetRealCall(realCall);
                    
                }
                    
               
                 // This runs only when no branch above consumed the value; without it, the unread
                 // bytes would be taken as the next field header.
                 if(isSkip){
                    ProtocolUtil.skip(iprot);
                }

                // Each field is closed whether it was decoded or skipped, so begin and end calls
                // stay paired.
                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            // Validate runs after the struct is closed; its body is empty, so any mix of fields is
            // accepted.
            Validate(structs);
        }

        /// <summary>
        /// Validate runs first, then only non-null properties are written, so a request with every
        /// property null produces a struct that holds just the field stop.
        /// </summary>
        public void Write(GetChannelUrlByTypeRequest structs,Protocol oprot){    
            
            Validate(structs);

            oprot.WriteStructBegin();
            
            
            if(structs.GetType() != null){
                  
                 oprot.WriteFieldBegin("type");
                 // The enum is written as its ToString text, which Read maps back through
                 // FindByName.
                 oprot.WriteString(structs.GetType().ToString());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetUcode() != null){
                  
                 oprot.WriteFieldBegin("ucode");
                 oprot.WriteString(structs.GetUcode());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetCommissionDiscountRate() != null){
                  
                 oprot.WriteFieldBegin("commissionDiscountRate");
                 oprot.WriteString(structs.GetCommissionDiscountRate());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetSubsidyDiscountRate() != null){
                  
                 oprot.WriteFieldBegin("subsidyDiscountRate");
                 oprot.WriteString(structs.GetSubsidyDiscountRate());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetStatParam() != null){
                  
                 oprot.WriteFieldBegin("statParam");
                 oprot.WriteString(structs.GetStatParam());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetChanTag() != null){
                  
                 oprot.WriteFieldBegin("chanTag");
                 oprot.WriteString(structs.GetChanTag());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetRequestId() != null){
                  
                 oprot.WriteFieldBegin("requestId");
                 oprot.WriteString(structs.GetRequestId());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetUserId() != null){
                  
                 oprot.WriteFieldBegin("userId");
                 oprot.WriteString(structs.GetUserId());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetAppKey() != null){
                  
                 oprot.WriteFieldBegin("appKey");
                 oprot.WriteString(structs.GetAppKey());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetCompressShortUrl() != null){
                  
                 oprot.WriteFieldBegin("compressShortUrl");
                 // The cast to bool cannot fail here because the null check above has already
                 // passed. The same holds for the other nullable bool fields.
                 oprot.WriteBool((bool)structs.GetCompressShortUrl());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetGenerateByUcode() != null){
                  
                 oprot.WriteFieldBegin("generateByUcode");
                 oprot.WriteBool((bool)structs.GetGenerateByUcode());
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
            
            // The stop marker closes the field list before the struct itself is closed; Read loops
            // over fields until it sees that end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Called by both Read and Write; its body is empty, so it enforces no rules.
        /// </summary>
        public void Validate(GetChannelUrlByTypeRequest bean)
        {
        }
    }
}
