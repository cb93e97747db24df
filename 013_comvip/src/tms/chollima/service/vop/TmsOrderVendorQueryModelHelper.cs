/*
 * Converts TmsOrderVendorQueryModel to and from the Osp protocol by field name. Read walks the
 * fields of one incoming struct and matches each trimmed name against the nineteen known names.
 * For a match it reads the value with the typed call for that field and stores it through the
 * model's setter; it skips any name it does not know. Write works the other way: it sends each
 * non-null field in a fixed order and ends with a field stop. Both call Validate, which is empty
 * here, so no field is required in either direction.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.tms.chollima.service.vop
{
    /// <summary>
    /// Has no instance fields, so each call works only on the model and protocol passed to it.
    /// </summary>
    public class TmsOrderVendorQueryModelHelper : TBeanSerializer<TmsOrderVendorQueryModel>
    {

        /// <summary>
        /// Returns the static OBJ rather than a new object. OBJ is a public, non-readonly field, so
        /// code that reassigns it changes what every later caller gets.
        /// </summary>
        public static TmsOrderVendorQueryModelHelper getInstance(){
            
          return OBJ;
        }

        /// <summary>
        /// Fills the given model in place. Fields missing from the input keep whatever value the
        /// model already had, so a caller that wants a clean result passes a new model, as
        /// TmsOrderVendorQueryResponseHelper does.
        /// </summary>
        public void Read(TmsOrderVendorQueryModel structs, Protocol iprot){
            
            // A null from ReadStructBegin means there is no struct to read. The else branch turns
            // that into an OspException before any setter runs.
            string field = iprot.ReadStructBegin();
            if (field != null){
                
                while (true){
                    
                    // ReadFieldBegin gives the next field's name, or null once the struct's fields
                    // are used up, which ends the loop.
                    string field1 = iprot.ReadFieldBegin();
                    if (field1 == null){
                        
                        break;
                    }
                    // isSkip starts true and each matching branch clears it. The checks are
                    // separate ifs rather than else-ifs, but every name differs, so at most one
                    // branch matches a given field.
                    bool isSkip = true;
                    
                    // Names are compared after Trim, so " tms_order_no " still matches. The
                    // comparison is case-sensitive, so "TMS_ORDER_NO" falls through to the skip.
                    // If a name arrives twice, the later value overwrites the earlier one.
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
                    if ("order_status".Equals(field1.Trim())){
                        
                        isSkip = false;
                        string I_order_status = iprot.ReadString();
                        structs.SetOrder_status(I_order_status);
                    }
                    if ("vendor_code".Equals(field1.Trim())){
                        
                        isSkip = false;
                        string I_vendor_code = iprot.ReadString();
                        structs.SetVendor_code(I_vendor_code);
                    }
                    if ("vendor_name".Equals(field1.Trim())){
                        
                        isSkip = false;
                        string I_vendor_name = iprot.ReadString();
                        structs.SetVendor_name(I_vendor_name);
                    }
                    if ("vendor_order_no".Equals(field1.Trim())){
                        
                        isSkip = false;
                        string I_vendor_order_no = iprot.ReadString();
                        structs.SetVendor_order_no(I_vendor_order_no);
                    }
                    if ("delivery_node_code_from".Equals(field1.Trim())){
                        
                        isSkip = false;
                        string I_delivery_node_code_from = iprot.ReadString();
                        structs.SetDelivery_node_code_from(I_delivery_node_code_from);
                    }
                    if ("delivery_node_code_to".Equals(field1.Trim())){
                        
                        isSkip = false;
                        string I_delivery_node_code_to = iprot.ReadString();
                        structs.SetDelivery_node_code_to(I_delivery_node_code_to);
                    }
                    if ("add_time".Equals(field1.Trim())){
                        
                        isSkip = false;
                        // The wire holds a 64-bit Unix time, which TimeUtil.FromUnixTime turns
                        // into a DateTime. An add_time field that is present therefore always
                        // leaves a non-null value.
                        DateTime? I_add_time = TimeUtil.FromUnixTime(iprot.ReadI64());
                        structs.SetAdd_time(I_add_time);
                    }
                    if ("merchandise_qty".Equals(field1.Trim())){
                        
                        isSkip = false;
                        int? I_merchandise_qty = iprot.ReadI32();
                        structs.SetMerchandise_qty(I_merchandise_qty);
                    }
                    if ("route_transportation_type".Equals(field1.Trim())){
                        
                        isSkip = false;
                        int? I_route_transportation_type = iprot.ReadI32();
                        structs.SetRoute_transportation_type(I_route_transportation_type);
                    }
                    if ("box_qty".Equals(field1.Trim())){
                        
                        isSkip = false;
                        int? I_box_qty = iprot.ReadI32();
                        structs.SetBox_qty(I_box_qty);
                    }
                    if ("actual_weight".Equals(field1.Trim())){
                        
                        isSkip = false;
                        double? I_actual_weight = iprot.ReadDouble();
                        structs.SetActual_weight(I_actual_weight);
                    }
                    if ("volume".Equals(field1.Trim())){
                        
                        isSkip = false;
                        double? I_volume = iprot.ReadDouble();
                        structs.SetVolume(I_volume);
                    }
                    if ("commodity_brand".Equals(field1.Trim())){
                        
                        isSkip = false;
                        string I_commodity_brand = iprot.ReadString();
                        structs.SetCommodity_brand(I_commodity_brand);
                    }
                    if ("commodity_type".Equals(field1.Trim())){
                        
                        isSkip = false;
                        string I_commodity_type = iprot.ReadString();
                        structs.SetCommodity_type(I_commodity_type);
                    }
                    if ("pay_type".Equals(field1.Trim())){
                        
                        isSkip = false;
                        // Exactly one byte is read for pay_type. Reading any other width here
                        // would shift the reading of every later field.
                        byte? I_pay_type = iprot.ReadByte();
                        structs.SetPay_type(I_pay_type);
                    }
                    if ("cod_price".Equals(field1.Trim())){
                        
                        isSkip = false;
                        double? I_cod_price = iprot.ReadDouble();
                        structs.SetCod_price(I_cod_price);
                    }
                    if ("cycle_box_num".Equals(field1.Trim())){
                        
                        isSkip = false;
                        int? I_cycle_box_num = iprot.ReadI32();
                        structs.SetCycle_box_num(I_cycle_box_num);
                    }
                    // An unknown name still has a value on the wire. ProtocolUtil.skip consumes
                    // it, so the next ReadFieldBegin starts at the following field and not inside
                    // this value.
                    if (isSkip){
                        
                        ProtocolUtil.skip(iprot);
                    }
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                
                // Runs only after the whole struct, end marker included, has been consumed.
                // Because Validate is empty, it rejects nothing.
                Validate(structs);
                
            }else{
				throw new OspException();
			}
            
        }

        /// <summary>
        /// Validate runs before anything is written, so if it ever throws, oprot receives nothing
        /// for this model.
        /// </summary>
        public void Write(TmsOrderVendorQueryModel structs, Protocol oprot){
            
            Validate(structs);
            
            oprot.WriteStructBegin();
            // Every field follows the same pattern. Null means absent and is left out entirely, so
            // the reader keeps its own value for that field. An empty string is not null and is
            // written.
            if(structs.GetTms_order_no() != null){
                oprot.WriteFieldBegin("tms_order_no");
                oprot.WriteString(structs.GetTms_order_no());
                oprot.WriteFieldEnd();
            }
            if(structs.GetOrder_type() != null){
                oprot.WriteFieldBegin("order_type");
                oprot.WriteString(structs.GetOrder_type());
                oprot.WriteFieldEnd();
            }
            if(structs.GetOrder_status() != null){
                oprot.WriteFieldBegin("order_status");
                oprot.WriteString(structs.GetOrder_status());
                oprot.WriteFieldEnd();
            }
            if(structs.GetVendor_code() != null){
                oprot.WriteFieldBegin("vendor_code");
                oprot.WriteString(structs.GetVendor_code());
                oprot.WriteFieldEnd();
            }
            if(structs.GetVendor_name() != null){
                oprot.WriteFieldBegin("vendor_name");
                oprot.WriteString(structs.GetVendor_name());
                oprot.WriteFieldEnd();
            }
            if(structs.GetVendor_order_no() != null){
                oprot.WriteFieldBegin("vendor_order_no");
                oprot.WriteString(structs.GetVendor_order_no());
                oprot.WriteFieldEnd();
            }
            if(structs.GetDelivery_node_code_from() != null){
                oprot.WriteFieldBegin("delivery_node_code_from");
                oprot.WriteString(structs.GetDelivery_node_code_from());
                oprot.WriteFieldEnd();
            }
            if(structs.GetDelivery_node_code_to() != null){
                oprot.WriteFieldBegin("delivery_node_code_to");
                oprot.WriteString(structs.GetDelivery_node_code_to());
                oprot.WriteFieldEnd();
            }
            if(structs.GetAdd_time() != null){
                oprot.WriteFieldBegin("add_time");
                // The cast to DateTime follows the null check above, so it has a value to unwrap.
                // ToUnixTime gives the 64-bit value that Read's FromUnixTime reverses.
                oprot.WriteI64((long)TimeUtil.ToUnixTime((System.DateTime)structs.GetAdd_time()));
                oprot.WriteFieldEnd();
            }
            if(structs.GetMerchandise_qty() != null){
                oprot.WriteFieldBegin("merchandise_qty");
                // The nullable numeric fields from here on are unwrapped by cast only after their
                // own null test.
                oprot.WriteI32((int)structs.GetMerchandise_qty());
                oprot.WriteFieldEnd();
            }
            if(structs.GetRoute_transportation_type() != null){
                oprot.WriteFieldBegin("route_transportation_type");
                oprot.WriteI32((int)structs.GetRoute_transportation_type());
                oprot.WriteFieldEnd();
            }
            if(structs.GetBox_qty() != null){
                oprot.WriteFieldBegin("box_qty");
                oprot.WriteI32((int)structs.GetBox_qty());
                oprot.WriteFieldEnd();
            }
            if(structs.GetActual_weight() != null){
                oprot.WriteFieldBegin("actual_weight");
                oprot.WriteDouble((double)structs.GetActual_weight());
                oprot.WriteFieldEnd();
            }
            if(structs.GetVolume() != null){
                oprot.WriteFieldBegin("volume");
                oprot.WriteDouble((double)structs.GetVolume());
                oprot.WriteFieldEnd();
            }
            if(structs.GetCommodity_brand() != null){
                oprot.WriteFieldBegin("commodity_brand");
                oprot.WriteString(structs.GetCommodity_brand());
                oprot.WriteFieldEnd();
            }
            if(structs.GetCommodity_type() != null){
                oprot.WriteFieldBegin("commodity_type");
                oprot.WriteString(structs.GetCommodity_type());
                oprot.WriteFieldEnd();
            }
            if(structs.GetPay_type() != null){
                oprot.WriteFieldBegin("pay_type");
                oprot.WriteByte((byte)structs.GetPay_type());
                oprot.WriteFieldEnd();
            }
            if(structs.GetCod_price() != null){
                oprot.WriteFieldBegin("cod_price");
                oprot.WriteDouble((double)structs.GetCod_price());
                oprot.WriteFieldEnd();
            }
            if(structs.GetCycle_box_num() != null){
                oprot.WriteFieldBegin("cycle_box_num");
                oprot.WriteI32((int)structs.GetCycle_box_num());
                oprot.WriteFieldEnd();
            }
            // The field stop is written even when every field was null, so an all-null model still
            // produces an empty but complete struct.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();

        }

        /// <summary>
        /// Empty: no field is required for this type. The request and header helpers enforce their
        /// non-null fields inside Write instead.
        /// </summary>
        public void Validate(TmsOrderVendorQueryModel bean){
            
            
        }
        /// <summary>
        /// Created once by the static initializer. getInstance returns this same object.
        /// </summary>
        static public TmsOrderVendorQueryModelHelper OBJ = new TmsOrderVendorQueryModelHelper();
    }
}
