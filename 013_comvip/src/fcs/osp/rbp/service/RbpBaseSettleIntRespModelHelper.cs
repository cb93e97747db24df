/*
 * Converts a response holding a list of settle records and a response status to and from the OSP
 * protocol stream, one named field at a time. Read pulls fields until ReadFieldBegin returns null.
 * It hands each list element to the record helper's Read and the status to the status helper's
 * Read. Write mirrors this: it emits only the non-null fields, then a field stop and struct end.
 * All helpers are reached through their static instances from getInstance.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSettleIntRespModelHelper : TBeanSerializer<RbpBaseSettleIntRespModel>
	{
		/// <summary>
		/// The helper holds no fields of its own, so this one static instance is what getInstance
		/// hands out to callers.
		/// </summary>
		public static RbpBaseSettleIntRespModelHelper OBJ = new RbpBaseSettleIntRespModelHelper();

		public static RbpBaseSettleIntRespModelHelper getInstance()
		{
			return OBJ;
		}

		public void Read(RbpBaseSettleIntRespModel structs, Protocol iprot)
		{
			String structName = iprot.ReadStructBegin();
			if (structName != null)
			{
				while (true)
				{
					String field = iprot.ReadFieldBegin();
					if (field == null)
					{ 
						break;
					}
					bool isSkip = true;

					// Names are trimmed before matching, so a padded name still binds. A field
					// that appears twice replaces the earlier value, because a new list is built
					// each time.
					if("settleList".Equals(field.Trim())){
						isSkip = false;
						List<RbpBaseSettleIntModel> listSettleList = new List<RbpBaseSettleIntModel>();
						iprot.ReadListBegin();
						// No element count is read. Elements are parsed until the record helper's
						// Read throws, and that exception is caught to end the list before
						// ReadListEnd.
						while(true){
							try{
								RbpBaseSettleIntModel elem4;
								elem4 = new RbpBaseSettleIntModel();
								RbpBaseSettleIntModelHelper.getInstance().Read(elem4,iprot);
								listSettleList.Add(elem4);
							}catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetSettleList(listSettleList);
					}
					if("respStatus".Equals(field.Trim())){
						isSkip = false;
						RbpRespStatusModel respStatus;
						respStatus = new RbpRespStatusModel();
						RbpRespStatusModelHelper.getInstance().Read(respStatus,iprot);
						structs.SetRespStatus(respStatus);
					}
					// An unrecognised field is skipped, so the next ReadFieldBegin starts at a
					// field header.
					if(isSkip){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				Validate(structs);
			}
			else
			{
				throw new OspException();
			}
		}

		public void Write(RbpBaseSettleIntRespModel structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();

			if (structs.GetSettleList() != null) {
				oprot.WriteFieldBegin("settleList");
				oprot.WriteListBegin();
				foreach (RbpBaseSettleIntModel element5 in structs.GetSettleList())
				{
					RbpBaseSettleIntModelHelper.getInstance().Write(element5,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}

			if (structs.GetRespStatus() != null) {
				oprot.WriteFieldBegin("respStatus");
				RbpRespStatusModelHelper.getInstance().Write(structs.GetRespStatus(),oprot);
				oprot.WriteFieldEnd();
			}

			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(RbpBaseSettleIntRespModel bean)
		{

		}
	}
}
