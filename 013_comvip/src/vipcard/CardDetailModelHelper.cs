/*
 * Serializes CardDetailModel to and from the SDK's name-keyed Protocol stream and converts its
 * DateTime fields to 64-bit Unix times with TimeUtil. Read walks fields until ReadFieldBegin
 * returns null. It matches each trimmed name against the 32 known names, reads the value with the
 * reader for that field's type and skips anything unmatched. Write calls Validate, then emits
 * every non-null field in declaration order, then a field stop and the struct end. Validate is
 * empty, so no field is required either way.
 */
using System;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.vipcard
{
    public class CardDetailModelHelper : Osp.Sdk.Base.TBeanSerializer<CardDetailModel>
    {
        /// <summary>
        /// Public, static and not readonly, so the instance getInstance returns can be replaced by
        /// any caller.
        /// </summary>
        public static CardDetailModelHelper OBJ = new CardDetailModelHelper();

        public static CardDetailModelHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the instance passed in rather than creating one. Fields absent from the stream
        /// keep whatever value the instance already held.
        /// </summary>
        public void Read(CardDetailModel structs, Protocol iprot)
        {

            string field = iprot.ReadStructBegin();

            // A null header means no struct can be read, and OspException is thrown before any
            // field is consumed.
            if (field == null)
            {
                throw new OspException();
            }
            while (true)
            {
                string tfield = iprot.ReadFieldBegin();
                // The null field name is the loop's only exit, and it marks the end of the field
                // list that Write closes with WriteFieldStop.
                if (tfield == null)
                {
                    break;
                }
                // Set to false by whichever name block matches. If none matches, it stays true and
                // the value is skipped.
                bool flag = true;


                // The checks are independent ifs rather than else-ifs, so every field name is
                // compared against all 32 names. Because the names are distinct, at most one block
                // runs per field.
                if ("userId".Equals(tfield.Trim()))
                {
                    flag = false;

                    // ReadI64 returns a plain long, so a field that is present always yields a
                    // non-null value. Only an absent field leaves userId null.
                    Nullable<long> gen_userId = iprot.ReadI64();
                    structs.SetUserId(gen_userId);


                }

                if ("faceMoney".Equals(tfield.Trim()))
                {
                    flag = false;

                    // Money is read as text and stored unchanged. A value such as "100.00" reaches
                    // SetFaceMoney without parsing.
                    string gen_faceMoney = iprot.ReadString();
                    structs.SetFaceMoney(gen_faceMoney);


                }

                if ("validMoney".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_validMoney = iprot.ReadString();
                    structs.SetValidMoney(gen_validMoney);


                }

                if ("usedMoney".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_usedMoney = iprot.ReadString();
                    structs.SetUsedMoney(gen_usedMoney);


                }

                if ("frozenMoney".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_frozenMoney = iprot.ReadString();
                    structs.SetFrozenMoney(gen_frozenMoney);


                }

                if ("expiredMoney".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_expiredMoney = iprot.ReadString();
                    structs.SetExpiredMoney(gen_expiredMoney);


                }

                if ("activateTime".Equals(tfield.Trim()))
                {
                    flag = false;

                    // The wire carries a 64-bit Unix time, and TimeUtil.FromUnixTime turns it into
                    // a DateTime. The same conversion is applied to startTime, stopTime, sellTime
                    // and createTime.
                    Nullable<DateTime> gen_activateTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetActivateTime(gen_activateTime);


                }

                if ("startTime".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<DateTime> gen_startTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetStartTime(gen_startTime);


                }

                if ("stopTime".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<DateTime> gen_stopTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetStopTime(gen_stopTime);


                }

                if ("isUsed".Equals(tfield.Trim()))
                {
                    flag = false;

                    // ReadBool gives a definite true or false. Once isUsed has been read, its flag
                    // is never null.
                    Nullable<bool> gen_isUsed = iprot.ReadBool();
                    structs.SetIsUsed(gen_isUsed);


                }

                if ("isFrozen".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<bool> gen_isFrozen = iprot.ReadBool();
                    structs.SetIsFrozen(gen_isFrozen);


                }

                if ("isExpired".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<bool> gen_isExpired = iprot.ReadBool();
                    structs.SetIsExpired(gen_isExpired);


                }

                if ("numberId".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<long> gen_numberId = iprot.ReadI64();
                    structs.SetNumberId(gen_numberId);


                }

                if ("cardNumber".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_cardNumber = iprot.ReadString();
                    structs.SetCardNumber(gen_cardNumber);


                }

                if ("systemType".Equals(tfield.Trim()))
                {
                    flag = false;

                    // 32-bit reader. systemType, vipcardProductCode, useEffectDay, groupId,
                    // cardFlag and status all use ReadI32, while the ids and userId use ReadI64.
                    Nullable<int> gen_systemType = iprot.ReadI32();
                    structs.SetSystemType(gen_systemType);


                }

                if ("fromSource".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_fromSource = iprot.ReadString();
                    structs.SetFromSource(gen_fromSource);


                }

                if ("fromChannel".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_fromChannel = iprot.ReadString();
                    structs.SetFromChannel(gen_fromChannel);


                }

                // Whole-string equality after Trim means "id" matches only a field named exactly
                // id, not userId, numberId or purchaserId.
                if ("id".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<long> gen_id = iprot.ReadI64();
                    structs.SetId(gen_id);


                }

                if ("vipcardProductCode".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<int> gen_vipcardProductCode = iprot.ReadI32();
                    structs.SetVipcardProductCode(gen_vipcardProductCode);


                }

                // The encrypted activation code is read as an opaque string and stored without any
                // decoding.
                if ("activateCodeEncrypt".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_activateCodeEncrypt = iprot.ReadString();
                    structs.SetActivateCodeEncrypt(gen_activateCodeEncrypt);


                }

                if ("sellTime".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<DateTime> gen_sellTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetSellTime(gen_sellTime);


                }

                if ("merchantName".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_merchantName = iprot.ReadString();
                    structs.SetMerchantName(gen_merchantName);


                }

                if ("merchantCode".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_merchantCode = iprot.ReadString();
                    structs.SetMerchantCode(gen_merchantCode);


                }

                if ("createTime".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<DateTime> gen_createTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                    structs.SetCreateTime(gen_createTime);


                }

                if ("useEffectDay".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<int> gen_useEffectDay = iprot.ReadI32();
                    structs.SetUseEffectDay(gen_useEffectDay);


                }

                if ("groupId".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<int> gen_groupId = iprot.ReadI32();
                    structs.SetGroupId(gen_groupId);


                }

                if ("orderSn".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_orderSn = iprot.ReadString();
                    structs.SetOrderSn(gen_orderSn);


                }

                if ("activityId".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_activityId = iprot.ReadString();
                    structs.SetActivityId(gen_activityId);


                }

                if ("activityNo".Equals(tfield.Trim()))
                {
                    flag = false;

                    string gen_activityNo = iprot.ReadString();
                    structs.SetActivityNo(gen_activityNo);


                }

                if ("cardFlag".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<int> gen_cardFlag = iprot.ReadI32();
                    structs.SetCardFlag(gen_cardFlag);


                }

                if ("purchaserId".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<long> gen_purchaserId = iprot.ReadI64();
                    structs.SetPurchaserId(gen_purchaserId);


                }

                if ("status".Equals(tfield.Trim()))
                {
                    flag = false;

                    Nullable<int> gen_status = iprot.ReadI32();
                    structs.SetStatus(gen_status);


                }


                // Skipping consumes the value of a field this type does not know, so newer senders
                // can add fields without breaking this reader.
                if (flag)
                {
                    ProtocolUtil.skip(iprot);
                }


                // Called for every field, matched or skipped, which balances each ReadFieldBegin.
                iprot.ReadFieldEnd();
            }

            iprot.ReadStructEnd();

            // Runs only after the whole struct has been consumed. Because Validate is empty, a
            // struct with no fields at all reads successfully.
            Validate(structs);
        }

        public void Write(CardDetailModel structs, Protocol oprot)
        {
            // Validate runs before anything is written, so any checks added to it would reject an
            // object with nothing yet emitted.
            Validate(structs);

            oprot.WriteStructBegin();


            // Only null is omitted. A userId of 0 is still written, and so is an isUsed of false.
            if (structs.GetUserId() != null)
            {
                oprot.WriteFieldBegin("userId");
                // .Value cannot throw here because the null check above guards it.
                oprot.WriteI64(structs.GetUserId().Value);
                oprot.WriteFieldEnd();
            }


            // An empty string is not null, so an empty faceMoney is written as a field.
            if (structs.GetFaceMoney() != null)
            {
                oprot.WriteFieldBegin("faceMoney");
                oprot.WriteString(structs.GetFaceMoney());
                oprot.WriteFieldEnd();
            }


            if (structs.GetValidMoney() != null)
            {
                oprot.WriteFieldBegin("validMoney");
                oprot.WriteString(structs.GetValidMoney());
                oprot.WriteFieldEnd();
            }


            if (structs.GetUsedMoney() != null)
            {
                oprot.WriteFieldBegin("usedMoney");
                oprot.WriteString(structs.GetUsedMoney());
                oprot.WriteFieldEnd();
            }


            if (structs.GetFrozenMoney() != null)
            {
                oprot.WriteFieldBegin("frozenMoney");
                oprot.WriteString(structs.GetFrozenMoney());
                oprot.WriteFieldEnd();
            }


            if (structs.GetExpiredMoney() != null)
            {
                oprot.WriteFieldBegin("expiredMoney");
                oprot.WriteString(structs.GetExpiredMoney());
                oprot.WriteFieldEnd();
            }


            if (structs.GetActivateTime() != null)
            {
                oprot.WriteFieldBegin("activateTime");
                // The DateTime is turned into a 64-bit Unix time by TimeUtil.ToUnixTime, the
                // inverse of the conversion used in Read.
                oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetActivateTime().Value));
                oprot.WriteFieldEnd();
            }


            if (structs.GetStartTime() != null)
            {
                oprot.WriteFieldBegin("startTime");
                oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetStartTime().Value));
                oprot.WriteFieldEnd();
            }


            if (structs.GetStopTime() != null)
            {
                oprot.WriteFieldBegin("stopTime");
                oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetStopTime().Value));
                oprot.WriteFieldEnd();
            }


            if (structs.GetIsUsed() != null)
            {
                oprot.WriteFieldBegin("isUsed");
                // Writes the unwrapped bool. With only userId=42 and isUsed=false set, the output
                // is struct begin, userId 42, isUsed false, field stop, struct end.
                oprot.WriteBool(structs.GetIsUsed().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetIsFrozen() != null)
            {
                oprot.WriteFieldBegin("isFrozen");
                oprot.WriteBool(structs.GetIsFrozen().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetIsExpired() != null)
            {
                oprot.WriteFieldBegin("isExpired");
                oprot.WriteBool(structs.GetIsExpired().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetNumberId() != null)
            {
                oprot.WriteFieldBegin("numberId");
                oprot.WriteI64(structs.GetNumberId().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetCardNumber() != null)
            {
                oprot.WriteFieldBegin("cardNumber");
                oprot.WriteString(structs.GetCardNumber());
                oprot.WriteFieldEnd();
            }


            if (structs.GetSystemType() != null)
            {
                oprot.WriteFieldBegin("systemType");
                oprot.WriteI32(structs.GetSystemType().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetFromSource() != null)
            {
                oprot.WriteFieldBegin("fromSource");
                oprot.WriteString(structs.GetFromSource());
                oprot.WriteFieldEnd();
            }


            if (structs.GetFromChannel() != null)
            {
                oprot.WriteFieldBegin("fromChannel");
                oprot.WriteString(structs.GetFromChannel());
                oprot.WriteFieldEnd();
            }


            if (structs.GetId() != null)
            {
                oprot.WriteFieldBegin("id");
                // Written under the exact name "id", which Read matches by whole-string equality.
                oprot.WriteI64(structs.GetId().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetVipcardProductCode() != null)
            {
                oprot.WriteFieldBegin("vipcardProductCode");
                oprot.WriteI32(structs.GetVipcardProductCode().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetActivateCodeEncrypt() != null)
            {
                oprot.WriteFieldBegin("activateCodeEncrypt");
                oprot.WriteString(structs.GetActivateCodeEncrypt());
                oprot.WriteFieldEnd();
            }


            if (structs.GetSellTime() != null)
            {
                oprot.WriteFieldBegin("sellTime");
                oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetSellTime().Value));
                oprot.WriteFieldEnd();
            }


            if (structs.GetMerchantName() != null)
            {
                oprot.WriteFieldBegin("merchantName");
                oprot.WriteString(structs.GetMerchantName());
                oprot.WriteFieldEnd();
            }


            if (structs.GetMerchantCode() != null)
            {
                oprot.WriteFieldBegin("merchantCode");
                oprot.WriteString(structs.GetMerchantCode());
                oprot.WriteFieldEnd();
            }


            if (structs.GetCreateTime() != null)
            {
                oprot.WriteFieldBegin("createTime");
                oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCreateTime().Value));
                oprot.WriteFieldEnd();
            }


            if (structs.GetUseEffectDay() != null)
            {
                oprot.WriteFieldBegin("useEffectDay");
                oprot.WriteI32(structs.GetUseEffectDay().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetGroupId() != null)
            {
                oprot.WriteFieldBegin("groupId");
                oprot.WriteI32(structs.GetGroupId().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetOrderSn() != null)
            {
                oprot.WriteFieldBegin("orderSn");
                oprot.WriteString(structs.GetOrderSn());
                oprot.WriteFieldEnd();
            }


            if (structs.GetActivityId() != null)
            {
                oprot.WriteFieldBegin("activityId");
                oprot.WriteString(structs.GetActivityId());
                oprot.WriteFieldEnd();
            }


            if (structs.GetActivityNo() != null)
            {
                oprot.WriteFieldBegin("activityNo");
                oprot.WriteString(structs.GetActivityNo());
                oprot.WriteFieldEnd();
            }


            if (structs.GetCardFlag() != null)
            {
                oprot.WriteFieldBegin("cardFlag");
                oprot.WriteI32(structs.GetCardFlag().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetPurchaserId() != null)
            {
                oprot.WriteFieldBegin("purchaserId");
                oprot.WriteI64(structs.GetPurchaserId().Value);
                oprot.WriteFieldEnd();
            }


            if (structs.GetStatus() != null)
            {
                oprot.WriteFieldBegin("status");
                oprot.WriteI32(structs.GetStatus().Value);
                oprot.WriteFieldEnd();
            }


            // Closes the field list after the last non-null field, so an object with every field
            // null writes just a struct begin, a field stop and a struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Intentionally empty check hook. Both Read and Write call it, and it currently accepts
        /// any instance.
        /// </summary>
        public void Validate(CardDetailModel bean)
        {
        }

    }
}
