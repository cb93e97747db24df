/*
 * Converts UploadResult objects to and from a named-field protocol stream. A single shared
 * instance, reached through OBJ or getInstance, holds no state of its own, so each call depends
 * only on its arguments. Read fills an object the caller supplies, one field at a time, and skips
 * names it does not know. Write emits all five fields in a fixed order and throws on the first one
 * that is null. Read calls Validate after the struct ends; Write calls it before writing anything.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace vipapis.log
{
	public class UploadResultHelper : TBeanSerializer<UploadResult>
	{ 
		public static UploadResultHelper OBJ = new UploadResultHelper();

		public static UploadResultHelper getInstance() 
		{ 
			return UploadResultHelper.OBJ; 
		}
		/// <summary>
		/// Loops until ReadFieldBegin returns null. Names are trimmed, so " data " still matches,
		/// and a field absent from the stream leaves that property of structs unchanged.
		/// </summary>
		public void Read(UploadResult structs, Protocol iprot)
		{
			string structName = iprot.ReadStructBegin();
			if (structName != null)
			{
				while (true)
				{
					string field = iprot.ReadFieldBegin();
					if (field == null)
					{
						break;
					}
					// Stays true only when no name below matches; the unread value is then skipped
					// so that the next ReadFieldBegin starts at the next field name.
					bool skip = true;
					if ("data".Equals(field.Trim()))
					{
					    skip = false;
					    string data = iprot.ReadString();
					    structs.SetData(data); 
					}
					if ("data_type".Equals(field.Trim()))
					{
					    skip = false;
					    string data_type = iprot.ReadString();
					    structs.SetData_type(data_type); 
					}
					if ("timestamp".Equals(field.Trim()))
					{
					    skip = false;
					    long timestamp = iprot.ReadI64();
					    structs.SetTimestamp(timestamp); 
					}
					if ("state".Equals(field.Trim()))
					{
					    skip = false;
					    int state = iprot.ReadI32();
					    structs.SetState(state); 
					}
					if ("msg".Equals(field.Trim()))
					{
					    skip = false;
					    string msg = iprot.ReadString();
					    structs.SetMsg(msg); 
					}
					if (skip)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				this.Validate(structs);
			}
			else
			{
				throw new OspException();
			}
		}
		public void Write(UploadResult structs, Protocol oprot)
		{ 
			this.Validate(structs); 
			oprot.WriteStructBegin();
		    if (structs.GetData() != null)
		    {
			    oprot.WriteFieldBegin("data");
			    oprot.WriteString(structs.GetData());
			    oprot.WriteFieldEnd();
		    }
		    else
		    {
			    // Fields written before the first null one stay in oprot when this throws.
			    throw new ArgumentException("data can not be null!"); 
		    }
		    if (structs.GetData_type() != null)
		    {
			    oprot.WriteFieldBegin("data_type");
			    oprot.WriteString(structs.GetData_type());
			    oprot.WriteFieldEnd();
		    }
		    else
		    {
			    throw new ArgumentException("data_type can not be null!"); 
		    }
		    // Timestamp and state are checked for null before being cast to long and int.
		    if (structs.GetTimestamp() != null)
		    {
			    oprot.WriteFieldBegin("timestamp");
			    oprot.WriteI64((long)structs.GetTimestamp());
			    oprot.WriteFieldEnd();
		    }
		    else
		    {
			    throw new ArgumentException("timestamp can not be null!"); 
		    }
		    if (structs.GetState() != null)
		    {
			    oprot.WriteFieldBegin("state");
			    oprot.WriteI32((int)structs.GetState());
			    oprot.WriteFieldEnd();
		    }
		    else
		    {
			    throw new ArgumentException("state can not be null!"); 
		    }
		    if (structs.GetMsg() != null)
		    {
			    oprot.WriteFieldBegin("msg");
			    oprot.WriteString(structs.GetMsg());
			    oprot.WriteFieldEnd();
		    }
		    else
		    {
			    throw new ArgumentException("msg can not be null!"); 
		    }
		    oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(UploadResult bean)
		{
		}
	}
}
