/*
 * Serializes PurchaseStopOrderResp over the Osp protocol and passes each list element to the
 * shared PurchaseStopOrderInfoHelper instance. Read collects the elements into a new list and
 * reads totalCnt as an I32. Write emits the list when it is non-null and totalCnt when it has a
 * value, then a field stop.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;

namespace com.vip.xstore.cc.bulkbuying.service{
	public class PurchaseStopOrderRespHelper : TBeanSerializer<PurchaseStopOrderResp>{
	
		public static PurchaseStopOrderRespHelper OBJ = new PurchaseStopOrderRespHelper();
		
		public static PurchaseStopOrderRespHelper getInstance() {
			return OBJ;
		}
		
		public void Read(PurchaseStopOrderResp structs, Protocol iprot){
			string field = iprot.ReadStructBegin();
			if (field != null) {
				while (true) {
					field = iprot.ReadFieldBegin();
					if (field == null)
						break;
					bool handle = true;
					if("orderInfoList".Equals(field.Trim())){
						handle = false;
						List<PurchaseStopOrderInfo> orderInfoList = new List<PurchaseStopOrderInfo>();
						iprot.ReadListBegin();
						// Elements are read until PurchaseStopOrderInfoHelper.Read throws, and the
						// catch ends the loop. For example, when an element's struct start is
						// null, its OspException ends the list and that element is not added.
						while(true){
							try{
								PurchaseStopOrderInfo orderInfoList_element = new PurchaseStopOrderInfo();
								PurchaseStopOrderInfoHelper.getInstance().Read(orderInfoList_element, iprot);
								orderInfoList.Add(orderInfoList_element);
							}catch(System.Exception){
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetOrderInfoList(orderInfoList);
						
					}
					if("totalCnt".Equals(field.Trim())){
						handle = false;
						// ReadI32 returns an int that converts implicitly to the nullable, so once
						// this field is read, totalCnt always has a value.
						System.Nullable<int> totalCnt = iprot.ReadI32();
						structs.SetTotalCnt(totalCnt);
						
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
		
		public void Write(PurchaseStopOrderResp structs, Protocol oprot){
			Validate(structs);
			
			oprot.WriteStructBegin();
			if(structs.GetOrderInfoList() != null){
			
				oprot.WriteFieldBegin("orderInfoList");
				oprot.WriteListBegin();
				foreach(PurchaseStopOrderInfo orderInfoList_element in structs.GetOrderInfoList()){
				// An element whose distribute status is null makes this throw ArgumentException
				// partway through the list, after the earlier elements have already been written.
				PurchaseStopOrderInfoHelper.getInstance().Write(orderInfoList_element, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if(structs.GetTotalCnt().HasValue){
			
				oprot.WriteFieldBegin("totalCnt");
				oprot.WriteI32(structs.GetTotalCnt().Value);
				oprot.WriteFieldEnd();
			}	
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(PurchaseStopOrderResp bean){
		}

	}
}
