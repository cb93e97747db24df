/*
 * Converts an InfOutletsOrderGoodsVO to and from an Osp protocol stream, where each field is
 * identified by name rather than by position. Read consumes one struct: it loops over named
 * fields, passes each recognised value to the matching setter on the caller's object and skips any
 * other field, until the protocol reports no further field. Write emits every property that is not
 * null under the same names and ends with a field stop, so a Write followed by a Read restores the
 * set properties and leaves the others untouched. Both paths call Validate, and one shared
 * instance is reached through OBJ or getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;

namespace com.vip.xstore.order.common.pojo.vo{
	public class InfOutletsOrderGoodsVOHelper : TBeanSerializer<InfOutletsOrderGoodsVO>
	{
        /// <summary>
        /// Shared instance returned by getInstance, which the info helper uses for each goods list
        /// element; the class has no instance fields, so one object serves every call.
        /// </summary>
        public static InfOutletsOrderGoodsVOHelper OBJ = new InfOutletsOrderGoodsVOHelper();

        public static InfOutletsOrderGoodsVOHelper getInstance() {
            return OBJ;
        }
        /// <summary>
        /// Fills the caller-supplied object in place rather than returning a new one; properties
        /// whose names never appear in the stream keep the value the object already had, which is
        /// null for a freshly constructed instance.
        /// </summary>
        public void Read(InfOutletsOrderGoodsVO structs, Protocol iprot)
        {
            string field;
            string structName = iprot.ReadStructBegin();
            // A null struct name means no struct could be started, and Read throws OspException
            // before touching the object; the info helper's list loop catches this throw to detect
            // the end of a list of goods.
            if (structName == null)
            {
                throw new Osp.Sdk.Exception.OspException();
            }

            // Runs once per field on the wire; the only normal exit is ReadFieldBegin returning
            // null, so the fields may arrive in any order.
            while(true)
            {
                field = iprot.ReadFieldBegin();
                if (field == null)
                {
                    break;
                }
                // isset stays true while the current field is unrecognised; each matching branch
                // clears it, and a field that matches no name keeps it true and is skipped below.
                bool isset = true;

                // Names are trimmed and then compared case-sensitively, so " barcode " matches but
                // "Barcode" does not and is skipped. The checks are separate ifs rather than
                // else-ifs, but because every name is distinct, at most one branch fires. A name
                // that appears twice is read twice, and the later value overwrites the earlier one
                // through the setter.
                if ("id".Equals(field.Trim())) { 
                    isset = false;
                    long? value = iprot.ReadI64();
                    structs.SetId(value);
                }
                if ("outletsOrdersId".Equals(field.Trim())) { 
                    isset = false;
                    long? value = iprot.ReadI64();
                    structs.SetOutletsOrdersId(value);
                }
                if ("addTime".Equals(field.Trim())) { 
                    isset = false;
                    long? value = iprot.ReadI64();
                    structs.SetAddTime(value);
                }
                if ("barcode".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetBarcode(value);
                }
                if ("deleted".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetDeleted(value);
                }
                // discountAmt, like the other amount, rate and price fields, travels as a string,
                // so no numeric parsing or rounding happens here; the text the sender wrote is
                // stored as is.
                if ("discountAmt".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetDiscountAmt(value);
                }
                if ("discountRate".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetDiscountRate(value);
                }
                if ("goodsAmt".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetGoodsAmt(value);
                }
                if ("goodsCode".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetGoodsCode(value);
                }
                if ("goodsId".Equals(field.Trim())) { 
                    isset = false;
                    long? value = iprot.ReadI64();
                    structs.SetGoodsId(value);
                }
                if ("goodsName".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetGoodsName(value);
                }
                if ("goodsUnit".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetGoodsUnit(value);
                }
                if ("taxCode".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetTaxCode(value);
                }
                if ("taxName".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetTaxName(value);
                }
                if ("taxRate".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetTaxRate(value);
                }
                if ("orderAmt".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetOrderAmt(value);
                }
                if ("plazaCode".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPlazaCode(value);
                }
                if ("posUsercode".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPosUsercode(value);
                }
                if ("price".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPrice(value);
                }
                // qty is the only 32-bit integer field in this type; the ids and times use
                // ReadI64.
                if ("qty".Equals(field.Trim())) { 
                    isset = false;
                    int? value = iprot.ReadI32();
                    structs.SetQty(value);
                }
                if ("updateTime".Equals(field.Trim())) { 
                    isset = false;
                    long? value = iprot.ReadI64();
                    structs.SetUpdateTime(value);
                }
                if ("itemCreateTime".Equals(field.Trim())) { 
                    isset = false;
                    long? value = iprot.ReadI64();
                    structs.SetItemCreateTime(value);
                }
                if ("itemUpdateTime".Equals(field.Trim())) { 
                    isset = false;
                    long? value = iprot.ReadI64();
                    structs.SetItemUpdateTime(value);
                }
                if ("orderPrice".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetOrderPrice(value);
                }
				// Skipping consumes the unknown field's value so that the next ReadFieldBegin
				// starts at the following field. For example, a stream with qty, then an
				// unrecognised name, then updateTime sets qty and updateTime and discards the
				// middle value.
				if(isset)
				{  
				    ProtocolUtil.skip(iprot);
				}
				// Closes every field, whether recognised or skipped, so the protocol's field
				// framing stays balanced.
				iprot.ReadFieldEnd();
			}

			iprot.ReadStructEnd();
			Validate(structs);

		}

		/// <summary>
		/// Writes the fields in a fixed order, which Read does not depend on because it matches by
		/// name. Each property is written only when it is not null. For an object with only Id = 5
		/// and Barcode set, the output is struct begin, id as I64 5, barcode as a string, field
		/// stop and struct end.
		/// </summary>
		public void Write(InfOutletsOrderGoodsVO structs, Protocol oprot)
		{
			Validate(structs);

			oprot.WriteStructBegin();
			// A null property is omitted entirely rather than written as a null marker, so the
			// reader sees it as absent and leaves the target's property unchanged.
			if (structs.GetId() != null) {
				oprot.WriteFieldBegin("id");
				// The cast unwraps the nullable only after the null check above, so it never meets
				// a null value.
				oprot.WriteI64((long)structs.GetId());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetOutletsOrdersId() != null) {
				oprot.WriteFieldBegin("outletsOrdersId");
				oprot.WriteI64((long)structs.GetOutletsOrdersId());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetAddTime() != null) {
				oprot.WriteFieldBegin("addTime");
				oprot.WriteI64((long)structs.GetAddTime());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetBarcode() != null) {
				oprot.WriteFieldBegin("barcode");
				oprot.WriteString(structs.GetBarcode());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetDeleted() != null) {
				oprot.WriteFieldBegin("deleted");
				oprot.WriteString(structs.GetDeleted());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetDiscountAmt() != null) {
				oprot.WriteFieldBegin("discountAmt");
				oprot.WriteString(structs.GetDiscountAmt());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetDiscountRate() != null) {
				oprot.WriteFieldBegin("discountRate");
				oprot.WriteString(structs.GetDiscountRate());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetGoodsAmt() != null) {
				oprot.WriteFieldBegin("goodsAmt");
				oprot.WriteString(structs.GetGoodsAmt());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetGoodsCode() != null) {
				oprot.WriteFieldBegin("goodsCode");
				oprot.WriteString(structs.GetGoodsCode());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetGoodsId() != null) {
				oprot.WriteFieldBegin("goodsId");
				oprot.WriteI64((long)structs.GetGoodsId());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetGoodsName() != null) {
				oprot.WriteFieldBegin("goodsName");
				oprot.WriteString(structs.GetGoodsName());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetGoodsUnit() != null) {
				oprot.WriteFieldBegin("goodsUnit");
				oprot.WriteString(structs.GetGoodsUnit());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetTaxCode() != null) {
				oprot.WriteFieldBegin("taxCode");
				oprot.WriteString(structs.GetTaxCode());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetTaxName() != null) {
				oprot.WriteFieldBegin("taxName");
				oprot.WriteString(structs.GetTaxName());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetTaxRate() != null) {
				oprot.WriteFieldBegin("taxRate");
				oprot.WriteString(structs.GetTaxRate());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetOrderAmt() != null) {
				oprot.WriteFieldBegin("orderAmt");
				oprot.WriteString(structs.GetOrderAmt());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPlazaCode() != null) {
				oprot.WriteFieldBegin("plazaCode");
				oprot.WriteString(structs.GetPlazaCode());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPosUsercode() != null) {
				oprot.WriteFieldBegin("posUsercode");
				oprot.WriteString(structs.GetPosUsercode());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPrice() != null) {
				oprot.WriteFieldBegin("price");
				oprot.WriteString(structs.GetPrice());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetQty() != null) {
				oprot.WriteFieldBegin("qty");
				// qty is written as I32 to match ReadI32 in Read, so the two sides must change
				// together.
				oprot.WriteI32((int)structs.GetQty());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetUpdateTime() != null) {
				oprot.WriteFieldBegin("updateTime");
				oprot.WriteI64((long)structs.GetUpdateTime());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetItemCreateTime() != null) {
				oprot.WriteFieldBegin("itemCreateTime");
				oprot.WriteI64((long)structs.GetItemCreateTime());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetItemUpdateTime() != null) {
				oprot.WriteFieldBegin("itemUpdateTime");
				oprot.WriteI64((long)structs.GetItemUpdateTime());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetOrderPrice() != null) {
				oprot.WriteFieldBegin("orderPrice");
				oprot.WriteString(structs.GetOrderPrice());
				oprot.WriteFieldEnd();
			} 
			// The field stop ends the field list; Read's loop exits when ReadFieldBegin returns
			// null, so the two must stay paired.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}


		public void Validate(InfOutletsOrderGoodsVO bean)
		{
		}

	}
}
