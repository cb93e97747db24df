/*
 * Converts a ContentRelateRequest to and from the Osp protocol by field name. Read walks the
 * incoming struct field by field, matches each trimmed name against the seven known names and
 * stores the value through the matching setter, skipping any name it does not know. Write emits
 * only the fields that are set, in a fixed order, and refuses a request that has no publish time.
 * Callers reach both through the single shared instance returned by getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Utils;

namespace com.vip.imp.otd.otdapi.service
{
	public class ContentRelateRequestHelper : TBeanSerializer<ContentRelateRequest>
	{
		
		/// <summary>
		/// One shared instance that keeps no per-call state. getInstance returns whatever this
		/// public field holds when it is called.
		/// </summary>
		public static ContentRelateRequestHelper OBJ = new ContentRelateRequestHelper();
		
		public static ContentRelateRequestHelper getInstance()
		{
			return ContentRelateRequestHelper.OBJ;
		}
		
		public void Read(ContentRelateRequest structs, Protocol iprot)
		{
			
			string fieldName = iprot.ReadStructBegin();
			// A null struct name from ReadStructBegin is taken as no struct at all and ends in
			// OspException in the else branch.
			if (fieldName != null) {
			while(true)
			{
				string field = iprot.ReadFieldBegin();
				// A null field name marks the end of the struct's fields.
				if(field == null){
					break;
				}
				bool isDefaultConvert = true;
				// The name checks are separate ifs, not else-ifs. The names all differ, so at most
				// one matches, and the flag records whether any did.
				if("taskId".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _taskId = iprot.ReadString();
					structs.SetTaskId(_taskId);
				}
				if("contentId".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _contentId = iprot.ReadString();
					structs.SetContentId(_contentId);
				}
				if("pgyNote".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					Nullable<int> _pgyNote = iprot.ReadI32();
					structs.SetPgyNote(_pgyNote);
				}
				if("kolName".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _kolName = iprot.ReadString();
					structs.SetKolName(_kolName);
				}
				if("contentLink".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _contentLink = iprot.ReadString();
					structs.SetContentLink(_contentLink);
				}
				if("contentPublishTime".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					Nullable<long> _contentPublishTime = iprot.ReadI64();
					structs.SetContentPublishTime(_contentPublishTime);
				}
				if("platformType".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _platformType = iprot.ReadString();
					structs.SetPlatformType(_platformType);
				}
				
				// Unknown fields are skipped so the stream stays positioned at the next field.
				if (isDefaultConvert)
				{
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			Validate(structs);
			
			} else {
				throw new OspException();
			}
		}
		
		public void Write(ContentRelateRequest structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			if(structs.GetTaskId() != null)
			{
				oprot.WriteFieldBegin("taskId");
				oprot.WriteString(structs.GetTaskId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetContentId() != null)
			{
				oprot.WriteFieldBegin("contentId");
				oprot.WriteString(structs.GetContentId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPgyNote().HasValue)
			{
				oprot.WriteFieldBegin("pgyNote");
				oprot.WriteI32(structs.GetPgyNote().Value);
				oprot.WriteFieldEnd();
			}
			if(structs.GetKolName() != null)
			{
				oprot.WriteFieldBegin("kolName");
				oprot.WriteString(structs.GetKolName());
				oprot.WriteFieldEnd();
			}
			if(structs.GetContentLink() != null)
			{
				oprot.WriteFieldBegin("contentLink");
				oprot.WriteString(structs.GetContentLink());
				oprot.WriteFieldEnd();
			}
			if(structs.GetContentPublishTime().HasValue)
			{
				oprot.WriteFieldBegin("contentPublishTime");
				oprot.WriteI64(structs.GetContentPublishTime().Value);
				oprot.WriteFieldEnd();
			}
			else {
				// contentPublishTime is the only required field. When it is null, this is thrown
				// after taskId, contentId, pgyNote, kolName and contentLink may already have been
				// written to oprot. Read does not enforce it.
				throw new ArgumentException("contentPublishTime can not be null!");
			}
			if(structs.GetPlatformType() != null)
			{
				oprot.WriteFieldBegin("platformType");
				oprot.WriteString(structs.GetPlatformType());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(ContentRelateRequest bean)
		{
		}

	}
}
