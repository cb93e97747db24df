/*
 * Converts the list-plus-status response to and from the OSP protocol. Read loops over named
 * fields until ReadFieldBegin yields null. It builds the list by calling the record helper's Read
 * for each element and fills the status through the status helper. Write emits the list and the
 * status only when they are non-null, then a field stop and struct end, going through each
 * helper's static instance.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSettleModeIntRespModelHelper : TBeanSerializer<RbpBaseSettleModeIntRespModel>
	{
		public static RbpBaseSettleModeIntRespModelHelper OBJ = new RbpBaseSettleModeIntRespModelHelper();

		public static RbpBaseSettleModeIntRespModelHelper getInstance()
		{
			return OBJ;
		}

		public void Read(RbpBaseSettleModeIntRespModel structs, Protocol iprot)
		{
			String structName = iprot.ReadStructBegin();
			// A null struct name raises OspException and no field is read.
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

					if("settleModeList".Equals(field.Trim())){
						isSkip = false;
						// A fresh list is built for each occurrence of the field, so a repeated
						// settleModeList replaces the earlier list rather than appending to it.
						List<RbpBaseSettleModeIntModel> listSettleModeList = new List<RbpBaseSettleModeIntModel>();
						iprot.ReadListBegin();
						// The loop has no count and ends only when an element's Read throws. That
						// exception is caught here, then ReadListEnd closes the list.
						while(true){
							try{
								RbpBaseSettleModeIntModel elem6;
								elem6 = new RbpBaseSettleModeIntModel();
								RbpBaseSettleModeIntModelHelper.getInstance().Read(elem6,iprot);
								listSettleModeList.Add(elem6);
							}catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetSettleModeList(listSettleModeList);
					}
					if("respStatus".Equals(field.Trim())){
						isSkip = false;
						RbpRespStatusModel respStatus;
						respStatus = new RbpRespStatusModel();
						RbpRespStatusModelHelper.getInstance().Read(respStatus,iprot);
						structs.SetRespStatus(respStatus);
					}
					// Any other field name is skipped so the reader stays aligned on the next
					// field.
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

		public void Write(RbpBaseSettleModeIntRespModel structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();

			// A null list leaves the field out entirely. An empty list still writes the field with
			// a list begin and end and no elements.
			if (structs.GetSettleModeList() != null) {
				oprot.WriteFieldBegin("settleModeList");
				oprot.WriteListBegin();
				foreach (RbpBaseSettleModeIntModel element7 in structs.GetSettleModeList())
				{
					RbpBaseSettleModeIntModelHelper.getInstance().Write(element7,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}

			// The status is written after the list, but Read matches by name and accepts the two
			// fields in either order.
			if (structs.GetRespStatus() != null) {
				oprot.WriteFieldBegin("respStatus");
				RbpRespStatusModelHelper.getInstance().Write(structs.GetRespStatus(),oprot);
				oprot.WriteFieldEnd();
			}

			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(RbpBaseSettleModeIntRespModel bean)
		{

		}
	}
}
