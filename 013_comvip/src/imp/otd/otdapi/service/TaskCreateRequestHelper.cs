/*
 * Converts a TaskCreateRequest to and from the Osp protocol by field name and hands each entry of
 * the relations list to RelationDataHelper. Read matches trimmed field names against the nine
 * known ones, stores each value through its setter and skips unknown fields. Write emits the set
 * fields in a fixed order and throws when the create, start or end time is missing. Callers reach
 * both through the single shared instance from getInstance.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Utils;

namespace com.vip.imp.otd.otdapi.service
{
	public class TaskCreateRequestHelper : TBeanSerializer<TaskCreateRequest>
	{
		
		public static TaskCreateRequestHelper OBJ = new TaskCreateRequestHelper();
		
		public static TaskCreateRequestHelper getInstance()
		{
			return TaskCreateRequestHelper.OBJ;
		}
		
		public void Read(TaskCreateRequest structs, Protocol iprot)
		{
			
			string fieldName = iprot.ReadStructBegin();
			// A null struct name means no struct was present and ends in OspException.
			if (fieldName != null) {
			while(true)
			{
				string field = iprot.ReadFieldBegin();
				if(field == null){
					break;
				}
				bool isDefaultConvert = true;
				if("taskId".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _taskId = iprot.ReadString();
					structs.SetTaskId(_taskId);
				}
				if("taskCreateTime".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					Nullable<long> _taskCreateTime = iprot.ReadI64();
					structs.SetTaskCreateTime(_taskCreateTime);
				}
				if("vipBrandSn".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _vipBrandSn = iprot.ReadString();
					structs.SetVipBrandSn(_vipBrandSn);
				}
				if("taskStartTime".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					Nullable<long> _taskStartTime = iprot.ReadI64();
					structs.SetTaskStartTime(_taskStartTime);
				}
				if("taskEndTime".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					Nullable<long> _taskEndTime = iprot.ReadI64();
					structs.SetTaskEndTime(_taskEndTime);
				}
				if("advertiserId".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _advertiserId = iprot.ReadString();
					structs.SetAdvertiserId(_advertiserId);
				}
				if("platformType".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _platformType = iprot.ReadString();
					structs.SetPlatformType(_platformType);
				}
				if("relations".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					// A fresh list is created for each relations field, so a second relations
					// field replaces the first instead of appending to it.
					List<RelationData> _relations = new List<RelationData>();
					iprot.ReadListBegin();
					// The list length is never read. Elements are read until any exception occurs,
					// and that exception is swallowed. For a two-element list, two Reads succeed
					// and the third must throw, which leaves _relations with two entries. A
					// malformed element ends the list early in the same silent way.
					while(true)
					{
						try 
						{
							RelationData _relations_element;
							// Each element gets its own new RelationData, so entries never share
							// state.
							_relations_element = new RelationData();
							RelationDataHelper.getInstance().Read(_relations_element, iprot);
							_relations.Add(_relations_element);
						}
						catch (Exception)
						{
							break;
						}
					}
					iprot.ReadListEnd();
					structs.SetRelations(_relations);
				}
				if("taskTitle".Equals(field.ToString().Trim()))
				{
					isDefaultConvert = false;
					String _taskTitle = iprot.ReadString();
					structs.SetTaskTitle(_taskTitle);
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
		
		public void Write(TaskCreateRequest structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			if(structs.GetTaskId() != null)
			{
				oprot.WriteFieldBegin("taskId");
				oprot.WriteString(structs.GetTaskId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetTaskCreateTime().HasValue)
			{
				oprot.WriteFieldBegin("taskCreateTime");
				oprot.WriteI64(structs.GetTaskCreateTime().Value);
				oprot.WriteFieldEnd();
			}
			else {
				// This is thrown after taskId may already have been written to oprot. The
				// start-time and end-time checks below work the same way, so a failing Write
				// leaves a partial struct in the output.
				throw new ArgumentException("taskCreateTime can not be null!");
			}
			if(structs.GetVipBrandSn() != null)
			{
				oprot.WriteFieldBegin("vipBrandSn");
				oprot.WriteString(structs.GetVipBrandSn());
				oprot.WriteFieldEnd();
			}
			if(structs.GetTaskStartTime().HasValue)
			{
				oprot.WriteFieldBegin("taskStartTime");
				oprot.WriteI64(structs.GetTaskStartTime().Value);
				oprot.WriteFieldEnd();
			}
			else {
				throw new ArgumentException("taskStartTime can not be null!");
			}
			if(structs.GetTaskEndTime().HasValue)
			{
				oprot.WriteFieldBegin("taskEndTime");
				oprot.WriteI64(structs.GetTaskEndTime().Value);
				oprot.WriteFieldEnd();
			}
			else {
				throw new ArgumentException("taskEndTime can not be null!");
			}
			if(structs.GetAdvertiserId() != null)
			{
				oprot.WriteFieldBegin("advertiserId");
				oprot.WriteString(structs.GetAdvertiserId());
				oprot.WriteFieldEnd();
			}
			if(structs.GetPlatformType() != null)
			{
				oprot.WriteFieldBegin("platformType");
				oprot.WriteString(structs.GetPlatformType());
				oprot.WriteFieldEnd();
			}
			// A null list leaves the field out. Each element is written as its own struct by
			// RelationDataHelper, in list order.
			if(structs.GetRelations() != null)
			{
				oprot.WriteFieldBegin("relations");
				oprot.WriteListBegin();
				foreach(RelationData _element0 in structs.GetRelations())
				{
					RelationDataHelper.getInstance().Write(_element0, oprot);

				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetTaskTitle() != null)
			{
				oprot.WriteFieldBegin("taskTitle");
				oprot.WriteString(structs.GetTaskTitle());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(TaskCreateRequest bean)
		{
		}

	}
}
