/*
 * Converts the standard-list response to and from the OSP protocol. Read loops over named fields
 * until ReadFieldBegin returns null. It builds the list by running the standard helper's Read for
 * each element and reads the status through the status helper. Write emits the list and the status
 * only when they are non-null, then a field stop and struct end.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseStandardIntRespModelHelper : TBeanSerializer<RbpBaseStandardIntRespModel>
	{
		public static RbpBaseStandardIntRespModelHelper OBJ = new RbpBaseStandardIntRespModelHelper();

		public static RbpBaseStandardIntRespModelHelper getInstance()
		{
			return OBJ;
		}

		public void Read(RbpBaseStandardIntRespModel structs, Protocol iprot)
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

					if("standardList".Equals(field.Trim())){
						isSkip = false;
						// A fresh list is made for each occurrence, so a repeated standardList
						// field replaces the earlier list.
						List<RbpBaseStandardIntModel> listStandardList = new List<RbpBaseStandardIntModel>();
						iprot.ReadListBegin();
						// There is no element count. The loop ends only when the standard helper's
						// Read throws, and that exception is caught before ReadListEnd.
						while(true){
							try{
								RbpBaseStandardIntModel elem10;
								elem10 = new RbpBaseStandardIntModel();
								RbpBaseStandardIntModelHelper.getInstance().Read(elem10,iprot);
								listStandardList.Add(elem10);
							}catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetStandardList(listStandardList);
					}
					if("respStatus".Equals(field.Trim())){
						isSkip = false;
						RbpRespStatusModel respStatus;
						respStatus = new RbpRespStatusModel();
						RbpRespStatusModelHelper.getInstance().Read(respStatus,iprot);
						structs.SetRespStatus(respStatus);
					}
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

		public void Write(RbpBaseStandardIntRespModel structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();

			// A null list leaves the field out, while an empty list writes a list begin and end
			// with nothing between them.
			if (structs.GetStandardList() != null) {
				oprot.WriteFieldBegin("standardList");
				oprot.WriteListBegin();
				foreach (RbpBaseStandardIntModel element11 in structs.GetStandardList())
				{
					RbpBaseStandardIntModelHelper.getInstance().Write(element11,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}

			// The status is written after the list, but Read accepts the two fields in either
			// order.
			if (structs.GetRespStatus() != null) {
				oprot.WriteFieldBegin("respStatus");
				RbpRespStatusModelHelper.getInstance().Write(structs.GetRespStatus(),oprot);
				oprot.WriteFieldEnd();
			}

			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(RbpBaseStandardIntRespModel bean)
		{

		}
	}
}
