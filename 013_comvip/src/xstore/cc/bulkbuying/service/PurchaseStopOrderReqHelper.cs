/*
 * Serializes PurchaseStopOrderReq over the Osp protocol. Read matches the field names companyCode
 * and purchaseNos, skips all others, and builds a new list for purchaseNos. Write emits each of
 * the two fields only when it is non-null, and writes the list as one string per element between
 * list begin and end markers.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.xstore.cc.bulkbuying.service{
	public class PurchaseStopOrderReqHelper : TBeanSerializer<PurchaseStopOrderReq>{
	
		public static PurchaseStopOrderReqHelper OBJ = new PurchaseStopOrderReqHelper();
		
		public static PurchaseStopOrderReqHelper getInstance() {
			return OBJ;
		}
		
		public void Read(PurchaseStopOrderReq structs, Protocol iprot){
			string field = iprot.ReadStructBegin();
			if (field != null) {
				while (true) {
					field = iprot.ReadFieldBegin();
					if (field == null)
						break;
					bool handle = true;
					if("companyCode".Equals(field.Trim())){
						handle = false;
						string companyCode = iprot.ReadString();
						structs.SetCompanyCode(companyCode);
						
					}
					// Each purchaseNos field replaces the list with a new one instead of adding to
					// a list read earlier.
					if("purchaseNos".Equals(field.Trim())){
						handle = false;
						List<string> purchaseNos = new List<string>();
						iprot.ReadListBegin();
						// No element count is read here. The loop keeps reading strings until
						// ReadString throws, swallows that exception and then calls ReadListEnd,
						// so the end of the list is found only through that exception.
						while(true){
							try{
								string purchaseNos_element;
								purchaseNos_element = iprot.ReadString();
								purchaseNos.Add(purchaseNos_element);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetPurchaseNos(purchaseNos);
						
					}
					if (handle) {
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
		
		public void Write(PurchaseStopOrderReq structs, Protocol oprot){
			Validate(structs);
			
			oprot.WriteStructBegin();
			if(structs.GetCompanyCode() != null){
			
				oprot.WriteFieldBegin("companyCode");
				oprot.WriteString(structs.GetCompanyCode());
				oprot.WriteFieldEnd();
			}
			// An empty list still writes the field with its begin and end markers; only a null
			// list leaves the field out.
			if(structs.GetPurchaseNos() != null){
			
				oprot.WriteFieldBegin("purchaseNos");
				oprot.WriteListBegin();
				foreach(string purchaseNos_element in structs.GetPurchaseNos()){
				oprot.WriteString(purchaseNos_element);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}	
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(PurchaseStopOrderReq bean){
		}

	}
}
