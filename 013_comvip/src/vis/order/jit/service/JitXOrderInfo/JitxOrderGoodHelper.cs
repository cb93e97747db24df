/*
 * Converts JitxOrderGood to and from the Osp protocol by field name, through one shared instance.
 * Read walks the fields the protocol reports and matches each trimmed name to a setter. It decodes
 * the two nested lists with RedeliverItemHelper and OrderCheckItemHelper and skips names it
 * doesn't know. Write emits only non-null fields in a fixed order and ends with a stop marker
 * before closing the struct. Both paths call Validate, which is empty, so no field is required
 * either way.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.vis.order.jit.service.JitXOrderInfo{

    
    /// <summary>
    /// Keeps no per-call state; every method works only on the struct and protocol passed in.
    /// </summary>
    public  class JitxOrderGoodHelper : TBeanSerializer<JitxOrderGood>
    {

        /// <summary>
        /// Set once by the static initializer; getInstance hands out this same object instead of
        /// creating one per call.
        /// </summary>
        public static JitxOrderGoodHelper OBJ = new JitxOrderGoodHelper();



        public static JitxOrderGoodHelper getInstance()
        {
            return OBJ ;
        } 

        /// <summary>
        /// Fills an existing object instead of creating one, so fields missing from the input keep
        /// whatever the object already held; pass a fresh JitxOrderGood to get null for them.
        /// </summary>
        public void Read(JitxOrderGood structs, Protocol iprot)
        {
            
            string structName = iprot.ReadStructBegin();
            // A null struct name counts as malformed input and aborts with OspException before any
            // field is read.
            if (structName == null)
            {
                throw new OspException();
            }
            while (true)
            {
            	string field = iprot.ReadFieldBegin();
                // ReadFieldBegin returning null ends the loop; that is the only exit apart from an
                // exception.
                if (field == null) 
                {
                    break;
                }
            	// isSkip starts true and each matching branch clears it, so only an unmatched name
            	// reaches ProtocolUtil.skip below. That call consumes the value and keeps the
            	// stream lined up for the next field.
            	bool isSkip = true;
               	// Names are trimmed, then compared case-sensitively, so " barcode " matches but
               	// "Barcode" does not. The branches are separate ifs rather than else-if, so each
               	// name is tested against all 21. A name seen twice is read twice and the later
               	// value wins.
               	if (  "barcode".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetBarcode( _value_);               		
               	}               	if (  "quantity".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		// Numeric fields are read with the width matching their type: 32-bit here,
               		// ReadByte and ReadI64 further down.
               		int? _value_ = iprot.ReadI32();
               		structs.SetQuantity( _value_);               		
               	}               	if (  "price".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetPrice( _value_);               		
               	}               	if (  "brand_name".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetBrand_name( _value_);               		
               	}               	if (  "product_name".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetProduct_name( _value_);               		
               	}               	if (  "size".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetSize( _value_);               		
               	}               	if (  "sn".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetSn( _value_);               		
               	}               	if (  "po_no".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetPo_no( _value_);               		
               	}               	if (  "cooperation_no".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetCooperation_no( _value_);               		
               	}               	if (  "promotion_price".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetPromotion_price( _value_);               		
               	}               	if (  "vendor_id".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		int? _value_ = iprot.ReadI32();
               		structs.SetVendor_id( _value_);               		
               	}               	if (  "vendor_code".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetVendor_code( _value_);               		
               	}               	if (  "anti_theft_flag".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetAnti_theft_flag( _value_);               		
               	}               	if (  "security_type".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		int? _value_ = iprot.ReadI32();
               		structs.SetSecurity_type( _value_);               		
               	}               	if (  "redeliver_item_list".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		// A new list is made before reading, so even an empty list in the input leaves
               		// a non-null, empty list on the struct.
               		List<RedeliverItem> _value_ = new List<RedeliverItem>();
               					iprot.ReadListBegin();
               		// The loop has no element count: it reads until RedeliverItemHelper's Read
               		// throws, and the bare catch takes any exception as the end of the list. The
               		// element being read at that moment is not added.
               		while (true)
               		{
               			try
               			{
               				RedeliverItem elem = new RedeliverItem();
               				RedeliverItemHelper.getInstance().Read(elem,iprot);
               				_value_.Add( elem);
               			}
               			catch 
               			{
               				break;
               			}
               		}
               		// Runs after the loop exits, closing the list before the setter stores it.
               		iprot.ReadListEnd();
               		structs.SetRedeliver_item_list( _value_);               		
               	}               	if (  "customize_status".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		int? _value_ = iprot.ReadI32();
               		structs.SetCustomize_status( _value_);               		
               	}               	if (  "customize_json_content".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetCustomize_json_content( _value_);               		
               	}               	if (  "is_appoint_installation".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		byte? _value_ = iprot.ReadByte();
               		structs.SetIs_appoint_installation( _value_);               		
               	}               	if (  "quality_check_type".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		long? _value_ = iprot.ReadI64();
               		structs.SetQuality_check_type( _value_);               		
               	}               	if (  "check_items".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		List<OrderCheckItem> _value_ = new List<OrderCheckItem>();
               					iprot.ReadListBegin();
               		// Same throw-to-stop pattern as the redeliver list, with OrderCheckItemHelper
               		// reading each element.
               		while (true)
               		{
               			try
               			{
               				OrderCheckItem elem = new OrderCheckItem();
               				OrderCheckItemHelper.getInstance().Read(elem,iprot);
               				_value_.Add( elem);
               			}
               			catch 
               			{
               				break;
               			}
               		}
               		iprot.ReadListEnd();
               		structs.SetCheck_items( _value_);               		
               	}               	if (  "quality_check_type_desc".Equals( field.Trim() ) ) {
               		isSkip = false ;
               		string _value_ = iprot.ReadString();
               		structs.SetQuality_check_type_desc( _value_);               		
               	}               	if( isSkip ) {
                    ProtocolUtil.skip(iprot);
                }
                // Every field, matched or skipped, is closed here before the next ReadFieldBegin.
                iprot.ReadFieldEnd();
            }            
            iprot.ReadStructEnd();
            // Runs only after the whole struct is consumed; being empty, it never rejects a
            // struct, even one with no fields.
            Validate(structs);
    
        }

        /// <summary>
        /// Calls Validate first, then writes fields in declaration order. Only null is tested, so
        /// an empty string or an empty list is still written.
        /// </summary>
        public void Write(JitxOrderGood structs, Protocol oprot)
        {   
            Validate(structs);
            
            oprot.WriteStructBegin();
            
            if( structs.GetBarcode() != null )
            {
                oprot.WriteFieldBegin("barcode");
                oprot.WriteString(structs.GetBarcode());
                oprot.WriteFieldEnd();
            }
            if( structs.GetQuantity() != null )
            {
                oprot.WriteFieldBegin("quantity");
                // The (int) cast unwraps the int? and is reached only after the null check above,
                // so it never throws here.
                oprot.WriteI32((int)structs.GetQuantity());
                oprot.WriteFieldEnd();
            }
            if( structs.GetPrice() != null )
            {
                oprot.WriteFieldBegin("price");
                oprot.WriteString(structs.GetPrice());
                oprot.WriteFieldEnd();
            }
            if( structs.GetBrand_name() != null )
            {
                oprot.WriteFieldBegin("brand_name");
                oprot.WriteString(structs.GetBrand_name());
                oprot.WriteFieldEnd();
            }
            if( structs.GetProduct_name() != null )
            {
                oprot.WriteFieldBegin("product_name");
                oprot.WriteString(structs.GetProduct_name());
                oprot.WriteFieldEnd();
            }
            if( structs.GetSize() != null )
            {
                oprot.WriteFieldBegin("size");
                oprot.WriteString(structs.GetSize());
                oprot.WriteFieldEnd();
            }
            if( structs.GetSn() != null )
            {
                oprot.WriteFieldBegin("sn");
                oprot.WriteString(structs.GetSn());
                oprot.WriteFieldEnd();
            }
            if( structs.GetPo_no() != null )
            {
                oprot.WriteFieldBegin("po_no");
                oprot.WriteString(structs.GetPo_no());
                oprot.WriteFieldEnd();
            }
            if( structs.GetCooperation_no() != null )
            {
                oprot.WriteFieldBegin("cooperation_no");
                oprot.WriteString(structs.GetCooperation_no());
                oprot.WriteFieldEnd();
            }
            if( structs.GetPromotion_price() != null )
            {
                oprot.WriteFieldBegin("promotion_price");
                oprot.WriteString(structs.GetPromotion_price());
                oprot.WriteFieldEnd();
            }
            if( structs.GetVendor_id() != null )
            {
                oprot.WriteFieldBegin("vendor_id");
                oprot.WriteI32((int)structs.GetVendor_id());
                oprot.WriteFieldEnd();
            }
            if( structs.GetVendor_code() != null )
            {
                oprot.WriteFieldBegin("vendor_code");
                oprot.WriteString(structs.GetVendor_code());
                oprot.WriteFieldEnd();
            }
            if( structs.GetAnti_theft_flag() != null )
            {
                oprot.WriteFieldBegin("anti_theft_flag");
                oprot.WriteString(structs.GetAnti_theft_flag());
                oprot.WriteFieldEnd();
            }
            if( structs.GetSecurity_type() != null )
            {
                oprot.WriteFieldBegin("security_type");
                oprot.WriteI32((int)structs.GetSecurity_type());
                oprot.WriteFieldEnd();
            }
            // A non-null but empty list still writes the field with an empty list body, which Read
            // turns back into an empty list, not null.
            if( structs.GetRedeliver_item_list() != null )
            {
                oprot.WriteFieldBegin("redeliver_item_list");
                oprot.WriteListBegin();
                // Each element goes through RedeliverItemHelper's shared instance, between
                // WriteListBegin and WriteListEnd. No count is written, matching Read's loop that
                // reads until an element fails.
                foreach( RedeliverItem _item42 in structs.GetRedeliver_item_list() )
                {
                    RedeliverItemHelper.getInstance().Write(_item42,oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            if( structs.GetCustomize_status() != null )
            {
                oprot.WriteFieldBegin("customize_status");
                oprot.WriteI32((int)structs.GetCustomize_status());
                oprot.WriteFieldEnd();
            }
            if( structs.GetCustomize_json_content() != null )
            {
                oprot.WriteFieldBegin("customize_json_content");
                oprot.WriteString(structs.GetCustomize_json_content());
                oprot.WriteFieldEnd();
            }
            if( structs.GetIs_appoint_installation() != null )
            {
                oprot.WriteFieldBegin("is_appoint_installation");
                // The cast unwraps the byte? after the null check; WriteByte takes the stored
                // value 0 to 255 directly.
                oprot.WriteByte((byte)structs.GetIs_appoint_installation());
                oprot.WriteFieldEnd();
            }
            if( structs.GetQuality_check_type() != null )
            {
                oprot.WriteFieldBegin("quality_check_type");
                // Same unwrap for the long? value, written as 64 bits to match ReadI64 in Read.
                oprot.WriteI64((long)structs.GetQuality_check_type());
                oprot.WriteFieldEnd();
            }
            if( structs.GetCheck_items() != null )
            {
                oprot.WriteFieldBegin("check_items");
                oprot.WriteListBegin();
                // Check items are written the same way as the redeliver list, through
                // OrderCheckItemHelper.
                foreach( OrderCheckItem _item43 in structs.GetCheck_items() )
                {
                    OrderCheckItemHelper.getInstance().Write(_item43,oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
 if( structs.GetQuality_check_type_desc() != null )
            {
                oprot.WriteFieldBegin("quality_check_type_desc");
                oprot.WriteString(structs.GetQuality_check_type_desc());
                oprot.WriteFieldEnd();
            }
            // Ends the field sequence after the last field and before WriteStructEnd; with every
            // field null, Write emits just this marker inside the struct.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();   
        }

        /// <summary>
        /// Empty body: no field is required or range-checked, so Read and Write accept an instance
        /// whose fields are all null.
        /// </summary>
        public  void Validate(JitxOrderGood bean ) {
        }
    }
}
