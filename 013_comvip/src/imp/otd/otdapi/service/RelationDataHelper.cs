/*
 * Reads and writes a RelationData through the Osp protocol by field name, following the same
 * pattern as the other helpers. Read matches trimmed field names, stores the known ones and skips
 * the rest. Write emits the set fields in a fixed order. No field is required, so a RelationData
 * with every field null is written as an empty struct.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Utils;

namespace com.vip.imp.otd.otdapi.service
{
	public class RelationDataHelper : TBeanSerializer<RelationData>
	{
		
		/// <summary>
		/// Shared instance that TaskCreateRequestHelper uses for every list element, reading and
		/// writing alike.
		/// </summary>
		public static RelationDataHelper OBJ = new RelationDataHelper();
		
		public static RelationDataHelper getInstance()
		{
			return RelationDataHelper.OBJ;
		}
		
		public void Read(RelationData structs, Protocol iprot)
		{
			
			string fieldName = iprot.ReadStructBegin();
			// When ReadStructBegin returns null, this throws OspException. TaskCreateRequestHelper
			// depends on such an exception to find the end of the relations list.
			if (fieldName != null) {
			while(true)
			{
				string field = iprot.ReadFieldBegin();
				if(field == null){
					break;
				}
				bool isDefaultConvert = true;
				if("relationId".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _relationId = iprot.ReadString();
					structs.SetRelationId(_relationId);
				}
				if("advertiserId".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _advertiserId = iprot.ReadString();
					structs.SetAdvertiserId(_advertiserId);
				}
				if("relationType".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					Nullable<int> _relationType = iprot.ReadI32();
					structs.SetRelationType(_relationType);
				}
				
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
		
		public void Write(RelationData structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			if(structs.GetRelationId() != null)
			{
				oprot.WriteFieldBegin("relationId");
				oprot.WriteString(structs.GetRelationId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetAdvertiserId() != null)
			{
				oprot.WriteFieldBegin("advertiserId");
				oprot.WriteString(structs.GetAdvertiserId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetRelationType().HasValue)
			{
				oprot.WriteFieldBegin("relationType");
				oprot.WriteI32(structs.GetRelationType().Value);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(RelationData bean)
		{
		}

	}
}
