/*
 * Converts SvipAutoPayContractVo objects to and from an Osp.Sdk Protocol stream, addressing every
 * field by its string name rather than by a numeric id. Read walks the incoming struct one field
 * at a time, compares each trimmed name against the nine known names and calls the matching
 * setter. Write emits the same nine names in a fixed order and leaves out any property that is
 * null. Neither direction marks a field as required, and the shared OBJ instance carries no
 * per-call state.
 */
using System;using Osp.Sdk;
using Osp.Sdk.Util.Other;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service { 
public class SvipAutoPayContractVoHelper : TBeanSerializer<SvipAutoPayContractVo>
{

	/// <summary>
	/// Shared instance handed out by getInstance; the class has no other fields, so one instance
	/// can serve every call.
	/// </summary>
	public static SvipAutoPayContractVoHelper OBJ = new SvipAutoPayContractVoHelper();

	public static SvipAutoPayContractVoHelper getInstance() {
		return OBJ;
	}

	public void Read(SvipAutoPayContractVo structs,Protocol iprot)
	{
		// A null struct header counts as malformed input and stops the read before any setter
		// runs.
		String field = iprot.ReadStructBegin();
		if (field == null)
			throw new OspException();

		while (true) 
		{
			// A null field name marks the end of the fields, so the loop runs until the protocol
			// reports no more.
			field = iprot.ReadFieldBegin();
			if (field == null) 
				break;
		
			// Stays true unless one of the name tests below matches; the tests are separate ifs,
			// but the names are distinct, so at most one can match a given field.
			bool isSkip = true;

			if ("user_id".Equals(field.Trim())) {
				isSkip=false;
				// Names are compared exactly after Trim, so "user_id " matches here, while
				// "User_id" matches nothing and falls through to the skip below.
				long  user_id = iprot.ReadI64();
				structs.SetUser_id(user_id);
			}

			if ("contract_sn".Equals(field.Trim())) {
				isSkip=false;
				String  contract_sn = iprot.ReadString();
				structs.SetContract_sn(contract_sn);
			}

			if ("wx_order_sn".Equals(field.Trim())) {
				isSkip=false;
				String  wx_order_sn = iprot.ReadString();
				structs.SetWx_order_sn(wx_order_sn);
			}

			if ("status".Equals(field.Trim())) {
				isSkip=false;
				int  status = iprot.ReadI32();
				structs.SetStatus(status);
			}

			if ("open_goods_id".Equals(field.Trim())) {
				isSkip=false;
				String  open_goods_id = iprot.ReadString();
				structs.SetOpen_goods_id(open_goods_id);
			}

			if ("open_goods_price".Equals(field.Trim())) {
				isSkip=false;
				String  open_goods_price = iprot.ReadString();
				structs.SetOpen_goods_price(open_goods_price);
			}

			if ("auto_goods_id".Equals(field.Trim())) {
				isSkip=false;
				String  auto_goods_id = iprot.ReadString();
				structs.SetAuto_goods_id(auto_goods_id);
			}

			if ("auto_goods_price".Equals(field.Trim())) {
				isSkip=false;
				String  auto_goods_price = iprot.ReadString();
				structs.SetAuto_goods_price(auto_goods_price);
			}

			if ("default_price".Equals(field.Trim())) {
				isSkip=false;
				String  default_price = iprot.ReadString();
				structs.SetDefault_price(default_price);
			}

			if(isSkip)
			{
				// Fields with unknown or differently cased names are consumed and discarded here,
				// which leaves the stream positioned at the next field.
				ProtocolUtil.skip(iprot);
			}
			iprot.ReadFieldEnd();
		}
		iprot.ReadStructEnd();

		Validate(structs);
	}

	public void Write(SvipAutoPayContractVo structs,Protocol oprot)
	{
		Validate(structs);

		oprot.WriteStructBegin();
		// Each property is written only when it is set, and the cast turns the returned value into
		// the wire type, here a 64-bit integer.
		if(structs.GetUser_id() != null)
		{
			oprot.WriteFieldBegin("user_id");
			oprot.WriteI64((long)structs.GetUser_id());
			oprot.WriteFieldEnd();
		}
		if(structs.GetContract_sn() != null)
		{
			oprot.WriteFieldBegin("contract_sn");
			oprot.WriteString((String)structs.GetContract_sn());
			oprot.WriteFieldEnd();
		}
		if(structs.GetWx_order_sn() != null)
		{
			oprot.WriteFieldBegin("wx_order_sn");
			oprot.WriteString((String)structs.GetWx_order_sn());
			oprot.WriteFieldEnd();
		}
		if(structs.GetStatus() != null)
		{
			oprot.WriteFieldBegin("status");
			oprot.WriteI32((int)structs.GetStatus());
			oprot.WriteFieldEnd();
		}
		if(structs.GetOpen_goods_id() != null)
		{
			oprot.WriteFieldBegin("open_goods_id");
			oprot.WriteString((String)structs.GetOpen_goods_id());
			oprot.WriteFieldEnd();
		}
		if(structs.GetOpen_goods_price() != null)
		{
			oprot.WriteFieldBegin("open_goods_price");
			oprot.WriteString((String)structs.GetOpen_goods_price());
			oprot.WriteFieldEnd();
		}
		if(structs.GetAuto_goods_id() != null)
		{
			oprot.WriteFieldBegin("auto_goods_id");
			oprot.WriteString((String)structs.GetAuto_goods_id());
			oprot.WriteFieldEnd();
		}
		if(structs.GetAuto_goods_price() != null)
		{
			oprot.WriteFieldBegin("auto_goods_price");
			oprot.WriteString((String)structs.GetAuto_goods_price());
			oprot.WriteFieldEnd();
		}
		if(structs.GetDefault_price() != null)
		{
			oprot.WriteFieldBegin("default_price");
			oprot.WriteString((String)structs.GetDefault_price());
			oprot.WriteFieldEnd();
		}
		// Ends the field sequence; it is written even when every property was null, which produces
		// an empty struct.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public void Validate(SvipAutoPayContractVo bean)
	{
	}

}
}
