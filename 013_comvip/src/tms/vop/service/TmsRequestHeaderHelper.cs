/*
 * Reads and writes a TmsRequestHeader on an Osp protocol stream. Read matches trimmed field names,
 * stores the two strings and the 64-bit request time, skips unknown names, and stops when a field
 * name comes back null. Write treats caller and request_time as required and order_channel as
 * optional. Validate is empty and runs after Read and before Write.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.tms.vop.service{
	public class TmsRequestHeaderHelper :TBeanSerializer<TmsRequestHeader>
	{
		
		
		
		public static TmsRequestHeaderHelper OBJ=new TmsRequestHeaderHelper();
		
		public static TmsRequestHeaderHelper getInstance(){return OBJ;}
		
		public void Read(TmsRequestHeader structs,Osp.Sdk.Protocol.Protocol iprot){
			string structName=iprot.ReadStructBegin();
			if (structName != null)
			{
				while (true)
				{
					string field=iprot.ReadFieldBegin();
					if (field == null)
					{
						break;
					}
					bool isSkip=true;
					// Each name check is separate; isSkip stays true only when none of the three
					// names matched.
					if ("caller".Equals(field.Trim()))
					{
						isSkip = false;
						string _caller = iprot.ReadString();
						structs.SetCaller(_caller);
					}
				
					if ("request_time".Equals(field.Trim()))
					{
						isSkip = false;
						// ReadI64 returns a plain long, so a field that was read always stores a
						// value; a null request time only means the field was absent.
						long _request_time = iprot.ReadI64();
						structs.SetRequest_time(_request_time);
						
					}
				
					if ("order_channel".Equals(field.Trim()))
					{
						isSkip = false;
						string _order_channel = iprot.ReadString();
						structs.SetOrder_channel(_order_channel);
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
			else
			{
				// A null struct name from ReadStructBegin is reported as an OspException.
				throw new OspException();
			}
		}
		
		public void Write(TmsRequestHeader structs, Osp.Sdk.Protocol.Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();
			
            // Caller is required. When it is null, the throw happens after WriteStructBegin, so
            // the output is left with an unfinished struct.
            if (structs.GetCaller() != null){
				oprot.WriteFieldBegin("caller");
				oprot.WriteString(structs.GetCaller());				
				oprot.WriteFieldEnd();
            }else{
				throw new ArgumentException("caller can not be null!");
			}
            // Request time is required as well. If it is missing, caller has already been written
            // when the exception is thrown.
            if (structs.GetRequest_time() != null){
				oprot.WriteFieldBegin("request_time");
				oprot.WriteI64(structs.GetRequest_time().Value);				
				
				oprot.WriteFieldEnd();
            }else{
				throw new ArgumentException("request_time can not be null!");
			}
            // Order channel is optional and is left out entirely when it is null.
            if (structs.GetOrder_channel()!= null){
				oprot.WriteFieldBegin("order_channel");
				oprot.WriteString(structs.GetOrder_channel());				
				oprot.WriteFieldEnd();
            }
			
			
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
			
		}
		
		public void Validate(TmsRequestHeader bean){
			
		}
		
	}
}
