/*
 * Converts the unit-list response to and from the OSP protocol. Read loops over named fields until
 * ReadFieldBegin returns null. It builds the list through the unit helper's Read, one element at a
 * time, and fills the status through the status helper. Write mirrors this, emitting the list and
 * the status only when they are non-null, then a field stop and struct end.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.osp.rbp.service
{
	public class RbpBaseSimpleUomIntRespModelHelper : TBeanSerializer<RbpBaseSimpleUomIntRespModel>
	{
		public static RbpBaseSimpleUomIntRespModelHelper OBJ = new RbpBaseSimpleUomIntRespModelHelper();

		public static RbpBaseSimpleUomIntRespModelHelper getInstance()
		{
			return OBJ;
		}

		public void Read(RbpBaseSimpleUomIntRespModel structs, Protocol iprot)
		{
			String structName = iprot.ReadStructBegin();
			// A null struct name raises OspException and leaves the bean unchanged.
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

					if("simpleUomList".Equals(field.Trim())){
						isSkip = false;
						// A new list is built for each occurrence, so a repeated simpleUomList
						// field replaces the earlier list.
						List<RbpBaseSimpleUomIntModel> listSimpleUomList = new List<RbpBaseSimpleUomIntModel>();
						iprot.ReadListBegin();
						// Elements are read until the unit helper's Read throws. The exception is
						// caught to end the loop, and ReadListEnd then closes the list.
						while(true){
							try{
								RbpBaseSimpleUomIntModel elem8;
								elem8 = new RbpBaseSimpleUomIntModel();
								RbpBaseSimpleUomIntModelHelper.getInstance().Read(elem8,iprot);
								listSimpleUomList.Add(elem8);
							}catch(Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetSimpleUomList(listSimpleUomList);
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

		public void Write(RbpBaseSimpleUomIntRespModel structs, Protocol oprot)
		{
			Validate(structs);
			oprot.WriteStructBegin();

			// A null list leaves the field out. An empty list is still written, as a list begin
			// and end with no elements.
			if (structs.GetSimpleUomList() != null) {
				oprot.WriteFieldBegin("simpleUomList");
				oprot.WriteListBegin();
				foreach (RbpBaseSimpleUomIntModel element9 in structs.GetSimpleUomList())
				{
					RbpBaseSimpleUomIntModelHelper.getInstance().Write(element9,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}

			// The status follows the list. Read matches by name, so it accepts either order.
			if (structs.GetRespStatus() != null) {
				oprot.WriteFieldBegin("respStatus");
				RbpRespStatusModelHelper.getInstance().Write(structs.GetRespStatus(),oprot);
				oprot.WriteFieldEnd();
			}

			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(RbpBaseSimpleUomIntRespModel bean)
		{

		}
	}
}
