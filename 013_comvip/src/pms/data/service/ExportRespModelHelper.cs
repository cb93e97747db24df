/*
 * Reads and writes ExportRespModel on an Osp Protocol stream. sn is a required string, while
 * beginTime and endTime are optional timestamps carried as 64-bit Unix-time integers. Read
 * converts each incoming integer with TimeUtil.FromUnixTime and skips fields it does not
 * recognise. Write converts back with TimeUtil.ToUnixTime and leaves out any unset time. Validate
 * is an empty hook run after Read and before Write, and callers share the static OBJ instance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.pms.data.service
{
		public class ExportRespModelHelper : TBeanSerializer<ExportRespModel>
		{

				public static ExportRespModelHelper getInstance()
				{
						return OBJ;
				}

				public void Read(ExportRespModel structs, Protocol iprot)
				{
						if (iprot.ReadStructBegin() == null)
						{
								throw new OspException();
						}
						while (true)
						{
								// The loop ends when no further field name comes back. Unknown
								// names fall through to ProtocolUtil.skip, so the stream stays
								// aligned on the next field.
								string field = iprot.ReadFieldBegin();
								if (field == null)
								{
										break;
								}
								bool isSkip = true;
								if ("sn".Equals(field.Trim()))
								{
										isSkip = false;
										string value_ = iprot.ReadString();
										structs.SetSn(value_);
								}
								if ("beginTime".Equals(field.Trim()))
								{
										isSkip = false;
										System.DateTime? value_ = TimeUtil.FromUnixTime((long)iprot.ReadI64());
										structs.SetBeginTime(value_);
								}
								if ("endTime".Equals(field.Trim()))
								{
										isSkip = false;
										System.DateTime? value_ = TimeUtil.FromUnixTime((long)iprot.ReadI64());
										structs.SetEndTime(value_);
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

				public void Write(ExportRespModel structs, Protocol oprot)
				{
						Validate(structs);

						oprot.WriteStructBegin();
						if (structs.GetSn() != null)
						{
								oprot.WriteFieldBegin("sn");
								oprot.WriteString(structs.GetSn());
								oprot.WriteFieldEnd();
						}
						else
						{
								// This is thrown after WriteStructBegin, so oprot already holds
								// the struct opening when a null sn aborts the write.
								throw new System.ArgumentException("sn can not be null!");
						}
						if (structs.GetBeginTime() != null)
						{
								oprot.WriteFieldBegin("beginTime");
								oprot.WriteI64((long)TimeUtil.ToUnixTime((System.DateTime)structs.GetBeginTime()));
								oprot.WriteFieldEnd();
						}
						if (structs.GetEndTime() != null)
						{
								oprot.WriteFieldBegin("endTime");
								oprot.WriteI64((long)TimeUtil.ToUnixTime((System.DateTime)structs.GetEndTime()));
								oprot.WriteFieldEnd();
						}
						oprot.WriteFieldStop();
						oprot.WriteStructEnd();
				}

				public void Validate(ExportRespModel bean)
				{
				}

				public static ExportRespModelHelper OBJ = new ExportRespModelHelper();
		}
}
