/*
 * Moves one order line between a BaseOrderItem object and an Osp Protocol stream. BaseOrderItem
 * only holds nullable values, and BaseOrderItemHelper does all the encoding. Read walks the
 * incoming fields by name and stores each match through its setter. Write emits the non-null
 * values in a fixed order, with barcode as the only required field. Both directions call Validate,
 * and the helper is shared through one static instance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.pda.common{
	/// <summary>
	/// Holds one line's text fields and three optional counts. Nothing is set at construction, so
	/// any field that Read never meets stays null.
	/// </summary>
	public class BaseOrderItem{
		private string barcode_;
		private string product_name_;
		private string remark_;
		/// <summary>
		/// The three counts are nullable so that null can mean "not given". Write leaves a null
		/// count out of the output, while Read stores whatever integer it reads.
		/// </summary>
		private int? planning_quantity_;
		private int? expect_quantity_;
		private int? confirmed_quantity_;
		private string image_url_;
		private string po_;
		private string osn_;
		private string sn_;
		private string color_;
		private string size_;
		private string season_;
		private string brand_sn_;
		private string brand_name_;
		private string top_category_;
		private string top_category_id_;
		private string sub_category_;
		private string sub_category_id_;
		private string leaf_category_;
		private string leaf_category_id_;
		private string over_reason_;
		public string GetBarcode(){
			return barcode_;
		}
		public void SetBarcode(string value){
			this.barcode_ = value;
		}
		public string GetProduct_name(){
			return product_name_;
		}
		public void SetProduct_name(string value){
			this.product_name_ = value;
		}
		public string GetRemark(){
			return remark_;
		}
		public void SetRemark(string value){
			this.remark_ = value;
		}
		public int? GetPlanning_quantity(){
			return planning_quantity_;
		}
		public void SetPlanning_quantity(int? value){
			this.planning_quantity_ = value;
		}
		public int? GetExpect_quantity(){
			return expect_quantity_;
		}
		public void SetExpect_quantity(int? value){
			this.expect_quantity_ = value;
		}
		public int? GetConfirmed_quantity(){
			return confirmed_quantity_;
		}
		public void SetConfirmed_quantity(int? value){
			this.confirmed_quantity_ = value;
		}
		public string GetImage_url(){
			return image_url_;
		}
		public void SetImage_url(string value){
			this.image_url_ = value;
		}
		public string GetPo(){
			return po_;
		}
		public void SetPo(string value){
			this.po_ = value;
		}
		public string GetOsn(){
			return osn_;
		}
		public void SetOsn(string value){
			this.osn_ = value;
		}
		public string GetSn(){
			return sn_;
		}
		public void SetSn(string value){
			this.sn_ = value;
		}
		public string GetColor(){
			return color_;
		}
		public void SetColor(string value){
			this.color_ = value;
		}
		public string GetSize(){
			return size_;
		}
		public void SetSize(string value){
			this.size_ = value;
		}
		public string GetSeason(){
			return season_;
		}
		public void SetSeason(string value){
			this.season_ = value;
		}
		public string GetBrand_sn(){
			return brand_sn_;
		}
		public void SetBrand_sn(string value){
			this.brand_sn_ = value;
		}
		public string GetBrand_name(){
			return brand_name_;
		}
		public void SetBrand_name(string value){
			this.brand_name_ = value;
		}
		public string GetTop_category(){
			return top_category_;
		}
		public void SetTop_category(string value){
			this.top_category_ = value;
		}
		public string GetTop_category_id(){
			return top_category_id_;
		}
		public void SetTop_category_id(string value){
			this.top_category_id_ = value;
		}
		public string GetSub_category(){
			return sub_category_;
		}
		public void SetSub_category(string value){
			this.sub_category_ = value;
		}
		public string GetSub_category_id(){
			return sub_category_id_;
		}
		public void SetSub_category_id(string value){
			this.sub_category_id_ = value;
		}
		public string GetLeaf_category(){
			return leaf_category_;
		}
		public void SetLeaf_category(string value){
			this.leaf_category_ = value;
		}
		public string GetLeaf_category_id(){
			return leaf_category_id_;
		}
		public void SetLeaf_category_id(string value){
			this.leaf_category_id_ = value;
		}
		public string GetOver_reason(){
			return over_reason_;
		}
		public void SetOver_reason(string value){
			this.over_reason_ = value;
		}
	}
	/// <summary>
	/// Works on any BaseOrderItem passed in and keeps no data of its own between calls, so callers
	/// can share one instance.
	/// </summary>
	public class BaseOrderItemHelper : TBeanSerializer<BaseOrderItem> {
		
		/// <summary>
		/// getInstance returns this same object every time.
		/// </summary>
		public static BaseOrderItemHelper OBJ = new BaseOrderItemHelper();

		public static BaseOrderItemHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Fills the given object in place, so fields absent from the input keep any values the
		/// object already had.
		/// </summary>
		public void Read(BaseOrderItem structs, Protocol iprot){

			// A null struct name makes the read fail with OspException before any field is
			// touched.
			string structName = iprot.ReadStructBegin();
			if (structName == null){
				throw new OspException();
			}
			// The only exit is ReadFieldBegin returning null, which ends the struct.
			while(true){
                string field = iprot.ReadFieldBegin();
				if (field == null){
					break;
				}
				
				   // Stays true only when no name below matches. The checks are separate ifs, not
				   // else-ifs, so every name is compared for each field.
				   bool isSetValue = true; 
                // Names are trimmed before comparing, so " barcode " still matches. The names must
                // stay identical to the ones Write emits, or values written on one side are
                // dropped on the other.
                if (("barcode").Equals(field.Trim())) {
					isSetValue = false;
						string barcode_value_ = iprot.ReadString();
						structs.SetBarcode(barcode_value_);
				}
				
				if (("product_name").Equals(field.Trim())) {
					isSetValue = false;
						string product_name_value_ = iprot.ReadString();
						structs.SetProduct_name(product_name_value_);
				}

				if (("remark").Equals(field.Trim())) {
					isSetValue = false;
						string remark_value_ = iprot.ReadString();
						structs.SetRemark(remark_value_);
				}

				if (("planning_quantity").Equals(field.Trim())) {
					isSetValue = false;
						// ReadI32 gives a plain int that is stored into the nullable field, so a
						// count present in the input is never null after reading.
						int? planning_quantity_value_ = iprot.ReadI32();
						structs.SetPlanning_quantity(planning_quantity_value_);
				}

				if (("expect_quantity").Equals(field.Trim())) {
					isSetValue = false;
						int? expect_quantity_value_ = iprot.ReadI32();
						structs.SetExpect_quantity(expect_quantity_value_);
				}

				if (("confirmed_quantity").Equals(field.Trim())) {
					isSetValue = false;
						int? confirmed_quantity_value_ = iprot.ReadI32();
						structs.SetConfirmed_quantity(confirmed_quantity_value_);
				}

				if (("image_url").Equals(field.Trim())) {
					isSetValue = false;
						string image_url_value_ = iprot.ReadString();
						structs.SetImage_url(image_url_value_);
				}

				if (("po").Equals(field.Trim())) {
					isSetValue = false;
						string po_value_ = iprot.ReadString();
						structs.SetPo(po_value_);
				}

				if (("osn").Equals(field.Trim())) {
					isSetValue = false;
						string osn_value_ = iprot.ReadString();
						structs.SetOsn(osn_value_);
				}

				if (("sn").Equals(field.Trim())) {
					isSetValue = false;
						string sn_value_ = iprot.ReadString();
						structs.SetSn(sn_value_);
				}

				if (("color").Equals(field.Trim())) {
					isSetValue = false;
						string color_value_ = iprot.ReadString();
						structs.SetColor(color_value_);
				}

				if (("size").Equals(field.Trim())) {
					isSetValue = false;
						string size_value_ = iprot.ReadString();
						structs.SetSize(size_value_);
				}

				if (("season").Equals(field.Trim())) {
					isSetValue = false;
						string season_value_ = iprot.ReadString();
						structs.SetSeason(season_value_);
				}

				if (("brand_sn").Equals(field.Trim())) {
					isSetValue = false;
						string brand_sn_value_ = iprot.ReadString();
						structs.SetBrand_sn(brand_sn_value_);
				}

				if (("brand_name").Equals(field.Trim())) {
					isSetValue = false;
						string brand_name_value_ = iprot.ReadString();
						structs.SetBrand_name(brand_name_value_);
				}

				if (("top_category").Equals(field.Trim())) {
					isSetValue = false;
						string top_category_value_ = iprot.ReadString();
						structs.SetTop_category(top_category_value_);
				}

				if (("top_category_id").Equals(field.Trim())) {
					isSetValue = false;
						string top_category_id_value_ = iprot.ReadString();
						structs.SetTop_category_id(top_category_id_value_);
				}

				if (("sub_category").Equals(field.Trim())) {
					isSetValue = false;
						string sub_category_value_ = iprot.ReadString();
						structs.SetSub_category(sub_category_value_);
				}

				if (("sub_category_id").Equals(field.Trim())) {
					isSetValue = false;
						string sub_category_id_value_ = iprot.ReadString();
						structs.SetSub_category_id(sub_category_id_value_);
				}

				if (("leaf_category").Equals(field.Trim())) {
					isSetValue = false;
						string leaf_category_value_ = iprot.ReadString();
						structs.SetLeaf_category(leaf_category_value_);
				}

				if (("leaf_category_id").Equals(field.Trim())) {
					isSetValue = false;
						string leaf_category_id_value_ = iprot.ReadString();
						structs.SetLeaf_category_id(leaf_category_id_value_);
				}

				if (("over_reason").Equals(field.Trim())) {
					isSetValue = false;
						string over_reason_value_ = iprot.ReadString();
						structs.SetOver_reason(over_reason_value_);
				}
				
				
				// An unmatched field's value goes to ProtocolUtil.skip instead of being stored, so
				// unknown names are ignored rather than failing the read.
				if (isSetValue){
					
                   ProtocolUtil.skip(iprot);
                }
                // Runs for every field, matched or skipped, keeping each ReadFieldBegin paired
                // with a ReadFieldEnd.
                iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			// Validate has an empty body, so a missing barcode is not caught here. It stays null
			// and only makes a later Write throw.
			this.Validate(structs);
		}

		/// <summary>
		/// Writes the fields in declaration order, and each one is bracketed by WriteFieldBegin and
		/// WriteFieldEnd.
		/// </summary>
		public void Write(BaseOrderItem structs, Protocol oprot){
			
			
			// Runs before anything is written, so a check added to Validate can reject the object
			// with no partial output.
			this.Validate(structs);

			oprot.WriteStructBegin();
			// barcode is checked only after WriteStructBegin, so when it is null the
			// ArgumentException leaves a started struct in oprot.
			if(structs.GetBarcode() != null){
				oprot.WriteFieldBegin("barcode");
				oprot.WriteString(structs.GetBarcode());
				oprot.WriteFieldEnd();
			}else{

					throw new ArgumentException("barcode can not be null!");
			}

			// From here on every field is optional and is simply left out when null. An empty
			// string is still written.
			if(structs.GetProduct_name() != null){
				oprot.WriteFieldBegin("product_name");
				oprot.WriteString(structs.GetProduct_name());
				oprot.WriteFieldEnd();
			}

			if(structs.GetRemark() != null){
				oprot.WriteFieldBegin("remark");
				oprot.WriteString(structs.GetRemark());
				oprot.WriteFieldEnd();
			}

			if(structs.GetPlanning_quantity() != null){
				oprot.WriteFieldBegin("planning_quantity");
				// .Value is reached only after the null check above, so it does not throw for an
				// unset count.
				oprot.WriteI32(structs.GetPlanning_quantity().Value);
				oprot.WriteFieldEnd();
			}

			if(structs.GetExpect_quantity() != null){
				oprot.WriteFieldBegin("expect_quantity");
				oprot.WriteI32(structs.GetExpect_quantity().Value);
				oprot.WriteFieldEnd();
			}

			if(structs.GetConfirmed_quantity() != null){
				oprot.WriteFieldBegin("confirmed_quantity");
				oprot.WriteI32(structs.GetConfirmed_quantity().Value);
				oprot.WriteFieldEnd();
			}

			if(structs.GetImage_url() != null){
				oprot.WriteFieldBegin("image_url");
				oprot.WriteString(structs.GetImage_url());
				oprot.WriteFieldEnd();
			}

			if(structs.GetPo() != null){
				oprot.WriteFieldBegin("po");
				oprot.WriteString(structs.GetPo());
				oprot.WriteFieldEnd();
			}

			if(structs.GetOsn() != null){
				oprot.WriteFieldBegin("osn");
				oprot.WriteString(structs.GetOsn());
				oprot.WriteFieldEnd();
			}

			if(structs.GetSn() != null){
				oprot.WriteFieldBegin("sn");
				oprot.WriteString(structs.GetSn());
				oprot.WriteFieldEnd();
			}

			if(structs.GetColor() != null){
				oprot.WriteFieldBegin("color");
				oprot.WriteString(structs.GetColor());
				oprot.WriteFieldEnd();
			}

			if(structs.GetSize() != null){
				oprot.WriteFieldBegin("size");
				oprot.WriteString(structs.GetSize());
				oprot.WriteFieldEnd();
			}

			if(structs.GetSeason() != null){
				oprot.WriteFieldBegin("season");
				oprot.WriteString(structs.GetSeason());
				oprot.WriteFieldEnd();
			}

			if(structs.GetBrand_sn() != null){
				oprot.WriteFieldBegin("brand_sn");
				oprot.WriteString(structs.GetBrand_sn());
				oprot.WriteFieldEnd();
			}

			if(structs.GetBrand_name() != null){
				oprot.WriteFieldBegin("brand_name");
				oprot.WriteString(structs.GetBrand_name());
				oprot.WriteFieldEnd();
			}

			if(structs.GetTop_category() != null){
				oprot.WriteFieldBegin("top_category");
				oprot.WriteString(structs.GetTop_category());
				oprot.WriteFieldEnd();
			}

			if(structs.GetTop_category_id() != null){
				oprot.WriteFieldBegin("top_category_id");
				oprot.WriteString(structs.GetTop_category_id());
				oprot.WriteFieldEnd();
			}

			if(structs.GetSub_category() != null){
				oprot.WriteFieldBegin("sub_category");
				oprot.WriteString(structs.GetSub_category());
				oprot.WriteFieldEnd();
			}

			if(structs.GetSub_category_id() != null){
				oprot.WriteFieldBegin("sub_category_id");
				oprot.WriteString(structs.GetSub_category_id());
				oprot.WriteFieldEnd();
			}

			if(structs.GetLeaf_category() != null){
				oprot.WriteFieldBegin("leaf_category");
				oprot.WriteString(structs.GetLeaf_category());
				oprot.WriteFieldEnd();
			}

			if(structs.GetLeaf_category_id() != null){
				oprot.WriteFieldBegin("leaf_category_id");
				oprot.WriteString(structs.GetLeaf_category_id());
				oprot.WriteFieldEnd();
			}

			if(structs.GetOver_reason() != null){
				oprot.WriteFieldBegin("over_reason");
				oprot.WriteString(structs.GetOver_reason());
				oprot.WriteFieldEnd();
			}
			// Closes the field list before ending the struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		
		/// <summary>
		/// Both Read and Write call this, so any rule added here applies in both directions.
		/// </summary>
		public void Validate(BaseOrderItem bean){
			
		}


	}
}
