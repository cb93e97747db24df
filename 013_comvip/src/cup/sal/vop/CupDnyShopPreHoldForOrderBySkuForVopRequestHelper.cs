/*
 * Serializes the order request bean to an Osp Protocol stream and rebuilds it from one. Read
 * matches trimmed field names: it builds the order list by calling
 * CupDnyShopPreHoldOrderForVopHelper for each element and reads the three strings directly. Write
 * emits preHoldSkuStockList, vipLastAareaId, channel and channelCoopId in that order, then a stop
 * marker. Both directions pass element work to the nested helper, so an order struct has a single
 * codec.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopPreHoldForOrderBySkuForVopRequestHelper : TBeanSerializer<CupDnyShopPreHoldForOrderBySkuForVopRequest>
	{
		
		public static CupDnyShopPreHoldForOrderBySkuForVopRequestHelper OBJ = new CupDnyShopPreHoldForOrderBySkuForVopRequestHelper();
		
		public static CupDnyShopPreHoldForOrderBySkuForVopRequestHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopPreHoldForOrderBySkuForVopRequest structs, Protocol iprot)
		{
			
			String schemeStruct = iprot.ReadStructBegin();
			if (schemeStruct == null) {
				// Without an opened struct nothing can be read, so an OspException is raised
				// before the field loop starts.
				throw new OspException();
			}
			String schemeField;
			while(true)
			{
				schemeField = iprot.ReadFieldBegin();
				if (schemeField == null) {
					break;
				}
				
				bool isSkip = true;
				if ("preHoldSkuStockList".Equals(schemeField.Trim())){
					isSkip = false;
				List<CupDnyShopPreHoldOrderForVop> _list26 = new List<CupDnyShopPreHoldOrderForVop>();
				iprot.ReadListBegin();
				// Each element gets a new CupDnyShopPreHoldOrderForVop filled by the nested
				// helper. The first exception from that read ends the list, and the object it was
				// filling is dropped.
				while(true)
				{
					
					try{
						CupDnyShopPreHoldOrderForVop _item28;
						_item28 = new CupDnyShopPreHoldOrderForVop();
						CupDnyShopPreHoldOrderForVopHelper.getInstance().Read(_item28,iprot);
						_list26.Add(_item28);
					}catch(Exception)
					{
						break;
					}
				}
				iprot.ReadListEnd();
				structs.SetPreHoldSkuStockList(_list26);
				}
				if ("vipLastAareaId".Equals(schemeField.Trim())){
					isSkip = false;
				String vipLastAareaId_29;	
				vipLastAareaId_29 = iprot.ReadString();
						
				structs.SetVipLastAareaId(vipLastAareaId_29);
				}
				if ("channel".Equals(schemeField.Trim())){
					isSkip = false;
				String channel_30;	
				channel_30 = iprot.ReadString();
						
				structs.SetChannel(channel_30);
				}
				if ("channelCoopId".Equals(schemeField.Trim())){
					isSkip = false;
				String channelCoopId_31;	
				channelCoopId_31 = iprot.ReadString();
						
				structs.SetChannelCoopId(channelCoopId_31);
				}
				// Skipping an unknown name keeps the stream aligned, so the next ReadFieldBegin
				// lands on a field boundary.
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopPreHoldForOrderBySkuForVopRequest structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			// Order matters when a required field is missing. A null list throws before any field
			// is written, but a null vipLastAareaId throws after the whole list has already gone
			// to oprot.
			if (structs.GetPreHoldSkuStockList() != null){
				oprot.WriteFieldBegin("preHoldSkuStockList");
				oprot.WriteListBegin();
				foreach (CupDnyShopPreHoldOrderForVop _iter32 in structs.GetPreHoldSkuStockList())
				{
					// Each element must be non-null, because the nested Write calls its getters.
					CupDnyShopPreHoldOrderForVopHelper.getInstance().Write(_iter32, oprot);
				}
				
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("preHoldSkuStockList can not be null!");
			}
			if (structs.GetVipLastAareaId() != null) {
				oprot.WriteFieldBegin("vipLastAareaId");
				oprot.WriteString(structs.GetVipLastAareaId());
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("vipLastAareaId can not be null!");
			}
			if (structs.GetChannel() != null) {
				oprot.WriteFieldBegin("channel");
				oprot.WriteString(structs.GetChannel());
				oprot.WriteFieldEnd();
			}
			if (structs.GetChannelCoopId() != null) {
				oprot.WriteFieldBegin("channelCoopId");
				oprot.WriteString(structs.GetChannelCoopId());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupDnyShopPreHoldForOrderBySkuForVopRequest bean){
			
		}
	}
}
