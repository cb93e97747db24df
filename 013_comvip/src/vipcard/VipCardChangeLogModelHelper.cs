/*
 * Serializes VipCardChangeLogModel to and from a protocol stream by field name, through one shared
 * instance that VipCardChangeLogResponseModelHelper calls for each list element. Read consumes
 * field headers until the protocol reports no name, stores each recognized value through the
 * matching setter and skips the rest, then runs Validate. Write runs Validate, writes every
 * non-null property in declaration order and ends with a field stop. No property is required in
 * either direction.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
namespace com.vip.vipcard{	
	public class VipCardChangeLogModelHelper : TBeanSerializer<VipCardChangeLogModel>
	{
		/// <summary>
		/// Stateless, so this one instance serves every caller.
		/// </summary>
		public static VipCardChangeLogModelHelper OBJ = new VipCardChangeLogModelHelper();
		public static VipCardChangeLogModelHelper getInstance(){			
			return OBJ;			
		}
		/// <summary>
		/// Populates the caller's model in place. When ReadStructBegin yields null, OspException is
		/// thrown before any field is touched.
		/// </summary>
		public void Read(VipCardChangeLogModel structs,Protocol iprot){
			string field = iprot.ReadStructBegin();
			if (field != null){
				while (true){
					// The loop ends only when the protocol returns a null name. An exception from
					// any read propagates out and leaves the model partly filled.
					field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					// Cleared by any matching name; if it stays true, the value goes to
					// ProtocolUtil.skip instead.
					bool isSkip = true;					
					// Each name is trimmed and then compared case-sensitively. Because every
					// literal is distinct, at most one branch runs per field, and a repeated name
					// overwrites the earlier value.
					if ("userId".Equals(field.Trim())){
						isSkip = false;
						long? value_userId = iprot.ReadI64();
						structs.SetUserId(value_userId);
					}
					if ("userVipCardId".Equals(field.Trim())){
						isSkip = false;
						long? value_userVipCardId = iprot.ReadI64();
						structs.SetUserVipCardId(value_userVipCardId);
					}
					if ("changeMoney".Equals(field.Trim())){
						isSkip = false;
						// The read call must match what Write emits for the same name: WriteDouble
						// here, and WriteString for changeMoneyNew.
						double? value_changeMoney = iprot.ReadDouble();
						structs.SetChangeMoney(value_changeMoney);
					}
					if ("vipcardValidMoney".Equals(field.Trim())){
						isSkip = false;
						double? value_vipcardValidMoney = iprot.ReadDouble();
						structs.SetVipcardValidMoney(value_vipcardValidMoney);
					}
					if ("changeFlag".Equals(field.Trim())){
						isSkip = false;
						int? value_changeFlag = iprot.ReadI32();
						structs.SetChangeFlag(value_changeFlag);
					}
					if ("orderSn".Equals(field.Trim())){
						isSkip = false;
						string value_orderSn = iprot.ReadString();
						structs.SetOrderSn(value_orderSn);
					}
					if ("fromChannel".Equals(field.Trim())){
						isSkip = false;
						string value_fromChannel = iprot.ReadString();
						structs.SetFromChannel(value_fromChannel);
					}
					if ("clientIp".Equals(field.Trim())){
						isSkip = false;
						string value_clientIp = iprot.ReadString();
						structs.SetClientIp(value_clientIp);
					}
					if ("clientEquipment".Equals(field.Trim())){
						isSkip = false;
						string value_clientEquipment = iprot.ReadString();
						structs.SetClientEquipment(value_clientEquipment);
					}
					if ("adminOperator".Equals(field.Trim())){
						isSkip = false;
						string value_adminOperator = iprot.ReadString();
						structs.SetAdminOperator(value_adminOperator);
					}
					if ("traceId".Equals(field.Trim())){
						isSkip = false;
						string value_traceId = iprot.ReadString();
						structs.SetTraceId(value_traceId);
					}
					if ("remark".Equals(field.Trim())){
						isSkip = false;
						string value_remark = iprot.ReadString();
						structs.SetRemark(value_remark);
					}
					if ("createTime".Equals(field.Trim())){
						isSkip = false;
						// TimeUtil.FromUnixTime turns the 64-bit value back into a DateTime, the
						// inverse of the ToUnixTime call in Write.
						DateTime? value_createTime = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetCreateTime(value_createTime);
					}
					if ("updateTime".Equals(field.Trim())){
						isSkip = false;
						DateTime? value_updateTime = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetUpdateTime(value_updateTime);
					}
					// userCheckingId is handled in this helper only; UserAccountLogModelHelper
					// would pass the same name to ProtocolUtil.skip.
					if ("userCheckingId".Equals(field.Trim())){
						isSkip = false;
						long? value_userCheckingId = iprot.ReadI64();
						structs.SetUserCheckingId(value_userCheckingId);
					}
					if ("systemSource".Equals(field.Trim())){
						isSkip = false;
						int? value_systemSource = iprot.ReadI32();
						structs.SetSystemSource(value_systemSource);
					}
					if ("changeMoneyNew".Equals(field.Trim())){
						isSkip = false;
						string value_changeMoneyNew = iprot.ReadString();
						structs.SetChangeMoneyNew(value_changeMoneyNew);
					}
					if ("vipcardValidMoneyNew".Equals(field.Trim())){
						isSkip = false;
						string value_vipcardValidMoneyNew = iprot.ReadString();
						structs.SetVipcardValidMoneyNew(value_vipcardValidMoneyNew);
					}
					if ("changeFlagDesc".Equals(field.Trim())){
						isSkip = false;
						string value_changeFlagDesc = iprot.ReadString();
						structs.SetChangeFlagDesc(value_changeFlagDesc);
					}
					if ("vipcardProductCode".Equals(field.Trim())){
						isSkip = false;
						int? value_vipcardProductCode = iprot.ReadI32();
						structs.SetVipcardProductCode(value_vipcardProductCode);
					}
					if (isSkip){
					// Skipping consumes the unknown value so the next ReadFieldBegin lands on a
					// field header, which lets a sender include extra fields.
					ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				// Runs only after the whole struct, including ReadStructEnd, has been consumed.
				this.Validate(structs);
			}else{
				throw new OspException();
			}
		}
		/// <summary>
		/// Omits each null property entirely instead of writing a null marker. On read, an omitted
		/// field means its setter is never called.
		/// </summary>
		public void Write(VipCardChangeLogModel structs,Protocol oprot){
			this.Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetUserId() != null){
				oprot.WriteFieldBegin("userId");
				// The surrounding null check keeps .Value from throwing InvalidOperationException.
				oprot.WriteI64(structs.GetUserId().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetUserVipCardId() != null){
				oprot.WriteFieldBegin("userVipCardId");
				oprot.WriteI64(structs.GetUserVipCardId().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetChangeMoney() != null){
				oprot.WriteFieldBegin("changeMoney");
				oprot.WriteDouble(structs.GetChangeMoney().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetVipcardValidMoney() != null){
				oprot.WriteFieldBegin("vipcardValidMoney");
				oprot.WriteDouble(structs.GetVipcardValidMoney().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetChangeFlag() != null){
				oprot.WriteFieldBegin("changeFlag");
				oprot.WriteI32(structs.GetChangeFlag().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetOrderSn() != null){
				oprot.WriteFieldBegin("orderSn");
				oprot.WriteString(structs.GetOrderSn());
				oprot.WriteFieldEnd();
			}
			if (structs.GetFromChannel() != null){
				oprot.WriteFieldBegin("fromChannel");
				oprot.WriteString(structs.GetFromChannel());
				oprot.WriteFieldEnd();
			}
			if (structs.GetClientIp() != null){
				oprot.WriteFieldBegin("clientIp");
				oprot.WriteString(structs.GetClientIp());
				oprot.WriteFieldEnd();
			}
			if (structs.GetClientEquipment() != null){
				oprot.WriteFieldBegin("clientEquipment");
				oprot.WriteString(structs.GetClientEquipment());
				oprot.WriteFieldEnd();
			}
			if (structs.GetAdminOperator() != null){
				oprot.WriteFieldBegin("adminOperator");
				oprot.WriteString(structs.GetAdminOperator());
				oprot.WriteFieldEnd();
			}
			if (structs.GetTraceId() != null){
				oprot.WriteFieldBegin("traceId");
				oprot.WriteString(structs.GetTraceId());
				oprot.WriteFieldEnd();
			}
			if (structs.GetRemark() != null){
				oprot.WriteFieldBegin("remark");
				oprot.WriteString(structs.GetRemark());
				oprot.WriteFieldEnd();
			}
			if (structs.GetCreateTime() != null){
				oprot.WriteFieldBegin("createTime");
				// TimeUtil.ToUnixTime reduces the DateTime to a 64-bit integer, which Read
				// restores with FromUnixTime.
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCreateTime().Value));
				oprot.WriteFieldEnd();
			}
			if (structs.GetUpdateTime() != null){
				oprot.WriteFieldBegin("updateTime");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetUpdateTime().Value));
				oprot.WriteFieldEnd();
			}
			if (structs.GetUserCheckingId() != null){
				oprot.WriteFieldBegin("userCheckingId");
				oprot.WriteI64(structs.GetUserCheckingId().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetSystemSource() != null){
				oprot.WriteFieldBegin("systemSource");
				oprot.WriteI32(structs.GetSystemSource().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetChangeMoneyNew() != null){
				oprot.WriteFieldBegin("changeMoneyNew");
				oprot.WriteString(structs.GetChangeMoneyNew());
				oprot.WriteFieldEnd();
			}
			if (structs.GetVipcardValidMoneyNew() != null){
				oprot.WriteFieldBegin("vipcardValidMoneyNew");
				oprot.WriteString(structs.GetVipcardValidMoneyNew());
				oprot.WriteFieldEnd();
			}
			if (structs.GetChangeFlagDesc() != null){
				oprot.WriteFieldBegin("changeFlagDesc");
				oprot.WriteString(structs.GetChangeFlagDesc());
				oprot.WriteFieldEnd();
			}
			if (structs.GetVipcardProductCode() != null){
				oprot.WriteFieldBegin("vipcardProductCode");
				oprot.WriteI32(structs.GetVipcardProductCode().Value);
				oprot.WriteFieldEnd();
			}
			// The field stop closes the sequence so a reader's field loop can end before
			// WriteStructEnd.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		/// <summary>
		/// The body is empty, so the Validate calls in Read and Write add no checks on the model.
		/// </summary>
		public void Validate(VipCardChangeLogModel bean){
		}
	}	
}
