/*
 * Converts BillVendorFeeItemDetail objects to and from an Osp.Sdk Protocol stream, matching fields
 * by name rather than by position. Read opens a struct and loops on ReadFieldBegin until it
 * returns null. Each known name goes to its setter, any other field is skipped with
 * ProtocolUtil.skip, and then Read closes the struct. Write emits only the non-null fields in
 * declaration order, then a field stop and struct end. BillVendorFeeSubOrderInfoHelper uses the
 * shared OBJ, through getInstance, for each item_details element.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.top.fbs.vop.service
{
	public class BillVendorFeeItemDetailHelper : TBeanSerializer<BillVendorFeeItemDetail>
	{

		/// <summary>
		/// The class holds no instance state, so this one object can serve every caller.
		/// </summary>
		public static BillVendorFeeItemDetailHelper OBJ = new BillVendorFeeItemDetailHelper();
  
	     public static BillVendorFeeItemDetailHelper getInstance(){
			 return OBJ;
		 }
         public void Read(BillVendorFeeItemDetail structs,Protocol iprot)
         {
			// A null marker means no struct starts here, and Read throws OspException instead of
			// returning a partly filled object; the item_details loop in
			// BillVendorFeeSubOrderInfoHelper stops on that throw.
			String tMsg = iprot.ReadStructBegin();
			if (tMsg != null) {
			    while (true) {
					String tField = iprot.ReadFieldBegin();
					if (tField== null) {
						break;
					}
					// tSeg stays true only if no name below matches, and the unknown field's value
					// is then skipped so it is not left unread in the stream.
					bool tSeg = true;
					
					// Names are trimmed and then compared case-sensitively, so " color " matches
					// but "Color" is skipped; if a name repeats, the later value overwrites the
					// earlier one.
					if("vendor_name".Equals(tField.Trim())){
				         tSeg = false;
				         String value_vendor_name = iprot.ReadString();
                         structs.SetVendor_name(value_vendor_name);
					}
					if("vendor_code".Equals(tField.Trim())){
				         tSeg = false;
				         String value_vendor_code = iprot.ReadString();
                         structs.SetVendor_code(value_vendor_code);
					}
					if("brand_name".Equals(tField.Trim())){
				         tSeg = false;
				         String value_brand_name = iprot.ReadString();
                         structs.SetBrand_name(value_brand_name);
					}
					if("brand_code".Equals(tField.Trim())){
				         tSeg = false;
				         String value_brand_code = iprot.ReadString();
                         structs.SetBrand_code(value_brand_code);
					}
					if("article_no".Equals(tField.Trim())){
				         tSeg = false;
				         String value_article_no = iprot.ReadString();
                         structs.SetArticle_no(value_article_no);
					}
					if("color".Equals(tField.Trim())){
				         tSeg = false;
				         String value_color = iprot.ReadString();
                         structs.SetColor(value_color);
					}
					if("size".Equals(tField.Trim())){
				         tSeg = false;
				         String value_size = iprot.ReadString();
                         structs.SetSize(value_size);
					}
					if("bar_code".Equals(tField.Trim())){
					     tSeg = false;
				         String value_bar_code = iprot.ReadString();
                         structs.SetBar_code(value_bar_code);
					}
					if("count".Equals(tField.Trim())){
				         tSeg = false;
				         // ReadI32 yields a plain int, so count becomes non-null whenever it
				         // appears on the wire; an absent count leaves the field untouched.
				         Nullable<Int32> value_count = new Nullable<Int32>(iprot.ReadI32());
                         structs.SetCount(value_count);
					}
					if(tSeg){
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
		
		public void Write(BillVendorFeeItemDetail structs,Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();
			 		
			// A null string is left out entirely, while an empty string is still written; the same
			// null check guards every field below.
			if(structs.GetVendor_name() != null)
			{
			    oprot.WriteFieldBegin("vendor_name");
				oprot.WriteString(structs.GetVendor_name());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetVendor_code() != null)
			{
			    oprot.WriteFieldBegin("vendor_code");
				oprot.WriteString(structs.GetVendor_code());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetBrand_name() != null)
			{
			    oprot.WriteFieldBegin("brand_name");
				oprot.WriteString(structs.GetBrand_name());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetBrand_code() != null)
			{
			    oprot.WriteFieldBegin("brand_code");
				oprot.WriteString(structs.GetBrand_code());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetArticle_no() != null)
			{
			    oprot.WriteFieldBegin("article_no");
				oprot.WriteString(structs.GetArticle_no());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetColor() != null)
			{
			    oprot.WriteFieldBegin("color");
				oprot.WriteString(structs.GetColor());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetSize() != null)
			{
			    oprot.WriteFieldBegin("size");
				oprot.WriteString(structs.GetSize());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetBar_code() != null)
			{
			    oprot.WriteFieldBegin("bar_code");
				oprot.WriteString(structs.GetBar_code());
			    oprot.WriteFieldEnd();}
             		
			if(structs.GetCount()!=null)
			{
			    oprot.WriteFieldBegin("count");
				// .Value cannot throw here because the null case is excluded just above.
				oprot.WriteI32(structs.GetCount().Value);
			    oprot.WriteFieldEnd();}

			// The field stop comes before the struct end, the same order in which Read consumes
			// them.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
	
		}

		/// <summary>
		/// Empty body: nothing is checked on Read or Write, whatever the is_null notes on the
		/// fields say.
		/// </summary>
		public void Validate(BillVendorFeeItemDetail bean)
		{
		}

	}
}
