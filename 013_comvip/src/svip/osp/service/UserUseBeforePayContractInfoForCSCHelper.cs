/*
 * Serializes UserUseBeforePayContractInfoForCSC by field name over an Osp Protocol. The nested
 * contract object is handled by UseBeforePayContractInfoHelper, and each history entry by
 * UseBeforePayContractHistoryStatusHelper. Read fills the object in place, skips unknown names,
 * and fails with OspException when no struct begins. Write emits the non-null fields in
 * declaration order and requires limitStatus.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Vipapis.Exception;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.svip.osp.service{
	public class UserUseBeforePayContractInfoForCSCHelper : TBeanSerializer<UserUseBeforePayContractInfoForCSC> {
		
		public static UserUseBeforePayContractInfoForCSCHelper OBJ = new UserUseBeforePayContractInfoForCSCHelper();
		
		public static UserUseBeforePayContractInfoForCSCHelper getInstance(){
			return OBJ;
		}

		public  void Read(UserUseBeforePayContractInfoForCSC structs, Protocol iprot){
			 
			string ___name = iprot.ReadStructBegin();
			if (___name != null){
				while (true)
				{
					string __field = iprot.ReadFieldBegin();
					if (__field == null){
						break;
					}
					bool isSkip = true;
					// The nested struct is read into a fresh object by its own helper, so a
					// repeated field replaces the earlier value rather than merging with it.
					if( "currentContractStatus".Equals(__field.Trim()) ){
						 isSkip = false;
						UseBeforePayContractInfo ___currentContractStatus = new UseBeforePayContractInfo();
						UseBeforePayContractInfoHelper.getInstance().Read(___currentContractStatus, iprot);
						structs.SetCurrentContractStatus(___currentContractStatus);
					}
					if( "limitStatus".Equals(__field.Trim()) ){
						 isSkip = false;
						 int? ___limitStatus  = iprot.ReadI32();
						structs.SetLimitStatus(___limitStatus);
					}
					if( "contractHistoryStatusList".Equals(__field.Trim()) ){
						 isSkip = false;
						List<UseBeforePayContractHistoryStatus> ___contractHistoryStatusList = new List<UseBeforePayContractHistoryStatus>();
						iprot.ReadListBegin();
						// No count is used: entries are read until the element helper throws, and
						// the caught exception closes the list.
						while(true){
							try{
								UseBeforePayContractHistoryStatus _contractHistoryStatusList;
								_contractHistoryStatusList = new UseBeforePayContractHistoryStatus();
								UseBeforePayContractHistoryStatusHelper.getInstance().Read(_contractHistoryStatusList, iprot);
								___contractHistoryStatusList.Add(_contractHistoryStatusList);
							}catch(Exception e){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetContractHistoryStatusList(___contractHistoryStatusList);
					}
					// Values of unknown fields are consumed so the next field name is read from
					// the right place.
					if (isSkip){
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				 
				Validate(structs);
			}else{
				throw new OspException();
			}

		}
		

		public  void Write(UserUseBeforePayContractInfoForCSC structs, Protocol oprot){
			 
			Validate(structs);
			oprot.WriteStructBegin();
			// A null contract is left out; otherwise the nested helper writes it inside this
			// field.
			if (structs.GetCurrentContractStatus() != null) {
				oprot.WriteFieldBegin("currentContractStatus");
				UseBeforePayContractInfoHelper.getInstance().Write(structs.GetCurrentContractStatus(), oprot);
				oprot.WriteFieldEnd();
			}
			// limitStatus is required. A null value throws ArgumentException after
			// currentContractStatus may already have been written to oprot.
			if (structs.GetLimitStatus() != null) {
				oprot.WriteFieldBegin("limitStatus");
				
				oprot.WriteI32((int)structs.GetLimitStatus());
				
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("limitStatus can not be null!");
			}
			if (structs.GetContractHistoryStatusList() != null) {
				oprot.WriteFieldBegin("contractHistoryStatusList");
				oprot.WriteListBegin();
				foreach (UseBeforePayContractHistoryStatus _iter520 in structs.GetContractHistoryStatusList()){
					UseBeforePayContractHistoryStatusHelper.getInstance().Write(_iter520, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();

		}
		
		public void Validate(UserUseBeforePayContractInfoForCSC bean){
		}
    }
}
