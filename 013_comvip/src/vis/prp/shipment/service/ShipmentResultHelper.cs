/*
 * Converts a ShipmentResult to and from the Osp protocol stream by field name. Read sets status,
 * msg and ids as they appear and skips any other name. Write emits only the non-null fields, with
 * ids framed as a list of strings, and finishes with a field stop marker.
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
	public class ShipmentResultHelper : TBeanSerializer<ShipmentResult>
	{
		
		public static ShipmentResultHelper OBJ = new ShipmentResultHelper();
		
		public static ShipmentResultHelper getInstance()
		{ 
			return OBJ; 
		}
		
		
		public void Read(ShipmentResult structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			
			string readField = iprot.ReadStructBegin();
			if (readField != null)
			{
				while (true)
				{
					readField = iprot.ReadFieldBegin();
					if (readField == null)
					{
						break;
					}
					bool isSkip = true;
					
					if("status".Equals(readField.Trim()))
					{
						isSkip = false;
						// The int from ReadI32 becomes a Nullable<int>, so a status field that is
						// present always sets a value.
						Nullable<int> _status= (Nullable<int>)iprot.ReadI32();
						structs.SetStatus(_status);
					}
					if("msg".Equals(readField.Trim()))
					{
						isSkip = false;
						string _msg;
						_msg = iprot.ReadString();
						structs.SetMsg(_msg);
					}
					if ("ids".Equals(readField.Trim()))
					{
						isSkip = false;
						List<string> element3= new List<string>{};
						iprot.ReadListBegin();
						// No element count is consulted; strings are added until a read throws,
						// that exception is swallowed, and the list collected so far is stored.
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
						structs.SetIds(element3);
					}
					if (isSkip)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				this.Validate(structs);
			}else {
				// A null struct name from ReadStructBegin aborts the read with OspException and
				// leaves the object untouched.
				throw new OspException();
			}
			
		
		}
		
		public void Write(ShipmentResult structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			
			this.Validate(structs);
			
			oprot.WriteStructBegin();
			
			
			if (structs.GetStatus() != null)
			{
				oprot.WriteFieldBegin("status");
				// The cast to int runs only after the null check, so it cannot fail on a missing
				// status.
				oprot.WriteI32((int)structs.GetStatus());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMsg() != null)
			{
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			}
			if(structs.GetIds()!=null)
			{
				oprot.WriteFieldBegin("ids");
				oprot.WriteListBegin();
				foreach(string _ids_element in structs.GetIds())
				{
					oprot.WriteString(_ids_element);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(ShipmentResult bean)
		{
		}
	}
}
