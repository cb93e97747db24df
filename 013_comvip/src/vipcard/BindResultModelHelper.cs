/*
 * Converts BindResultModel objects to and from the SDK's name-keyed Protocol stream. Read fills an
 * existing instance field by field until the protocol reports no more fields, and skips names it
 * does not know. Write emits only the non-null fields, in a fixed order, and then a field stop.
 * Both call Validate, which is empty, so neither direction requires any field.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.vipcard
{
    public class BindResultModelHelper : Osp.Sdk.Base.TBeanSerializer<BindResultModel>
    {
        /// <summary>
        /// Public, static and not readonly, so getInstance returns whatever instance this field
        /// holds at the time of the call.
        /// </summary>
        public static BindResultModelHelper OBJ = new BindResultModelHelper();

        public static BindResultModelHelper getInstance()
        {
            return OBJ;
        }

        public void Read(BindResultModel structs, Protocol iprot)
        {

            string field = iprot.ReadStructBegin();

            // A null struct header stops the read with OspException before the field loop can
            // consume anything.
            if (field == null)
            {
                throw new OspException();
            }
            while (true)
            {
                string tfield = iprot.ReadFieldBegin();
                // A null field name ends the struct's field list, and this is the loop's only
                // exit.
                if (tfield == null)
                {
                    break;
                }
                // Stays true only when no known name matched, which sends the field's value to
                // ProtocolUtil.skip instead of leaving it unread.
                bool flag = true;


                // Names are trimmed and then compared case-sensitively, so " phoneNo " matches but
                // "PhoneNo" is skipped. If the same field appears twice, the later value
                // overwrites the earlier one.
                if ("phoneNo".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_phoneNo = iprot.ReadString();
                    structs.SetPhoneNo(gen_phoneNo);


                }

                if ("cardCode".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_cardCode = iprot.ReadString();
                    structs.SetCardCode(gen_cardCode);


                }

                if ("bindResult".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_bindResult = iprot.ReadString();
                    structs.SetBindResult(gen_bindResult);


                }

                if ("detailMsg".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_detailMsg = iprot.ReadString();
                    structs.SetDetailMsg(gen_detailMsg);


                }


                if (flag)
                {
                    ProtocolUtil.skip(iprot);
                }


                iprot.ReadFieldEnd();
            }

            // Nothing is cleared before reading, so a field missing from the stream keeps whatever
            // value the passed instance already had.
            iprot.ReadStructEnd();

            Validate(structs);
        }

        public void Write(BindResultModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();


            // Null fields are left out entirely rather than written as empty strings. An object
            // with only cardCode set therefore writes a single field.
            if (structs.GetPhoneNo() != null)
            {
                oprot.WriteFieldBegin("phoneNo");
                oprot.WriteString(structs.GetPhoneNo());
                oprot.WriteFieldEnd();
            }


            if (structs.GetCardCode() != null)
            {
                oprot.WriteFieldBegin("cardCode");
                oprot.WriteString(structs.GetCardCode());
                oprot.WriteFieldEnd();
            }


            if (structs.GetBindResult() != null)
            {
                oprot.WriteFieldBegin("bindResult");
                oprot.WriteString(structs.GetBindResult());
                oprot.WriteFieldEnd();
            }


            if (structs.GetDetailMsg() != null)
            {
                oprot.WriteFieldBegin("detailMsg");
                oprot.WriteString(structs.GetDetailMsg());
                oprot.WriteFieldEnd();
            }


            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(BindResultModel bean)
        {
        }

    }
}
