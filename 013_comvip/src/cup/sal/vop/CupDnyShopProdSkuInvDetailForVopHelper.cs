/*
 * Reads and writes the two-string detail bean on an Osp Protocol stream. Read loops until the
 * protocol returns no field name, matches the trimmed names prodSkuId and invTradeNo, and skips
 * anything else. Write emits each string only when it is non-null, in the order prodSkuId then
 * invTradeNo, followed by the stop marker.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopProdSkuInvDetailForVopHelper : TBeanSerializer<CupDnyShopProdSkuInvDetailForVop>
	{
		
		public static CupDnyShopProdSkuInvDetailForVopHelper OBJ = new CupDnyShopProdSkuInvDetailForVopHelper();
		
		public static CupDnyShopProdSkuInvDetailForVopHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopProdSkuInvDetailForVop structs, Protocol iprot)
		{
			
			String schemeStruct = iprot.ReadStructBegin();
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
				// Each known name sets isSkip to false. If no name matches, ProtocolUtil.skip
				// consumes the value so that ReadFieldEnd and the next ReadFieldBegin stay in
				// step.
				if ("prodSkuId".Equals(schemeField.Trim())){
					isSkip = false;
				String prodSkuId_41;	
				prodSkuId_41 = iprot.ReadString();
						
				structs.SetProdSkuId(prodSkuId_41);
				}
				if ("invTradeNo".Equals(schemeField.Trim())){
					isSkip = false;
				String invTradeNo_42;	
				invTradeNo_42 = iprot.ReadString();
						
				structs.SetInvTradeNo(invTradeNo_42);
				}
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopProdSkuInvDetailForVop structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			// A bean with both strings null is still written as an empty struct: the begin, the
			// stop marker and the end.
			if (structs.GetProdSkuId() != null) {
				oprot.WriteFieldBegin("prodSkuId");
				oprot.WriteString(structs.GetProdSkuId());
				oprot.WriteFieldEnd();
			}
			if (structs.GetInvTradeNo() != null) {
				oprot.WriteFieldBegin("invTradeNo");
				oprot.WriteString(structs.GetInvTradeNo());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupDnyShopProdSkuInvDetailForVop bean){
			
		}
	}
}
