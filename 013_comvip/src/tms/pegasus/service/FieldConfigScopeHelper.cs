/*
 * Serializes a FieldConfigScope by field name through its GetCode/SetCode and GetDesc/SetDesc
 * accessors. Read sets whichever of code and desc arrives, skips other names, and throws
 * OspException if no struct begins. Write sends each non-null value and then a field stop, so an
 * object with both values null still yields an empty struct. Validate is empty, so neither
 * direction requires either field.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.tms.pegasus.service
{
    public class FieldConfigScopeHelper : TBeanSerializer<FieldConfigScope>
    {

        public static FieldConfigScopeHelper getInstance(){
            
          return OBJ;
        }

        public void Read(FieldConfigScope structs, Protocol iprot){
            
            string field = iprot.ReadStructBegin();
            if (field != null){
                
                while (true){
                    
                    string field1 = iprot.ReadFieldBegin();
                    if (field1 == null){
                        
                        break;
                    }
                    bool isSkip = true;
                    
                    // Names are trimmed and compared case-sensitively. A repeated code or desc
                    // field overwrites the earlier value.
                    if ("code".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_code = iprot.ReadString();
                                structs.SetCode(I_code);
                                                    }
                    if ("desc".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_desc = iprot.ReadString();
                                structs.SetDesc(I_desc);
                                                    }
                    if (isSkip){
                        
                        // Skipping consumes the unknown value so that the next ReadFieldBegin
                        // starts at a field name.
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                
                Validate(structs);
                
            }else{
				throw new OspException();
			}
            
        }

        public void Write(FieldConfigScope structs, Protocol oprot){
            
            // Validate runs first but checks nothing, so both fields are optional on write.
            Validate(structs);
            
            oprot.WriteStructBegin();
            if(structs.GetCode() != null){
                oprot.WriteFieldBegin("code");
                oprot.WriteString(structs.GetCode());
                oprot.WriteFieldEnd();
            }
            if(structs.GetDesc() != null){
                oprot.WriteFieldBegin("desc");
                oprot.WriteString(structs.GetDesc());
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();

        }

        public void Validate(FieldConfigScope bean){
            
            
        }
        /// <summary>
        /// The single shared instance returned by getInstance. The helper holds no state from one
        /// call to the next.
        /// </summary>
        static public FieldConfigScopeHelper OBJ = new FieldConfigScopeHelper();
    }
} 
