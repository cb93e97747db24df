/*
 * Serializes SvipCouponDto over an Osp.Sdk Protocol by field name, and no field is required in
 * either direction. Scalars are read and written directly. materialList is a nested list whose
 * RuleMaterial entries are each passed to RuleMaterialHelper's shared instance, so the list's
 * format depends on that helper.
 */
using System;using Osp.Sdk;
using System.Collections.Generic;
using Osp.Sdk.Util.Other;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service { 
public class SvipCouponDtoHelper : TBeanSerializer<SvipCouponDto>
{

	public static SvipCouponDtoHelper OBJ = new SvipCouponDtoHelper();

	public static SvipCouponDtoHelper getInstance() {
		return OBJ;
	}

	public void Read(SvipCouponDto structs,Protocol iprot)
	{
		String field = iprot.ReadStructBegin();
		if (field == null)
			throw new OspException();

		while (true) 
		{
			field = iprot.ReadFieldBegin();
			if (field == null) 
				break;
		
			bool isSkip = true;

			if ("code".Equals(field.Trim())) {
				isSkip=false;
				int  code = iprot.ReadI32();
				structs.SetCode(code);
			}

			if ("id".Equals(field.Trim())) {
				isSkip=false;
				long  id = iprot.ReadI64();
				structs.SetId(id);
			}

			if ("rid".Equals(field.Trim())) {
				isSkip=false;
				long  rid = iprot.ReadI64();
				structs.SetRid(rid);
			}

			if ("rcode".Equals(field.Trim())) {
				isSkip=false;
				String  rcode = iprot.ReadString();
				structs.SetRcode(rcode);
			}

			if ("status".Equals(field.Trim())) {
				isSkip=false;
				int  status = iprot.ReadI32();
				structs.SetStatus(status);
			}

			if ("materialList".Equals(field.Trim())) {
				isSkip=false;
				// A new list is built on every read, so a materialList field replaces any list the
				// target already held instead of adding to it.
				List<RuleMaterial> materialList = new List<RuleMaterial>();
			iprot.ReadListBegin();
			// The list carries no count here: items are read until RuleMaterialHelper.Read throws,
			// any exception type ends the loop and is swallowed, and ReadListEnd then runs.
			while (true)
			{
				try {
					RuleMaterial _item0;
					_item0 = new RuleMaterial();
					RuleMaterialHelper.getInstance().Read(_item0,iprot); 
					// Add comes after Read, so an item whose read threw is never added; three good
					// items followed by a failure leave a list of three.
					materialList.Add(_item0);
				}
				catch (System.Exception)
				{
					break;
				}
			}
			iprot.ReadListEnd();
				structs.SetMaterialList(materialList);
			}

			if(isSkip)
			{
				ProtocolUtil.skip(iprot);
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();

		Validate(structs);
	}

	public void Write(SvipCouponDto structs,Protocol oprot)
	{
		Validate(structs);

		oprot.WriteStructBegin();
		if(structs.GetCode() != null)
		{
			oprot.WriteFieldBegin("code");
			oprot.WriteI32((int)structs.GetCode());
			oprot.WriteFieldEnd();
		}
		if(structs.GetId() != null)
		{
			oprot.WriteFieldBegin("id");
			oprot.WriteI64((long)structs.GetId());
			oprot.WriteFieldEnd();
		}
		if(structs.GetRid() != null)
		{
			oprot.WriteFieldBegin("rid");
			oprot.WriteI64((long)structs.GetRid());
			oprot.WriteFieldEnd();
		}
		if(structs.GetRcode() != null)
		{
			oprot.WriteFieldBegin("rcode");
			oprot.WriteString((String)structs.GetRcode());
			oprot.WriteFieldEnd();
		}
		if(structs.GetStatus() != null)
		{
			oprot.WriteFieldBegin("status");
			oprot.WriteI32((int)structs.GetStatus());
			oprot.WriteFieldEnd();
		}
		// An empty list is still written as a list begin and end with no items, whereas a null
		// list leaves the field out entirely.
		if(structs.GetMaterialList() != null)
		{
			oprot.WriteFieldBegin("materialList");
			oprot.WriteListBegin();
			foreach(RuleMaterial _item0 in structs.GetMaterialList())
			{
				RuleMaterialHelper.getInstance().Write(_item0,oprot);
			}
			oprot.WriteListEnd();
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public void Validate(SvipCouponDto bean)
	{
	}

}
}
