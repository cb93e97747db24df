/*
 * Reads and writes CardAndPhoneNoModel over the SDK Protocol, using a name-keyed loop that trims
 * names, skips unknown ones and stops at a null field name. Read accepts a struct that lacks
 * either field. Write requires both phoneNo and cardCode and throws ArgumentException when one is
 * null.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.vipcard
{
    public class CardAndPhoneNoModelHelper : Osp.Sdk.Base.TBeanSerializer<CardAndPhoneNoModel>
    {
        /// <summary>
        /// Public and not readonly. getInstance hands out whatever this field currently holds.
        /// </summary>
        public static CardAndPhoneNoModelHelper OBJ = new CardAndPhoneNoModelHelper();

        public static CardAndPhoneNoModelHelper getInstance()
        {
            return OBJ;
        }

        public void Read(CardAndPhoneNoModel structs, Protocol iprot)
        {

            string field = iprot.ReadStructBegin();

            // A null header is rejected before any field is read.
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
                bool flag = true;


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


                // Reached only for names other than phoneNo and cardCode; skipping consumes that
                // field's value.
                if (flag)
                {
                    ProtocolUtil.skip(iprot);
                }


                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            // Validate is empty, so a struct missing phoneNo or cardCode still reads without
            // error.
            Validate(structs);
        }

        public void Write(CardAndPhoneNoModel structs, Protocol oprot)
        {
            Validate(structs);

            oprot.WriteStructBegin();


            if (structs.GetPhoneNo() != null)
            {
                oprot.WriteFieldBegin("phoneNo");
                oprot.WriteString(structs.GetPhoneNo());
                oprot.WriteFieldEnd();
            }
            else
            {
                // Thrown after WriteStructBegin has run, so the protocol already holds an opened
                // struct when this fires.
                throw new System.ArgumentException("phoneNo can not be null!");
            }


            if (structs.GetCardCode() != null)
            {
                oprot.WriteFieldBegin("cardCode");
                oprot.WriteString(structs.GetCardCode());
                oprot.WriteFieldEnd();
            }
            else
            {
                // By this point phoneNo has already been written, so a null cardCode leaves a
                // struct start and one field in the output before the exception.
                throw new System.ArgumentException("cardCode can not be null!");
            }


            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        public void Validate(CardAndPhoneNoModel bean)
        {
        }

    }
}
