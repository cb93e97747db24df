/*
 * Serializes TmsOrderVendorQueryResponse, handing the header to TmsResponseHeaderHelper and the
 * model to TmsOrderVendorQueryModelHelper on the same protocol object. Read takes either field in
 * any order and skips other names. Write requires the header and leaves out a null model.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.tms.chollima.service.vop
{
    public class TmsOrderVendorQueryResponseHelper : TBeanSerializer<TmsOrderVendorQueryResponse>
    {

        public static TmsOrderVendorQueryResponseHelper getInstance(){
            
          return OBJ;
        }

        /// <summary>
        /// Fills the passed response in place. A field absent from the input keeps its old value.
        /// </summary>
        public void Read(TmsOrderVendorQueryResponse structs, Protocol iprot){
            
            string field = iprot.ReadStructBegin();
            if (field != null){
                
                while (true){
                    
                    string field1 = iprot.ReadFieldBegin();
                    if (field1 == null){
                        
                        break;
                    }
                    bool isSkip = true;
                    
                    if ("tms_response_header".Equals(field1.Trim())){
                        
                                isSkip = false;
                                // Each occurrence decodes into a new header object, so values from
                                // a header previously held by structs are not mixed into it.
                                TmsResponseHeader I_tms_response_header = new TmsResponseHeader();
                                TmsResponseHeaderHelper.getInstance().Read(I_tms_response_header, iprot);
                                structs.SetTms_response_header(I_tms_response_header);
                                                    }
                    if ("model".Equals(field1.Trim())){
                        
                                isSkip = false;
                                // The model follows the same pattern: its helper fills a new
                                // TmsOrderVendorQueryModel and returns only after consuming the
                                // inner struct's end.
                                TmsOrderVendorQueryModel I_model = new TmsOrderVendorQueryModel();
                                TmsOrderVendorQueryModelHelper.getInstance().Read(I_model, iprot);
                                structs.SetModel(I_model);
                                                    }
                    if (isSkip){
                        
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

        public void Write(TmsOrderVendorQueryResponse structs, Protocol oprot){
            
            Validate(structs);
            
            oprot.WriteStructBegin();
            // A missing header throws ArgumentException after WriteStructBegin has already gone to
            // oprot.
            if(structs.GetTms_response_header() != null){
                oprot.WriteFieldBegin("tms_response_header");
                TmsResponseHeaderHelper.getInstance().Write(structs.GetTms_response_header(), oprot);
                oprot.WriteFieldEnd();
            }else{
                throw new System.ArgumentException("tms_response_header can not be null!");
}
            // The model is optional. When it is present, its helper writes every non-null model
            // field and requires none of them.
            if(structs.GetModel() != null){
                oprot.WriteFieldBegin("model");
                TmsOrderVendorQueryModelHelper.getInstance().Write(structs.GetModel(), oprot);
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();

        }

        public void Validate(TmsOrderVendorQueryResponse bean){
            
            
        }
        static public TmsOrderVendorQueryResponseHelper OBJ = new TmsOrderVendorQueryResponseHelper();
    }
}
