/*
 * Moves a GetChannelUrlByTypeResponse to and from an OSP Protocol stream. Read walks the struct's
 * fields: it decodes code as a 32-bit integer and msg as a string, hands data to
 * GetChannelUrlByTypeDataHelper as a nested struct, and skips any other name. Write emits the
 * non-null fields in the order code, msg, data, and nests data through the same helper. Because
 * the nested helper reads or writes a whole inner struct, the outer loop picks up again at the
 * next field once it returns.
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
    /// GetChannelUrlByTypeResponseHelper
    ///</summary>
    public class GetChannelUrlByTypeResponseHelper : TBeanSerializer<GetChannelUrlByTypeResponse>
    {

        public static GetChannelUrlByTypeResponseHelper OBJ = new GetChannelUrlByTypeResponseHelper();

        public static GetChannelUrlByTypeResponseHelper getInstance(){
            return OBJ;
        }

        public void Read(GetChannelUrlByTypeResponse structs,Protocol iprot){
            
            string field;
            
            string structName = iprot.ReadStructBegin();
            if (structName == null){
                // Thrown before any field is read when the stream is not at a struct.
                throw new OspException();
            }
            
            while (true){
                
                field = iprot.ReadFieldBegin();
                if (field == null){
                    break;
                }
                
                bool isSkip = true;    
                
                if("code".Equals(field.Trim())){

                    isSkip = false;
                        
                    // Read as a plain int, so once this field appears, SetCode never receives
                    // null.
                    int code = iprot.ReadI32(); 
                    
                    structs.SetCode(code);
                    
                }if("msg".Equals(field.Trim())){

                    isSkip = false;
                        
                    string msg = iprot.ReadString(); 
                    
                    structs.SetMsg(msg);
                    
                }if("data".Equals(field.Trim())){

                    isSkip = false;

                    // A new data object is created for each occurrence of the field, and
                    // GetChannelUrlByTypeDataHelper fills it from the inner struct before the
                    // outer ReadFieldEnd runs.
                    GetChannelUrlByTypeData data = new GetChannelUrlByTypeData();
                    GetChannelUrlByTypeDataHelper.getInstance().Read(data,iprot);
                    
                    structs.SetData(data);
                    
                }
                    
               
                 // Unknown fields are skipped so that the following field header is read from the
                 // right position.
                 if(isSkip){
                    ProtocolUtil.skip(iprot);
                }

                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            Validate(structs);
        }

        public void Write(GetChannelUrlByTypeResponse structs,Protocol oprot){    
            
            Validate(structs);

            oprot.WriteStructBegin();
            
            
            if(structs.GetCode() != null){
                  
                 oprot.WriteFieldBegin("code");
                 // Cast after the null check; a code of 0 is still written, because only null is
                 // left out.
                 oprot.WriteI32((int)structs.GetCode());
                 oprot.WriteFieldEnd();
                 
            }
            
            if(structs.GetMsg() != null){
                  
                 oprot.WriteFieldBegin("msg");
                 oprot.WriteString(structs.GetMsg());
                 oprot.WriteFieldEnd();
                
            }
            
            if(structs.GetData() != null){
                  
                 oprot.WriteFieldBegin("data");
                 // The inner struct is written between this field's begin and end, which mirrors
                 // how Read hands the field to the same helper.
                 GetChannelUrlByTypeDataHelper.getInstance().Write(structs.GetData(),oprot);
                 oprot.WriteFieldEnd();
                
            }
            
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Shared by Read and Write; it is empty, so any combination of the three fields passes.
        /// </summary>
        public void Validate(GetChannelUrlByTypeResponse bean)
        {
        }
    }
}
