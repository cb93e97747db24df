/*
 * Serializes FetchCommandOrderNosRequestModel over an Osp Protocol stream, with orderSn required
 * and userId optional. Read consumes fields by trimmed name until ReadFieldBegin returns null. It
 * sets orderSn from a string and userId from a 64-bit integer and skips anything else. Write
 * checks orderSn, writes userId only when it has a value, and closes with a field stop. Both go
 * through the empty Validate hook, and getInstance returns the shared OBJ instance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.pms.data.service
{
		public class FetchCommandOrderNosRequestModelHelper : TBeanSerializer<FetchCommandOrderNosRequestModel>
		{

				public static FetchCommandOrderNosRequestModelHelper getInstance()
				{
						return OBJ;
				}

				public void Read(FetchCommandOrderNosRequestModel structs, Protocol iprot)
				{
						if (iprot.ReadStructBegin() == null)
						{
								throw new OspException();
						}
						while (true)
						{
								string field = iprot.ReadFieldBegin();
								if (field == null)
								{
										break;
								}
								bool isSkip = true;
								if ("orderSn".Equals(field.Trim()))
								{
										isSkip = false;
										string value_ = iprot.ReadString();
										structs.SetOrderSn(value_);
								}
								if ("userId".Equals(field.Trim()))
								{
										isSkip = false;
										long? value_ = (long)iprot.ReadI64();
										structs.SetUserId(value_);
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

				public void Write(FetchCommandOrderNosRequestModel structs, Protocol oprot)
				{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetOrderSn() != null)
						{
								oprot.WriteFieldBegin("orderSn");
								oprot.WriteString(structs.GetOrderSn());
								oprot.WriteFieldEnd();
						}
						else
						{
								throw new System.ArgumentException("orderSn can not be null!");
						}
						// userId is optional: for orderSn "A" and a null userId, the written
						// struct holds only orderSn before the stop marker.
						if (structs.GetUserId() != null)
						{
								oprot.WriteFieldBegin("userId");
								oprot.WriteI64((long)structs.GetUserId());
								oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
				}

				public void Validate(FetchCommandOrderNosRequestModel bean)
				{
				}

				public static FetchCommandOrderNosRequestModelHelper OBJ = new FetchCommandOrderNosRequestModelHelper();
		}
}
