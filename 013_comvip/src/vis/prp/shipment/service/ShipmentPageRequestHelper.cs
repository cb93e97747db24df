/*
 * Converts a ShipmentPageRequest to and from the Osp protocol stream, matching fields by name
 * rather than by position. Read fills an object the caller supplies: it walks field names until
 * the protocol reports none left, passes each known name's value to the matching setter, skips
 * unknown names and then runs Validate. Write runs Validate, emits only the fields whose getters
 * return non-null, and ends with a field stop marker before closing the struct. The three string
 * lists are framed with list begin and end calls, and the four DateTime values travel as 64-bit
 * Unix times through TimeUtil.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Bean;
using Osp.Sdk.Common;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Transport;
using Osp.Sdk.Util;

namespace com.vip.vis.prp.shipment.service
{
	public class ShipmentPageRequestHelper : TBeanSerializer<ShipmentPageRequest>
	{
		
		/// <summary>
		/// Shared instance returned by getInstance; the class has no instance fields, so one object
		/// can serve every Read and Write call.
		/// </summary>
		public static ShipmentPageRequestHelper OBJ = new ShipmentPageRequestHelper();
		
		public static ShipmentPageRequestHelper getInstance()
		{ 
			return OBJ; 
		}
		
		
		/// <summary>
		/// Fills the given object in place rather than creating one, so fields absent from the
		/// stream keep whatever value the object already had. A null struct name from
		/// ReadStructBegin is rejected with OspException before any field is read.
		/// </summary>
		public void Read(ShipmentPageRequest structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			
			string readField = iprot.ReadStructBegin();
			if (readField != null)
			{
				while (true)
				{
					// A null field name marks the end of the struct and is the only way out of
					// this loop.
					readField = iprot.ReadFieldBegin();
					if (readField == null)
					{
						break;
					}
					// Stays true unless one of the name checks below matches, so an unrecognised
					// field name is handed to ProtocolUtil.skip and reading moves on to the next
					// field.
					bool isSkip = true;
					
					// Names are trimmed before comparison, and the checks are separate ifs rather
					// than else-ifs; at most one can match because the names all differ. If a name
					// repeats in the stream, the later value replaces the earlier one through the
					// setter.
					if ("shipmentNos".Equals(readField.Trim()))
					{
						isSkip = false;
						List<string> element3= new List<string>{};
						iprot.ReadListBegin();
						// No element count is read; the loop keeps reading strings until a read
						// throws, discards that exception, keeps the elements gathered so far and
						// then closes the list with ReadListEnd.
						while (true)
						{
							try
							{
								string _element3;
								
								_element3 = iprot.ReadString();
								element3.Add(_element3);
							}
							catch(Exception)
							{
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetShipmentNos(element3);
					}
					if("channelCode".Equals(readField.Trim()))
					{
						isSkip = false;
						string _channelCode;
						_channelCode = iprot.ReadString();
						structs.SetChannelCode(_channelCode);
					}
					if ("warehouseCodes".Equals(readField.Trim()))
					{
						isSkip = false;
						List<string> element7= new List<string>{};
						iprot.ReadListBegin();
						while (true)
						{
							try
							{
								string _element7;
								
								_element7 = iprot.ReadString();
								element7.Add(_element7);
							}
							catch(Exception)
							{
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetWarehouseCodes(element7);
					}
					if("startTimeStr".Equals(readField.Trim()))
					{
						isSkip = false;
						string _startTimeStr;
						_startTimeStr = iprot.ReadString();
						structs.SetStartTimeStr(_startTimeStr);
					}
					if("endTimeStr".Equals(readField.Trim()))
					{
						isSkip = false;
						string _endTimeStr;
						_endTimeStr = iprot.ReadString();
						structs.SetEndTimeStr(_endTimeStr);
					}
					if ("status".Equals(readField.Trim()))
					{
						isSkip = false;
						List<string> element16= new List<string>{};
						iprot.ReadListBegin();
						while (true)
						{
							try
							{
								string _element16;
								
								_element16 = iprot.ReadString();
								element16.Add(_element16);
							}
							catch(Exception)
							{
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetStatus(element16);
					}
					if("shipmentTypeName".Equals(readField.Trim()))
					{
						isSkip = false;
						string _shipmentTypeName;
						_shipmentTypeName = iprot.ReadString();
						structs.SetShipmentTypeName(_shipmentTypeName);
					}
					if("contactPhone".Equals(readField.Trim()))
					{
						isSkip = false;
						string _contactPhone;
						_contactPhone = iprot.ReadString();
						structs.SetContactPhone(_contactPhone);
					}
					if("appointmentStartTimeStr".Equals(readField.Trim()))
					{
						isSkip = false;
						string _appointmentStartTimeStr;
						_appointmentStartTimeStr = iprot.ReadString();
						structs.SetAppointmentStartTimeStr(_appointmentStartTimeStr);
					}
					if("appointmentEndTimeStr".Equals(readField.Trim()))
					{
						isSkip = false;
						string _appointmentEndTimeStr;
						_appointmentEndTimeStr = iprot.ReadString();
						structs.SetAppointmentEndTimeStr(_appointmentEndTimeStr);
					}
					if("appointmentStartTime".Equals(readField.Trim()))
					{
						isSkip = false;
						// The wire value is a 64-bit integer that TimeUtil.FromUnixTime turns into
						// a DateTime; Write uses ToUnixTime for the reverse, so both directions
						// depend on that pair agreeing.
						Nullable<DateTime> _appointmentStartTime= (Nullable<DateTime>)TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetAppointmentStartTime(_appointmentStartTime);
					}
					if("appointmentEndTime".Equals(readField.Trim()))
					{
						isSkip = false;
						Nullable<DateTime> _appointmentEndTime= (Nullable<DateTime>)TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetAppointmentEndTime(_appointmentEndTime);
					}
					if("startTime".Equals(readField.Trim()))
					{
						isSkip = false;
						Nullable<DateTime> _startTime= (Nullable<DateTime>)TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetStartTime(_startTime);
					}
					if("endTime".Equals(readField.Trim()))
					{
						isSkip = false;
						Nullable<DateTime> _endTime= (Nullable<DateTime>)TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetEndTime(_endTime);
					}
					if("vendorCode".Equals(readField.Trim()))
					{
						isSkip = false;
						string _vendorCode;
						_vendorCode = iprot.ReadString();
						structs.SetVendorCode(_vendorCode);
					}
					// Still true only when no name above matched; ProtocolUtil.skip is given the
					// stream so the next ReadFieldBegin can move on to the following field.
					if (isSkip)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				// Runs only after the whole struct has been consumed, so it sees every field the
				// stream carried.
				this.Validate(structs);
			}else {
				throw new OspException();
			}
			
		
		}
		
		/// <summary>
		/// Validate runs before the first write to oprot. Every field is optional here: a null
		/// getter result leaves the field out entirely, and a Read on the other side then leaves
		/// that property as it was.
		/// </summary>
		public void Write(ShipmentPageRequest structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			
			this.Validate(structs);
			
			oprot.WriteStructBegin();
			
			
			if(structs.GetShipmentNos()!=null)
			{
				oprot.WriteFieldBegin("shipmentNos");
				oprot.WriteListBegin();
				// Elements are written in list order, and each one is passed to WriteString as it
				// is, without a null check here.
				foreach(string _shipmentNos_element in structs.GetShipmentNos())
				{
					oprot.WriteString(_shipmentNos_element);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetChannelCode() != null)
			{
				oprot.WriteFieldBegin("channelCode");
				oprot.WriteString(structs.GetChannelCode());
				oprot.WriteFieldEnd();
			}
			if(structs.GetWarehouseCodes()!=null)
			{
				oprot.WriteFieldBegin("warehouseCodes");
				oprot.WriteListBegin();
				foreach(string _warehouseCodes_element in structs.GetWarehouseCodes())
				{
					oprot.WriteString(_warehouseCodes_element);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetStartTimeStr() != null)
			{
				oprot.WriteFieldBegin("startTimeStr");
				oprot.WriteString(structs.GetStartTimeStr());
				oprot.WriteFieldEnd();
			}
			if (structs.GetEndTimeStr() != null)
			{
				oprot.WriteFieldBegin("endTimeStr");
				oprot.WriteString(structs.GetEndTimeStr());
				oprot.WriteFieldEnd();
			}
			if(structs.GetStatus()!=null)
			{
				oprot.WriteFieldBegin("status");
				oprot.WriteListBegin();
				foreach(string _status_element in structs.GetStatus())
				{
					oprot.WriteString(_status_element);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetShipmentTypeName() != null)
			{
				oprot.WriteFieldBegin("shipmentTypeName");
				oprot.WriteString(structs.GetShipmentTypeName());
				oprot.WriteFieldEnd();
			}
			if (structs.GetContactPhone() != null)
			{
				oprot.WriteFieldBegin("contactPhone");
				oprot.WriteString(structs.GetContactPhone());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAppointmentStartTimeStr() != null)
			{
				oprot.WriteFieldBegin("appointmentStartTimeStr");
				oprot.WriteString(structs.GetAppointmentStartTimeStr());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAppointmentEndTimeStr() != null)
			{
				oprot.WriteFieldBegin("appointmentEndTimeStr");
				oprot.WriteString(structs.GetAppointmentEndTimeStr());
				oprot.WriteFieldEnd();
			}
			// The nullable value is cast to DateTime only after the null check above, so the cast
			// cannot throw; it is then sent as a 64-bit Unix time.
			if (structs.GetAppointmentStartTime() != null)
			{
				oprot.WriteFieldBegin("appointmentStartTime");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetAppointmentStartTime()));
				oprot.WriteFieldEnd();
			}
			if (structs.GetAppointmentEndTime() != null)
			{
				oprot.WriteFieldBegin("appointmentEndTime");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetAppointmentEndTime()));
				oprot.WriteFieldEnd();
			}
			if (structs.GetStartTime() != null)
			{
				oprot.WriteFieldBegin("startTime");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetStartTime()));
				oprot.WriteFieldEnd();
			}
			if (structs.GetEndTime() != null)
			{
				oprot.WriteFieldBegin("endTime");
				oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetEndTime()));
				oprot.WriteFieldEnd();
			}
			if (structs.GetVendorCode() != null)
			{
				oprot.WriteFieldBegin("vendorCode");
				oprot.WriteString(structs.GetVendorCode());
				oprot.WriteFieldEnd();
			}
			// Written after the last field so the reading side knows no more fields follow, and
			// only then is the struct closed.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		/// <summary>
		/// Has an empty body, so neither Read nor Write applies any checks to the object.
		/// </summary>
		public void Validate(ShipmentPageRequest bean)
		{
		}
	}
}
