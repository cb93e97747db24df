/*
 * Reads and writes UserAccountLogResponseModel on a protocol stream, handing each list element to
 * UserAccountLogModelHelper. Read matches field names and skips unknown ones. Write requires total
 * and accountLog, and emits vipcardProductCode only when it is set.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using System.Collections.Generic;
namespace com.vip.vipcard{	
	public class UserAccountLogResponseModelHelper : TBeanSerializer<UserAccountLogResponseModel>
	{
		public static UserAccountLogResponseModelHelper OBJ = new UserAccountLogResponseModelHelper();
		public static UserAccountLogResponseModelHelper getInstance(){			
			return OBJ;			
		}
		public void Read(UserAccountLogResponseModel structs,Protocol iprot){
			string field = iprot.ReadStructBegin();
			if (field != null){
				while (true){
					field = iprot.ReadFieldBegin();
					if (field == null){
						break;
					}
					bool isSkip = true;					
					if ("total".Equals(field.Trim())){
						isSkip = false;
						// ReadI32 yields a plain int, which becomes int? when passed to SetTotal.
						int value_total = iprot.ReadI32();
						structs.SetTotal(value_total);
					}
					if ("accountLog".Equals(field.Trim())){
						isSkip = false;
						var value_accountLog = new List<UserAccountLogModel>();
						iprot.ReadListBegin();
						// No element count is consulted. Elements are read until a nested Read
						// throws, and that exception is caught and ends the list. An element whose
						// read failed partway is dropped, and the exception is not reported.
						while (true){
							try{
								UserAccountLogModel tmp_value_accountLog = new UserAccountLogModel();
								UserAccountLogModelHelper.getInstance().Read(tmp_value_accountLog, iprot);
								value_accountLog.Add(tmp_value_accountLog);
							}catch (Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetAccountLog(value_accountLog);
					}
					if ("vipcardProductCode".Equals(field.Trim())){
						isSkip = false;
						int? value_vipcardProductCode = iprot.ReadI32();
						structs.SetVipcardProductCode(value_vipcardProductCode);
					}
					if (isSkip){
					ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				this.Validate(structs);
			}else{
				throw new OspException();
			}
		}
		/// <summary>
		/// A null total or accountLog raises ArgumentException after WriteStructBegin has already
		/// been issued, so oprot is left holding an unfinished struct.
		/// </summary>
		public void Write(UserAccountLogResponseModel structs,Protocol oprot){
			this.Validate(structs);
			oprot.WriteStructBegin();
			if (structs.GetTotal() != null){
				oprot.WriteFieldBegin("total");
				oprot.WriteI32(structs.GetTotal().Value);
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("total can not be null!");
			}
			if (structs.GetAccountLog() != null){
				oprot.WriteFieldBegin("accountLog");
				oprot.WriteListBegin();
				// An empty list writes only the list begin and end markers.
				foreach(var _item in structs.GetAccountLog()){					
					UserAccountLogModelHelper.getInstance().Write(_item, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("accountLog can not be null!");
			}
			if (structs.GetVipcardProductCode() != null){
				oprot.WriteFieldBegin("vipcardProductCode");
				oprot.WriteI32(structs.GetVipcardProductCode().Value);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		public void Validate(UserAccountLogResponseModel bean){
		}
	}	
}
