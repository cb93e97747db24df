/*
 * Serializes SvipAutoPayOrderInfo over an Osp.Sdk Protocol by field name, converting createTime
 * between a DateTime and a 64-bit integer through TimeUtil. Read accepts fields in any order and
 * skips names it does not know. Write emits orderSn, createTime, status and money in that order
 * and omits nulls, but it refuses a record whose status is null.
 */
using System;using Osp.Sdk;
using Osp.Sdk.Util.Other;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service { 
public class SvipAutoPayOrderInfoHelper : TBeanSerializer<SvipAutoPayOrderInfo>
{

	public static SvipAutoPayOrderInfoHelper OBJ = new SvipAutoPayOrderInfoHelper();

	public static SvipAutoPayOrderInfoHelper getInstance() {
		return OBJ;
	}

	public void Read(SvipAutoPayOrderInfo structs,Protocol iprot)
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

			if ("orderSn".Equals(field.Trim())) {
				isSkip=false;
				String  orderSn = iprot.ReadString();
				structs.SetOrderSn(orderSn);
			}

			if ("createTime".Equals(field.Trim())) {
				isSkip=false;
				// TimeUtil.FromUnixTime turns the 64-bit wire value into a DateTime, and Write
				// applies the matching ToUnixTime.
				DateTime?  createTime = TimeUtil.FromUnixTime(iprot.ReadI64());
				structs.SetCreateTime(createTime);
			}

			if ("status".Equals(field.Trim())) {
				isSkip=false;
				int  status = iprot.ReadI32();
				structs.SetStatus(status);
			}

			if ("money".Equals(field.Trim())) {
				isSkip=false;
				String  money = iprot.ReadString();
				structs.SetMoney(money);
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

	public void Write(SvipAutoPayOrderInfo structs,Protocol oprot)
	{
		Validate(structs);

		oprot.WriteStructBegin();
		if(structs.GetOrderSn() != null)
		{
			oprot.WriteFieldBegin("orderSn");
			oprot.WriteString((String)structs.GetOrderSn());
			oprot.WriteFieldEnd();
		}
		if(structs.GetCreateTime() != null)
		{
			oprot.WriteFieldBegin("createTime");
			oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetCreateTime()));
			oprot.WriteFieldEnd();
		}
		if(structs.GetStatus() != null)
		{
			oprot.WriteFieldBegin("status");
			oprot.WriteI32((int)structs.GetStatus());
			oprot.WriteFieldEnd();
		}
		else
		{
			// This check runs only when status is reached, so orderSn and createTime, if set, are
			// already written to oprot by the time this exception is thrown.
			throw new ArgumentException("status can not be null!");
		}
		if(structs.GetMoney() != null)
		{
			oprot.WriteFieldBegin("money");
			oprot.WriteString((String)structs.GetMoney());
			oprot.WriteFieldEnd();
		}
		oprot.WriteFieldStop();
		oprot.WriteStructEnd();
	}

	public void Validate(SvipAutoPayOrderInfo bean)
	{
	}

}
}
