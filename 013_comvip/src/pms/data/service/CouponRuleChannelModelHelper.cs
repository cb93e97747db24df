/*
 * Serializes CouponRuleChannelModel to and from an Osp Protocol stream as a struct with two
 * fields, code (a string) and limit (a 32-bit integer), both required on write. Read walks fields
 * by name until the protocol reports no further field, and Write emits each field and then a stop
 * marker. Both call the empty Validate hook, Read at the end and Write at the start. One shared
 * instance is reached through getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.pms.data.service
{
		public class CouponRuleChannelModelHelper : TBeanSerializer<CouponRuleChannelModel>
		{

				public static CouponRuleChannelModelHelper getInstance()
				{
						return OBJ;
				}

				public void Read(CouponRuleChannelModel structs, Protocol iprot)
				{
						if (iprot.ReadStructBegin() == null)
						{
								throw new OspException();
						}
						while (true)
						{
								// A null field name marks the end of the struct. Names are trimmed
								// and matched case-sensitively, so a field named " limit " still
								// sets limit.
								string field = iprot.ReadFieldBegin();
								if (field == null)
								{
										break;
								}
								bool isSkip = true;
								if ("code".Equals(field.Trim()))
								{
										isSkip = false;
										string value_ = iprot.ReadString();
										structs.SetCode(value_);
								}
								if ("limit".Equals(field.Trim()))
								{
										isSkip = false;
										int value_ = (int)iprot.ReadI32();
										structs.SetLimit(value_);
								}

								if (isSkip)
								{
										ProtocolUtil.skip(iprot);
								}
								iprot.ReadFieldEnd();
						}
						iprot.ReadStructEnd();
						Validate(structs);
				}

				public void Write(CouponRuleChannelModel structs, Protocol oprot)
				{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetCode() != null)
						{
								oprot.WriteFieldBegin("code");
								oprot.WriteString(structs.GetCode());
								oprot.WriteFieldEnd();
						}
						else
						{
								throw new System.ArgumentException("code can not be null!");
						}
						if (structs.GetLimit() != null)
						{
								oprot.WriteFieldBegin("limit");
								oprot.WriteI32((int)structs.GetLimit());
								oprot.WriteFieldEnd();
						}
						else
						{
								throw new System.ArgumentException("limit can not be null!");
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
				}

				public void Validate(CouponRuleChannelModel bean)
				{
				}

				public static CouponRuleChannelModelHelper OBJ = new CouponRuleChannelModelHelper();
		}
}
