/*
 * Converts UserAccountLogModel objects to and from a protocol stream of named fields through one
 * shared serializer instance. Read takes the fields of one struct in whatever order they arrive,
 * passes each trimmed name to the matching setter, skips names it does not know, and then calls
 * Validate. Write calls Validate first, emits only the non-null properties in a fixed order, and
 * closes with a field stop. Timestamps travel as 64-bit integers produced and consumed by
 * TimeUtil. The response helper's list reader calls Read once per element on the same protocol.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
namespace com.vip.vipcard{	
	public class UserAccountLogModelHelper : TBeanSerializer<UserAccountLogModel>
	{
		/// <summary>
		/// The helper holds no fields, so the response helper reuses this one instance for every
		/// list element.
		/// </summary>
		public static UserAccountLogModelHelper OBJ = new UserAccountLogModelHelper();
		public static UserAccountLogModelHelper getInstance(){			
			return OBJ;			
		}
		/// <summary>
		/// Fills a model the caller has already built, in place, so properties whose fields are
		/// absent keep their prior values; a freshly built model leaves them null. When
		/// ReadStructBegin returns null, OspException is thrown before any property is touched.
		/// </summary>
		public void Read(UserAccountLogModel structs,Protocol iprot){
			string field = iprot.ReadStructBegin();
			if (field != null){
				while (true){
					// A null name is the only normal exit from this loop; until the protocol
					// returns one, the reader keeps consuming field headers.
					field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					// Starts true and is cleared by whichever name matches. Every literal below is
					// distinct, so at most one branch runs per field. If the same name arrives
					// twice, the later value replaces the earlier one.
					bool isSkip = true;					
					// Names are compared after Trim, so surrounding whitespace still matches, but
					// the comparison is case-sensitive.
					if ("userId".Equals(field.Trim())){
						isSkip = false;
						long? value_userId = iprot.ReadI64();
						structs.SetUserId(value_userId);
					}
					if ("userAccountId".Equals(field.Trim())){
						isSkip = false;
						long? value_userAccountId = iprot.ReadI64();
						structs.SetUserAccountId(value_userAccountId);
					}
					// changeMoney and accountValidMoney are read as doubles. changeMoneyNew and
					// accountValidMoneyNew further down are separate string fields, and Read never
					// derives one from the other.
					if ("changeMoney".Equals(field.Trim())){
						isSkip = false;
						double? value_changeMoney = iprot.ReadDouble();
						structs.SetChangeMoney(value_changeMoney);
					}
					if ("accountValidMoney".Equals(field.Trim())){
						isSkip = false;
						double? value_accountValidMoney = iprot.ReadDouble();
						structs.SetAccountValidMoney(value_accountValidMoney);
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
					if ("cardLogId".Equals(field.Trim())){
						isSkip = false;
						string value_cardLogId = iprot.ReadString();
						structs.SetCardLogId(value_cardLogId);
					}
					if ("remark".Equals(field.Trim())){
						isSkip = false;
						string value_remark = iprot.ReadString();
						structs.SetRemark(value_remark);
					}
					if ("isDeleted".Equals(field.Trim())){
						isSkip = false;
						int? value_isDeleted = iprot.ReadI32();
						structs.SetIsDeleted(value_isDeleted);
					}
					if ("createTime".Equals(field.Trim())){
						isSkip = false;
						// TimeUtil.FromUnixTime turns the 64-bit value into a DateTime, and Write
						// applies TimeUtil.ToUnixTime for the reverse, so both ends must use the
						// same convention.
						DateTime? value_createTime = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetCreateTime(value_createTime);
					}
					if ("updateTime".Equals(field.Trim())){
						isSkip = false;
						DateTime? value_updateTime = TimeUtil.FromUnixTime(iprot.ReadI64());
						structs.SetUpdateTime(value_updateTime);
					}
					if ("systemSource".Equals(field.Trim())){
						isSkip = false;
						int? value_systemSource = iprot.ReadI32();
						structs.SetSystemSource(value_systemSource);
					}
					if ("vipcardProductCode".Equals(field.Trim())){
						isSkip = false;
						int? value_vipcardProductCode = iprot.ReadI32();
						structs.SetVipcardProductCode(value_vipcardProductCode);
					}
					if ("accountValidMoneyNew".Equals(field.Trim())){
						isSkip = false;
						string value_accountValidMoneyNew = iprot.ReadString();
						structs.SetAccountValidMoneyNew(value_accountValidMoneyNew);
					}
					if ("changeMoneyNew".Equals(field.Trim())){
						isSkip = false;
						string value_changeMoneyNew = iprot.ReadString();
						structs.SetChangeMoneyNew(value_changeMoneyNew);
					}
					if ("changeFlagDesc".Equals(field.Trim())){
						isSkip = false;
						string value_changeFlagDesc = iprot.ReadString();
						structs.SetChangeFlagDesc(value_changeFlagDesc);
					}
					// ProtocolUtil.skip consumes the value of an unknown name, so the next
					// ReadFieldBegin lands on a field header instead of inside unread data.
					if (isSkip){
					ProtocolUtil.skip(iprot);
					}
					// Runs for matched and skipped fields alike, pairing with every
					// ReadFieldBegin.
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				// Called only after ReadStructEnd, once the whole struct has been consumed.
				this.Validate(structs);
			}else{
				throw new OspException();
			}
		}
		/// <summary>
		/// No property is required here, so a model with every property null still produces a
		/// struct holding just the field stop. The fixed output order does not matter to Read,
		/// which matches by name.
		/// </summary>
		public void Write(UserAccountLogModel structs,Protocol oprot){
			this.Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetUserId() != null){
				oprot.WriteFieldBegin("userId");
				oprot.WriteI64(structs.GetUserId().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetUserAccountId() != null){
				oprot.WriteFieldBegin("userAccountId");
				oprot.WriteI64(structs.GetUserAccountId().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetChangeMoney() != null){
				oprot.WriteFieldBegin("changeMoney");
				oprot.WriteDouble(structs.GetChangeMoney().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetAccountValidMoney() != null){
				oprot.WriteFieldBegin("accountValidMoney");
				oprot.WriteDouble(structs.GetAccountValidMoney().Value);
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
			if (structs.GetCardLogId() != null){
				oprot.WriteFieldBegin("cardLogId");
				oprot.WriteString(structs.GetCardLogId());
				oprot.WriteFieldEnd();
			}
			if (structs.GetRemark() != null){
				oprot.WriteFieldBegin("remark");
				oprot.WriteString(structs.GetRemark());
				oprot.WriteFieldEnd();
			}
			if (structs.GetIsDeleted() != null){
				oprot.WriteFieldBegin("isDeleted");
				oprot.WriteI32(structs.GetIsDeleted().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetCreateTime() != null){
				oprot.WriteFieldBegin("createTime");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetCreateTime().Value));
				oprot.WriteFieldEnd();
			}
			if (structs.GetUpdateTime() != null){
				oprot.WriteFieldBegin("updateTime");
				oprot.WriteI64(TimeUtil.ToUnixTime(structs.GetUpdateTime().Value));
				oprot.WriteFieldEnd();
			}
			if (structs.GetSystemSource() != null){
				oprot.WriteFieldBegin("systemSource");
				oprot.WriteI32(structs.GetSystemSource().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetVipcardProductCode() != null){
				oprot.WriteFieldBegin("vipcardProductCode");
				oprot.WriteI32(structs.GetVipcardProductCode().Value);
				oprot.WriteFieldEnd();
			}
			if (structs.GetAccountValidMoneyNew() != null){
				oprot.WriteFieldBegin("accountValidMoneyNew");
				oprot.WriteString(structs.GetAccountValidMoneyNew());
				oprot.WriteFieldEnd();
			}
			if (structs.GetChangeMoneyNew() != null){
				oprot.WriteFieldBegin("changeMoneyNew");
				oprot.WriteString(structs.GetChangeMoneyNew());
				oprot.WriteFieldEnd();
			}
			if (structs.GetChangeFlagDesc() != null){
				oprot.WriteFieldBegin("changeFlagDesc");
				oprot.WriteString(structs.GetChangeFlagDesc());
				oprot.WriteFieldEnd();
			}
			// WriteFieldStop closes the field sequence before WriteStructEnd, and the reader's
			// field loop depends on it to end.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		/// <summary>
		/// The body is empty, so the calls at the end of Read and the start of Write place no rule
		/// on the model.
		/// </summary>
		public void Validate(UserAccountLogModel bean){
		}
	}	
}
