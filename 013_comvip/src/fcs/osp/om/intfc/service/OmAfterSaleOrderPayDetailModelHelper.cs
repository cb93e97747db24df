/*
 * Converts OmAfterSaleOrderPayDetailModel to and from the protocol by field name. Read walks the
 * incoming struct field by field and matches each trimmed name against the eighteen known names.
 * For a match, it reads the value with the matching typed call and stores it through the setter;
 * it skips any field it does not know. Write emits each non-null field in a fixed order, then the
 * stop marker. Both run Validate, which is empty, so no field is required in either direction.
 */
using System;
using System.Net.Sockets;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Context;

namespace com.vip.fcs.osp.om.intfc.service
{
    public class OmAfterSaleOrderPayDetailModelHelper : TBeanSerializer<OmAfterSaleOrderPayDetailModel>
    {
        /// <summary>
        /// Shared instance returned by getInstance; the helper keeps no state, so one object serves
        /// every call.
        /// </summary>
        public static OmAfterSaleOrderPayDetailModelHelper OBJ = new OmAfterSaleOrderPayDetailModelHelper();

        public static OmAfterSaleOrderPayDetailModelHelper getInstance() {
            return OBJ;
        }

        /// <summary>
        /// Fills the given object in place rather than creating one, so fields absent from the
        /// input keep whatever value structs already had.
        /// </summary>
        public void Read(OmAfterSaleOrderPayDetailModel structs, Protocol iprot) {
            // A null from ReadStructBegin means no struct is present; the else branch then throws
            // OspException without touching structs.
            string field = iprot.ReadStructBegin();
            if (field != null) {
                while (true)
                {
                    // A null field name marks the end of the struct and leaves the loop.
                    field = iprot.ReadFieldBegin();
                    if (field == null) {
                        break;
                    }
                    // Starts true and is cleared by any name match; it decides whether the value
                    // must be skipped, so that the next ReadFieldBegin starts at the following
                    // field.
                    bool isSkip1688343104 = true;
                    // Names are trimmed before comparison, so " payId " matches payId, but the
                    // comparison is case-sensitive. The checks are separate ifs rather than
                    // else-ifs, so every name is tested against all eighteen, yet at most one can
                    // match.
                    if("id".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        // A repeated field name is read again, and the later value overwrites the
                        // earlier one.
                        Int64? _id = iprot.ReadI64();
                        structs.SetId(_id);
                    }
                    if("ebsOrderReturnId".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        Int64? _ebsOrderReturnId = iprot.ReadI64();
                        structs.SetEbsOrderReturnId(_ebsOrderReturnId);
                    }
                    if("payType".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        Int32? _payType = iprot.ReadI32();
                        structs.SetPayType(_payType);
                    }
                    if("payId".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        Int32? _payId = iprot.ReadI32();
                        structs.SetPayId(_payId);
                    }
                    if("originalOrderSn".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _originalOrderSn = iprot.ReadString();
                        structs.SetOriginalOrderSn(_originalOrderSn);
                    }
                    if("refundSn".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _refundSn = iprot.ReadString();
                        structs.SetRefundSn(_refundSn);
                    }
                    if("paySn".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _paySn = iprot.ReadString();
                        structs.SetPaySn(_paySn);
                    }
                    if("refundTime".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        Int64? _refundTime = iprot.ReadI64();
                        structs.SetRefundTime(_refundTime);
                    }
                    if("refundMoney".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _refundMoney = iprot.ReadString();
                        structs.SetRefundMoney(_refundMoney);
                    }
                    if("refundWay".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        // ReadByte is the counterpart of the WriteByte call Write uses for this
                        // field.
                        byte? _refundWay = iprot.ReadByte();
                        structs.SetRefundWay(_refundWay);
                    }
                    if("createTime".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        Int64? _createTime = iprot.ReadI64();
                        structs.SetCreateTime(_createTime);
                    }
                    if("updateTime".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        Int64? _updateTime = iprot.ReadI64();
                        structs.SetUpdateTime(_updateTime);
                    }
                    if("refundClass".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _refundClass = iprot.ReadString();
                        structs.SetRefundClass(_refundClass);
                    }
                    if("ctReference".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _ctReference = iprot.ReadString();
                        structs.SetCtReference(_ctReference);
                    }
                    if("payMethod".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _payMethod = iprot.ReadString();
                        structs.SetPayMethod(_payMethod);
                    }
                    if("invoiceDeductMoney".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _invoiceDeductMoney = iprot.ReadString();
                        structs.SetInvoiceDeductMoney(_invoiceDeductMoney);
                    }
                    if("taxMoneyFlag".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        Int32? _taxMoneyFlag = iprot.ReadI32();
                        structs.SetTaxMoneyFlag(_taxMoneyFlag);
                    }
                    if("payAccount".Equals(field.Trim())) {
                        isSkip1688343104 = false;
                        string _payAccount = iprot.ReadString();
                        structs.SetPayAccount(_payAccount);
                    }
                    // Example: a field named foo matches nothing, so the flag stays true and
                    // ProtocolUtil.skip consumes its value before ReadFieldEnd.
                    if (isSkip1688343104) {
                        Osp.Sdk.Protocol.ProtocolUtil.skip(iprot);
                    }
                    // Called after every field, matched or skipped, to close it before the next
                    // name is read.
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                // Validate runs only after the whole struct has been consumed; it is empty, so any
                // subset of fields is accepted.
                Validate(structs);
            }else{
                throw new OspException();
            }
        }

        /// <summary>
        /// Fields are written in declaration order and only when non-null; a model with only
        /// refundSn set produces one field followed by the stop marker.
        /// </summary>
        public void Write(OmAfterSaleOrderPayDetailModel structs, Protocol oprot) {
            Validate(structs);

            oprot.WriteStructBegin();
            if (structs.GetId() != null ) {
                oprot.WriteFieldBegin("id");
                // The null check above ensures .Value holds a number here; the same pattern covers
                // every numeric field below.
                oprot.WriteI64(structs.GetId().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetEbsOrderReturnId() != null ) {
                oprot.WriteFieldBegin("ebsOrderReturnId");
                oprot.WriteI64(structs.GetEbsOrderReturnId().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetPayType() != null ) {
                oprot.WriteFieldBegin("payType");
                oprot.WriteI32(structs.GetPayType().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetPayId() != null ) {
                oprot.WriteFieldBegin("payId");
                oprot.WriteI32(structs.GetPayId().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetOriginalOrderSn() != null ) {
                oprot.WriteFieldBegin("originalOrderSn");
                // Strings are checked for null only, so an empty string is still written as a
                // field.
                oprot.WriteString(structs.GetOriginalOrderSn());
                oprot.WriteFieldEnd();
            }
            if (structs.GetRefundSn() != null ) {
                oprot.WriteFieldBegin("refundSn");
                oprot.WriteString(structs.GetRefundSn());
                oprot.WriteFieldEnd();
            }
            if (structs.GetPaySn() != null ) {
                oprot.WriteFieldBegin("paySn");
                oprot.WriteString(structs.GetPaySn());
                oprot.WriteFieldEnd();
            }
            if (structs.GetRefundTime() != null ) {
                oprot.WriteFieldBegin("refundTime");
                oprot.WriteI64(structs.GetRefundTime().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetRefundMoney() != null ) {
                oprot.WriteFieldBegin("refundMoney");
                oprot.WriteString(structs.GetRefundMoney());
                oprot.WriteFieldEnd();
            }
            if (structs.GetRefundWay() != null ) {
                oprot.WriteFieldBegin("refundWay");
                // Written with WriteByte, the counterpart of ReadByte in Read.
                oprot.WriteByte(structs.GetRefundWay().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetCreateTime() != null ) {
                oprot.WriteFieldBegin("createTime");
                oprot.WriteI64(structs.GetCreateTime().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetUpdateTime() != null ) {
                oprot.WriteFieldBegin("updateTime");
                oprot.WriteI64(structs.GetUpdateTime().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetRefundClass() != null ) {
                oprot.WriteFieldBegin("refundClass");
                oprot.WriteString(structs.GetRefundClass());
                oprot.WriteFieldEnd();
            }
            if (structs.GetCtReference() != null ) {
                oprot.WriteFieldBegin("ctReference");
                oprot.WriteString(structs.GetCtReference());
                oprot.WriteFieldEnd();
            }
            if (structs.GetPayMethod() != null ) {
                oprot.WriteFieldBegin("payMethod");
                oprot.WriteString(structs.GetPayMethod());
                oprot.WriteFieldEnd();
            }
            if (structs.GetInvoiceDeductMoney() != null ) {
                oprot.WriteFieldBegin("invoiceDeductMoney");
                oprot.WriteString(structs.GetInvoiceDeductMoney());
                oprot.WriteFieldEnd();
            }
            if (structs.GetTaxMoneyFlag() != null ) {
                oprot.WriteFieldBegin("taxMoneyFlag");
                oprot.WriteI32(structs.GetTaxMoneyFlag().Value);
                oprot.WriteFieldEnd();
            }
            if (structs.GetPayAccount() != null ) {
                oprot.WriteFieldBegin("payAccount");
                oprot.WriteString(structs.GetPayAccount());
                oprot.WriteFieldEnd();
            }
            // Written even when no field was, so an all-null model still yields the struct begin,
            // stop marker and struct end.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Empty: no field is required, and neither Read nor Write rejects any value.
        /// </summary>
        public void Validate(OmAfterSaleOrderPayDetailModel bean) {
        }

    }
}
