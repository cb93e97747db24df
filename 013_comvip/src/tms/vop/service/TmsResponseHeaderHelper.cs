/*
 * Reads and writes a TmsResponseHeader on an Osp protocol stream; StoreSendInfoQueryResponseHelper
 * uses it for its nested header. Read loops over trimmed field names until a null name, sets the
 * matching fields, and skips any others. Write treats all three fields as optional, so a header
 * with nothing set becomes an empty struct.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Util;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.tms.vop.service{
	public class TmsResponseHeaderHelper :TBeanSerializer<TmsResponseHeader>
	{
		
		
		
		public static TmsResponseHeaderHelper OBJ=new TmsResponseHeaderHelper();
		
		public static TmsResponseHeaderHelper getInstance(){return OBJ;}
		
		public void Read(TmsResponseHeader structs,Osp.Sdk.Protocol.Protocol iprot){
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
					if ("result_code".Equals(field.Trim()))
					{
						isSkip = false;
						string _result_code = iprot.ReadString();
						structs.SetResult_code(_result_code);
					}
				
					if ("result_msg".Equals(field.Trim()))
					{
						isSkip = false;
						string _result_msg = iprot.ReadString();
						structs.SetResult_msg(_result_msg);
					}
				
					if ("cost_time".Equals(field.Trim()))
					{
						isSkip = false;
						// The value is read as a 64-bit integer and boxed into the nullable
						// setter, so a received cost_time is never null.
						long _cost_time = iprot.ReadI64();
						structs.SetCost_time(_cost_time);
					}
				
					// Unmatched fields are consumed by ProtocolUtil.skip so that the stream stays
					// aligned for the next name.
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
				// A null struct name is reported as an OspException rather than returning an empty
				// header.
				throw new OspException();
			}
		}
		
		public void Write(TmsResponseHeader structs, Osp.Sdk.Protocol.Protocol oprot){
			Validate(structs);
			oprot.WriteStructBegin();
            if (structs.GetResult_code()!= null){
				oprot.WriteFieldBegin("result_code");
				oprot.WriteString(structs.GetResult_code());				
				oprot.WriteFieldEnd();
            }
            if (structs.GetResult_msg()!= null){
				oprot.WriteFieldBegin("result_msg");
				oprot.WriteString(structs.GetResult_msg());				
				oprot.WriteFieldEnd();
            }
            // The null check guards the .Value below, which would throw on a null nullable long.
            if (structs.GetCost_time() != null){
				oprot.WriteFieldBegin("cost_time");
				oprot.WriteI64(structs.GetCost_time().Value);				
				oprot.WriteFieldEnd();
            }
			
			
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
			
		}
		
		/// <summary>
		/// Empty, yet still called at the end of Read and the start of Write.
		/// </summary>
		public void Validate(TmsResponseHeader bean){
			
		}
		
	}
}
