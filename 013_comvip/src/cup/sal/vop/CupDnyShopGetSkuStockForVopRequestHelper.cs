/*
 * Converts a request holding a list of SKU id strings, vipLastAareaId, channel and channelCoopId
 * between its bean and an Osp Protocol stream. Read accepts named fields in any order, sets the
 * ones it knows and skips unknown names. Write emits the fields in a fixed order and ends them
 * with a stop marker. Write requires the list and vipLastAareaId; channel and channelCoopId are
 * written only when non-null.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopGetSkuStockForVopRequestHelper : TBeanSerializer<CupDnyShopGetSkuStockForVopRequest>
	{
		
		/// <summary>
		/// One shared instance serves every caller; the helper keeps no data of its own, so each
		/// call works only on its arguments.
		/// </summary>
		public static CupDnyShopGetSkuStockForVopRequestHelper OBJ = new CupDnyShopGetSkuStockForVopRequestHelper();
		
		public static CupDnyShopGetSkuStockForVopRequestHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopGetSkuStockForVopRequest structs, Protocol iprot)
		{
			
			String schemeStruct = iprot.ReadStructBegin();
			if (schemeStruct == null) {
				throw new OspException();
			}
			String schemeField;
			while(true)
			{
				schemeField = iprot.ReadFieldBegin();
				// A null name ends the field loop. Names are trimmed before they are compared, so
				// a padded name still matches.
				if (schemeField == null) {
					break;
				}
				
				bool isSkip = true;
				if ("skuIdList".Equals(schemeField.Trim())){
					isSkip = false;
				List<String> _list9 = new List<String>();
				iprot.ReadListBegin();
				// No element count is used here: strings are read until a read throws. Any
				// exception counts as the end of the list, and the strings read before it are
				// kept.
				while(true)
				{
					
					try{
						String _item11;
						_item11 = iprot.ReadString();
						_list9.Add(_item11);
					}catch(Exception)
					{
						break;
					}
				}
				iprot.ReadListEnd();
				structs.SetSkuIdList(_list9);
				}
				if ("vipLastAareaId".Equals(schemeField.Trim())){
					isSkip = false;
				String vipLastAareaId_11;	
				vipLastAareaId_11 = iprot.ReadString();
						
				structs.SetVipLastAareaId(vipLastAareaId_11);
				}
				if ("channel".Equals(schemeField.Trim())){
					isSkip = false;
				String channel_12;	
				channel_12 = iprot.ReadString();
						
				structs.SetChannel(channel_12);
				}
				if ("channelCoopId".Equals(schemeField.Trim())){
					isSkip = false;
				String channelCoopId_13;	
				channelCoopId_13 = iprot.ReadString();
						
				structs.SetChannelCoopId(channelCoopId_13);
				}
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopGetSkuStockForVopRequest structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			// A null skuIdList throws ArgumentException after WriteStructBegin has already been
			// called. An empty list is still written as a list field with no elements, not left
			// out.
			if (structs.GetSkuIdList() != null){
				oprot.WriteFieldBegin("skuIdList");
				oprot.WriteListBegin();
				foreach (String _iter14 in structs.GetSkuIdList())
				{
					oprot.WriteString(_iter14);
				}
				
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}else{
				throw new ArgumentException("skuIdList can not be null!");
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

		public void Validate(CupDnyShopGetSkuStockForVopRequest bean){
			
		}
	}
}
