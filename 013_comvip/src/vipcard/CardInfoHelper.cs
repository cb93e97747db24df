/*
 * Reads and writes CardInfo over the SDK Protocol. Read loops over name-keyed fields until
 * ReadFieldBegin returns null, trims each name, stores the five known fields and skips anything
 * else. Write emits each non-null field in declaration order and closes with a field stop. Both
 * directions call Validate, which is empty, so no field is required.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.vipcard
{
    public class CardInfoHelper : Osp.Sdk.Base.TBeanSerializer<CardInfo>
    {
        /// <summary>
        /// Public, static and not readonly, so getInstance returns whatever instance this field
        /// holds when it is called.
        /// </summary>
        public static CardInfoHelper OBJ = new CardInfoHelper();

        public static CardInfoHelper getInstance()
        {
            return OBJ;
        }

        public void Read(CardInfo structs, Protocol iprot)
        {

            string field = iprot.ReadStructBegin();

            // A null header throws OspException before any field is read.
            if (field == null)
            {
                throw new OspException();
            }
            while (true)
            {
                string tfield = iprot.ReadFieldBegin();
                if (tfield == null)
                {
                    break;
                }
                // Remains true for unknown names, which routes their values to ProtocolUtil.skip.
                bool flag = true;


                // Case-sensitive match after Trim, so "CardCode" is treated as unknown and
                // skipped.
                if ("cardCode".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_cardCode = iprot.ReadString();
                    structs.SetCardCode(gen_cardCode);


                }

                if ("activateCode".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_activateCode = iprot.ReadString();
                    structs.SetActivateCode(gen_activateCode);


                }

                if ("cardStatus".Equals(tfield.Trim()))
                {
                    flag = false;

                    // ReadI32 yields a definite int, so a cardStatus field that is present always
                    // sets a non-null status.
                    Nullable<int> gen_cardStatus = iprot.ReadI32();
                    structs.SetCardStatus(gen_cardStatus);


                }

                if ("faceMoney".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_faceMoney = iprot.ReadString();
                    structs.SetFaceMoney(gen_faceMoney);


                }

                if ("expirationTime".Equals(tfield.Trim()))
                {
                    flag = false;

                    // Read as a string and stored without any time conversion.
                    string gen_expirationTime = iprot.ReadString();
                    structs.SetExpirationTime(gen_expirationTime);


                }


                // Consumes the value of an unrecognised field before ReadFieldEnd.
                if (flag)
                {
                    ProtocolUtil.skip(iprot);
                }


                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            // Validate is empty, so a struct with none of the five fields still reads
            // successfully.
            Validate(structs);
        }

        public void Write(CardInfo structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();


            if (structs.GetCardCode() != null)
            {
                oprot.WriteFieldBegin("cardCode");
                oprot.WriteString(structs.GetCardCode());
                oprot.WriteFieldEnd();
            }


            // A null activation code is simply omitted. The receiver then sees no activateCode
            // field rather than an empty one.
            if (structs.GetActivateCode() != null)
            {
                oprot.WriteFieldBegin("activateCode");
                oprot.WriteString(structs.GetActivateCode());
                oprot.WriteFieldEnd();
            }


            if (structs.GetCardStatus() != null)
            {
                oprot.WriteFieldBegin("cardStatus");
                // .Value is guarded by the null check above, and a status of 0 is still written.
                oprot.WriteI32(structs.GetCardStatus().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetFaceMoney() != null)
            {
                oprot.WriteFieldBegin("faceMoney");
                oprot.WriteString(structs.GetFaceMoney());
                oprot.WriteFieldEnd();
            }


            if (structs.GetExpirationTime() != null)
            {
                oprot.WriteFieldBegin("expirationTime");
                oprot.WriteString(structs.GetExpirationTime());
                oprot.WriteFieldEnd();
            }


            // Ends the field list after the last non-null field. An all-null CardInfo writes only
            // a struct begin, a field stop and a struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(CardInfo bean)
        {
        }

    }
}
