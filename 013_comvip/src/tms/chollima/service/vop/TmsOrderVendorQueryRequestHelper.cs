/*
 * Serializes TmsOrderVendorQueryRequest by field name and hands the nested header to
 * TmsRequestHeaderHelper on the same protocol object. Read accepts whatever subset of the five
 * fields arrives and skips unknown names. Write is stricter and throws ArgumentException when the
 * header, order_type or vendor_code is null. Validate is empty, so the checks inside Write are the
 * only rules applied.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.tms.chollima.service.vop
{
    /**
     * 根据订单号查询信息
     */
    public class TmsOrderVendorQueryRequestHelper : TBeanSerializer<TmsOrderVendorQueryRequest>
    {

        public static TmsOrderVendorQueryRequestHelper getInstance(){
            
          return OBJ;
        }

        /// <summary>
        /// Enforces none of Write's required fields. A request decoded here can lack its header and
        /// fail only when it is written again.
        /// </summary>
        public void Read(TmsOrderVendorQueryRequest structs, Protocol iprot){
            
            string field = iprot.ReadStructBegin();
            if (field != null){
                
                while (true){
                    
                    string field1 = iprot.ReadFieldBegin();
                    if (field1 == null){
                        
                        break;
                    }
                    bool isSkip = true;
                    
                    if ("tms_request_header".Equals(field1.Trim())){
                        
                                isSkip = false;
                                // A fresh header is created for each occurrence and filled by the
                                // nested helper. That helper reads the whole inner struct from
                                // iprot, end marker included, before this loop calls ReadFieldEnd.
                                TmsRequestHeader I_tms_request_header = new TmsRequestHeader();
                                TmsRequestHeaderHelper.getInstance().Read(I_tms_request_header, iprot);
                                structs.SetTms_request_header(I_tms_request_header);
                                                    }
                    if ("tms_order_no".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_tms_order_no = iprot.ReadString();
                                structs.SetTms_order_no(I_tms_order_no);
                                                    }
                    if ("order_type".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_order_type = iprot.ReadString();
                                structs.SetOrder_type(I_order_type);
                                                    }
                    if ("vendor_code".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_vendor_code = iprot.ReadString();
                                structs.SetVendor_code(I_vendor_code);
                                                    }
                    if ("vendor_order_no".Equals(field1.Trim())){
                        
                                isSkip = false;
                                string I_vendor_order_no = iprot.ReadString();
                                structs.SetVendor_order_no(I_vendor_order_no);
                                                    }
                    if (isSkip){
                        
                        // Consumes the value of an unrecognized field so that reading stays
                        // aligned on the next field name.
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

        public void Write(TmsOrderVendorQueryRequest structs, Protocol oprot){
            
            Validate(structs);
            
            oprot.WriteStructBegin();
            // Checks run in field order, so for a null required field the exception comes after
            // the struct start and any earlier fields have already reached oprot. For example, a
            // request with a header and an order number but no order_type throws after those two
            // fields are written.
            if(structs.GetTms_request_header() != null){
                oprot.WriteFieldBegin("tms_request_header");
                // Between this field's begin and end, the nested helper writes its own struct
                // start, fields, stop and end. It throws first if the header's caller or
                // request_time is null.
                TmsRequestHeaderHelper.getInstance().Write(structs.GetTms_request_header(), oprot);
                oprot.WriteFieldEnd();
            }else{
                throw new System.ArgumentException("tms_request_header can not be null!");
}
            // tms_order_no and vendor_order_no are optional, and a null value is simply left out.
            if(structs.GetTms_order_no() != null){
                oprot.WriteFieldBegin("tms_order_no");
                oprot.WriteString(structs.GetTms_order_no());
                oprot.WriteFieldEnd();
            }
            if(structs.GetOrder_type() != null){
                oprot.WriteFieldBegin("order_type");
                oprot.WriteString(structs.GetOrder_type());
                oprot.WriteFieldEnd();
            }else{
                throw new System.ArgumentException("order_type can not be null!");
            }
            if(structs.GetVendor_code() != null){
                oprot.WriteFieldBegin("vendor_code");
                oprot.WriteString(structs.GetVendor_code());
                oprot.WriteFieldEnd();
            }else{
                throw new System.ArgumentException("vendor_code can not be null!");
            }
            if(structs.GetVendor_order_no() != null){
                oprot.WriteFieldBegin("vendor_order_no");
                oprot.WriteString(structs.GetVendor_order_no());
                oprot.WriteFieldEnd();
            }
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();

        }

        public void Validate(TmsOrderVendorQueryRequest bean){
            
            
        }
        static public TmsOrderVendorQueryRequestHelper OBJ = new TmsOrderVendorQueryRequestHelper();
    }
}
