/*
 * Converts an order entry between its bean and an Osp Protocol stream. Read takes orderId as a
 * string and skuStock as a list of structs, decoded one by one through
 * CupDnyShopSkuStockForVopHelper, and skips unknown names. Write emits orderId and then skuStock,
 * each only when non-null, and closes with the stop marker. This helper requires neither field,
 * unlike the list in the enclosing request.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopPreHoldOrderForVopHelper : TBeanSerializer<CupDnyShopPreHoldOrderForVop>
	{
		
		public static CupDnyShopPreHoldOrderForVopHelper OBJ = new CupDnyShopPreHoldOrderForVopHelper();
		
		public static CupDnyShopPreHoldOrderForVopHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopPreHoldOrderForVop structs, Protocol iprot)
		{
			
			String schemeStruct = iprot.ReadStructBegin();
			// A null struct name stops decoding with an OspException before any field is set.
			if (schemeStruct == null) {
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
				if ("orderId".Equals(schemeField.Trim())){
					isSkip = false;
				String orderId_36;	
				orderId_36 = iprot.ReadString();
						
				structs.SetOrderId(orderId_36);
				}
				if ("skuStock".Equals(schemeField.Trim())){
					isSkip = false;
				List<CupDnyShopSkuStockForVop> _list37 = new List<CupDnyShopSkuStockForVop>();
				iprot.ReadListBegin();
				// Elements are read until the nested read throws. That exception is taken as the
				// end of the list, and a partly filled element is discarded.
				while(true)
				{
					
					try{
						CupDnyShopSkuStockForVop _item39;
						_item39 = new CupDnyShopSkuStockForVop();
						CupDnyShopSkuStockForVopHelper.getInstance().Read(_item39,iprot);
						_list37.Add(_item39);
					}catch(Exception)
					{
						break;
					}
				}
				iprot.ReadListEnd();
				structs.SetSkuStock(_list37);
				}
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopPreHoldOrderForVop structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			if (structs.GetOrderId() != null) {
				oprot.WriteFieldBegin("orderId");
				oprot.WriteString(structs.GetOrderId());
				oprot.WriteFieldEnd();
			}
			if (structs.GetSkuStock() != null){
				oprot.WriteFieldBegin("skuStock");
				oprot.WriteListBegin();
				// Items are written in list order, and Read adds them in the order it reads them,
				// so a round trip keeps the same order.
				foreach (CupDnyShopSkuStockForVop _iter40 in structs.GetSkuStock())
				{
					CupDnyShopSkuStockForVopHelper.getInstance().Write(_iter40, oprot);
				}
				
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupDnyShopPreHoldOrderForVop bean){
			
		}
	}
}
