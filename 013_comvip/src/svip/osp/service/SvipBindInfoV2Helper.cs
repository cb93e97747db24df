/*
 * Serializes SvipBindInfoV2 over an Osp.Sdk Protocol, addressing each of its thirteen fields by
 * string name. Read loops over the incoming fields in whatever order they arrive, sends each
 * trimmed name to the matching setter and skips any name it does not recognise, so a struct with
 * extra fields still parses. Write emits the fields in declaration order and leaves out null
 * optional fields. It throws ArgumentException when type, days, third_acct_type or status is null.
 * bind_time and valid_time cross the wire as 64-bit integers converted by TimeUtil.
 */
using System;using Osp.Sdk;
using Osp.Sdk.Util.Other;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service { 
public class SvipBindInfoV2Helper : TBeanSerializer<SvipBindInfoV2>
{

	public static SvipBindInfoV2Helper OBJ = new SvipBindInfoV2Helper();

	public static SvipBindInfoV2Helper getInstance() {
		return OBJ;
	}

	public void Read(SvipBindInfoV2 structs,Protocol iprot)
	{
		String field = iprot.ReadStructBegin();
		// A missing struct header aborts with OspException before the target object is touched.
		if (field == null)
			throw new OspException();

		while (true) 
		{
			field = iprot.ReadFieldBegin();
			// A null name ends the field loop.
			if (field == null) 
				break;
		
			bool isSkip = true;

			if ("type".Equals(field.Trim())) {
				isSkip=false;
				// Read does not enforce the four fields that Write requires: a struct without type
				// leaves it null, and writing that object back throws at the type check.
				int  type = iprot.ReadI32();
				structs.SetType(type);
			}

			if ("account".Equals(field.Trim())) {
				isSkip=false;
				String  account = iprot.ReadString();
				structs.SetAccount(account);
			}

			if ("nick_name".Equals(field.Trim())) {
				isSkip=false;
				String  nick_name = iprot.ReadString();
				structs.SetNick_name(nick_name);
			}

			if ("figure_url".Equals(field.Trim())) {
				isSkip=false;
				String  figure_url = iprot.ReadString();
				structs.SetFigure_url(figure_url);
			}

			if ("bind_time".Equals(field.Trim())) {
				isSkip=false;
				// FromUnixTime maps the 64-bit wire value to a DateTime, and Write reverses it
				// with ToUnixTime.
				DateTime?  bind_time = TimeUtil.FromUnixTime(iprot.ReadI64());
				structs.SetBind_time(bind_time);
			}

			if ("days".Equals(field.Trim())) {
				isSkip=false;
				int  days = iprot.ReadI32();
				structs.SetDays(days);
			}

			if ("third_acct_type".Equals(field.Trim())) {
				isSkip=false;
				int  third_acct_type = iprot.ReadI32();
				structs.SetThird_acct_type(third_acct_type);
			}

			if ("status".Equals(field.Trim())) {
				isSkip=false;
				int  status = iprot.ReadI32();
				structs.SetStatus(status);
			}

			if ("valid_time".Equals(field.Trim())) {
				isSkip=false;
				DateTime?  valid_time = TimeUtil.FromUnixTime(iprot.ReadI64());
				structs.SetValid_time(valid_time);
			}

			if ("remark".Equals(field.Trim())) {
				isSkip=false;
				String  remark = iprot.ReadString();
				structs.SetRemark(remark);
			}

			if ("ip".Equals(field.Trim())) {
				isSkip=false;
				String  ip = iprot.ReadString();
				structs.SetIp(ip);
			}

			if ("mid".Equals(field.Trim())) {
				isSkip=false;
				String  mid = iprot.ReadString();
				structs.SetMid(mid);
			}

			if ("cid".Equals(field.Trim())) {
				isSkip=false;
				String  cid = iprot.ReadString();
				structs.SetCid(cid);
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

	public void Write(SvipBindInfoV2 structs,Protocol oprot)
	{
		Validate(structs);

		oprot.WriteStructBegin();
		if(structs.GetType() != null)
		{
			oprot.WriteFieldBegin("type");
			oprot.WriteI32((int)structs.GetType());
			oprot.WriteFieldEnd();
		}
		else
		{
			// type is the first field written, so a null type fails before anything except the
			// struct header has reached oprot; the later checks for days, third_acct_type and
			// status fail after the earlier fields are already written.
			throw new ArgumentException("type can not be null!");
		}
		if(structs.GetAccount() != null)
		{
			oprot.WriteFieldBegin("account");
			oprot.WriteString((String)structs.GetAccount());
			oprot.WriteFieldEnd();
		}
		if(structs.GetNick_name() != null)
		{
			oprot.WriteFieldBegin("nick_name");
			oprot.WriteString((String)structs.GetNick_name());
			oprot.WriteFieldEnd();
		}
		if(structs.GetFigure_url() != null)
		{
			oprot.WriteFieldBegin("figure_url");
			oprot.WriteString((String)structs.GetFigure_url());
			oprot.WriteFieldEnd();
		}
		if(structs.GetBind_time() != null)
		{
			oprot.WriteFieldBegin("bind_time");
			oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetBind_time()));
			oprot.WriteFieldEnd();
		}
		if(structs.GetDays() != null)
		{
			oprot.WriteFieldBegin("days");
			oprot.WriteI32((int)structs.GetDays());
			oprot.WriteFieldEnd();
		}
		else
		{
			throw new ArgumentException("days can not be null!");
		}
		if(structs.GetThird_acct_type() != null)
		{
			oprot.WriteFieldBegin("third_acct_type");
			oprot.WriteI32((int)structs.GetThird_acct_type());
			oprot.WriteFieldEnd();
		}
		else
		{
			throw new ArgumentException("third_acct_type can not be null!");
		}
		if(structs.GetStatus() != null)
		{
			oprot.WriteFieldBegin("status");
			oprot.WriteI32((int)structs.GetStatus());
			oprot.WriteFieldEnd();
		}
		else
		{
			throw new ArgumentException("status can not be null!");
		}
		if(structs.GetValid_time() != null)
		{
			oprot.WriteFieldBegin("valid_time");
			oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetValid_time()));
			oprot.WriteFieldEnd();
		}
		if(structs.GetRemark() != null)
		{
			oprot.WriteFieldBegin("remark");
			oprot.WriteString((String)structs.GetRemark());
			oprot.WriteFieldEnd();
		}
		if(structs.GetIp() != null)
		{
			oprot.WriteFieldBegin("ip");
			oprot.WriteString((String)structs.GetIp());
			oprot.WriteFieldEnd();
		}
		if(structs.GetMid() != null)
		{
			oprot.WriteFieldBegin("mid");
			oprot.WriteString((String)structs.GetMid());
			oprot.WriteFieldEnd();
		}
		if(structs.GetCid() != null)
		{
			oprot.WriteFieldBegin("cid");
			oprot.WriteString((String)structs.GetCid());
			oprot.WriteFieldEnd();
		}
		// The stop marker closes the field sequence after every optional field has been either
		// written or omitted.
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public void Validate(SvipBindInfoV2 bean)
	{
	}

}
}
