/*
 * Reads and writes one InfOutletsOrderPayVO on an Osp protocol stream, with fields keyed by name.
 * Read opens the struct, then for each field either passes the value to the matching setter or
 * skips it, until no field remains, and finally closes the struct. Write emits each property that
 * is not null under its name and ends with a field stop. The info helper calls Read and Write once
 * per element of an order's payment list, through the shared instance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Utils;

namespace com.vip.xstore.order.common.pojo.vo{
	public class InfOutletsOrderPayVOHelper : TBeanSerializer<InfOutletsOrderPayVO>
	{
        /// <summary>
        /// Single shared instance returned by getInstance; the helper keeps no per-call state in
        /// fields, so reusing it carries nothing over from one call to the next.
        /// </summary>
        public static InfOutletsOrderPayVOHelper OBJ = new InfOutletsOrderPayVOHelper();

        public static InfOutletsOrderPayVOHelper getInstance() {
            return OBJ;
        }
        /// <summary>
        /// Populates the given object in place. Properties not named in the stream keep their
        /// earlier value, and a name seen twice leaves the last value read.
        /// </summary>
        public void Read(InfOutletsOrderPayVO structs, Protocol iprot)
        {
            string field;
            string structName = iprot.ReadStructBegin();
            if (structName == null)
            {
                // Thrown before any field is read when no struct can be started; inside a payment
                // list, this exception is what ends the list.
                throw new Osp.Sdk.Exception.OspException();
            }

            while(true)
            {
                field = iprot.ReadFieldBegin();
                if (field == null)
                {
                    // A null field name ends the loop; apart from an exception from the protocol,
                    // it is the only way out.
                    break;
                }
                bool isset = true;

                // Each name is trimmed before an exact, case-sensitive comparison, so "payNo " is
                // accepted while "payno" falls through to the skip. Because all the names differ,
                // at most one of these separate ifs matches a given field.
                if ("id".Equals(field.Trim())) { 
                    isset = false;
                    // Ids and times are read as 64-bit integers into long?, the same width Write
                    // uses for them.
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
                if ("deleted".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetDeleted(value);
                }
                if ("payAmt".Equals(field.Trim())) { 
                    isset = false;
                    // Amounts are read as strings and stored without any numeric check.
                    string value = iprot.ReadString();
                    structs.SetPayAmt(value);
                }
                if ("payBatch".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPayBatch(value);
                }
                if ("payChannel".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPayChannel(value);
                }
                if ("payCode".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPayCode(value);
                }
                if ("payName".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPayName(value);
                }
                if ("payNo".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPayNo(value);
                }
                if ("paySource".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPaySource(value);
                }
                if ("payStatus".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPayStatus(value);
                }
                if ("payTime".Equals(field.Trim())) { 
                    isset = false;
                    long? value = iprot.ReadI64();
                    structs.SetPayTime(value);
                }
                if ("plazaCode".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetPlazaCode(value);
                }
                if ("rmk".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetRmk(value);
                }
                if ("traceno".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetTraceno(value);
                }
                if ("tranno".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetTranno(value);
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
                if ("isInvoice".Equals(field.Trim())) { 
                    isset = false;
                    string value = iprot.ReadString();
                    structs.SetIsInvoice(value);
                }
				// Fields outside the known names are consumed and discarded, which lets a sender
				// include extra fields; without the skip, the unread value would be taken as the
				// next field.
				if(isset)
				{  
				    ProtocolUtil.skip(iprot);
				}
				// ReadFieldEnd runs for every field, matched or skipped, which keeps the field
				// markers paired.
				iprot.ReadFieldEnd();
			}

			iprot.ReadStructEnd();
			// Validate sees the object only after every field has been applied.
			Validate(structs);

		}

		/// <summary>
		/// Writes the fields in a fixed order, which Read does not depend on because it matches by
		/// name. For an object with only PayAmt set, the output is struct begin, payAmt as a
		/// string, field stop and struct end.
		/// </summary>
		public void Write(InfOutletsOrderPayVO structs, Protocol oprot)
		{
			Validate(structs);

			oprot.WriteStructBegin();
			// A null property writes nothing at all, so the reader treats it as absent rather than
			// as a null value.
			if (structs.GetId() != null) {
				oprot.WriteFieldBegin("id");
				// The cast to long is reached only after the null check, so it always has a value
				// to unwrap.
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
			if (structs.GetDeleted() != null) {
				oprot.WriteFieldBegin("deleted");
				oprot.WriteString(structs.GetDeleted());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPayAmt() != null) {
				oprot.WriteFieldBegin("payAmt");
				oprot.WriteString(structs.GetPayAmt());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPayBatch() != null) {
				oprot.WriteFieldBegin("payBatch");
				oprot.WriteString(structs.GetPayBatch());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPayChannel() != null) {
				oprot.WriteFieldBegin("payChannel");
				oprot.WriteString(structs.GetPayChannel());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPayCode() != null) {
				oprot.WriteFieldBegin("payCode");
				oprot.WriteString(structs.GetPayCode());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPayName() != null) {
				oprot.WriteFieldBegin("payName");
				oprot.WriteString(structs.GetPayName());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPayNo() != null) {
				oprot.WriteFieldBegin("payNo");
				oprot.WriteString(structs.GetPayNo());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPaySource() != null) {
				oprot.WriteFieldBegin("paySource");
				oprot.WriteString(structs.GetPaySource());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPayStatus() != null) {
				oprot.WriteFieldBegin("payStatus");
				oprot.WriteString(structs.GetPayStatus());
				oprot.WriteFieldEnd();
			} 
			// payTime is written with WriteI64 to match ReadI64 in Read; both sides must use the
			// same type for the value to read back.
			if (structs.GetPayTime() != null) {
				oprot.WriteFieldBegin("payTime");
				oprot.WriteI64((long)structs.GetPayTime());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetPlazaCode() != null) {
				oprot.WriteFieldBegin("plazaCode");
				oprot.WriteString(structs.GetPlazaCode());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetRmk() != null) {
				oprot.WriteFieldBegin("rmk");
				oprot.WriteString(structs.GetRmk());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetTraceno() != null) {
				oprot.WriteFieldBegin("traceno");
				oprot.WriteString(structs.GetTraceno());
				oprot.WriteFieldEnd();
			} 
			if (structs.GetTranno() != null) {
				oprot.WriteFieldBegin("tranno");
				oprot.WriteString(structs.GetTranno());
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
			if (structs.GetIsInvoice() != null) {
				oprot.WriteFieldBegin("isInvoice");
				oprot.WriteString(structs.GetIsInvoice());
				oprot.WriteFieldEnd();
			} 
			// The field stop closes the field list that Read walks until ReadFieldBegin returns
			// null.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}


		public void Validate(InfOutletsOrderPayVO bean)
		{
		}

	}
}
