/*
 * Reads and writes the skuId and num bean on an Osp Protocol stream. Read matches trimmed field
 * names, takes skuId as a string and num as a 32-bit integer, and skips any other name. Write
 * emits each non-null field in the order skuId, num, followed by the stop marker.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopSkuStockForVopHelper : TBeanSerializer<CupDnyShopSkuStockForVop>
	{
		
		public static CupDnyShopSkuStockForVopHelper OBJ = new CupDnyShopSkuStockForVopHelper();
		
		public static CupDnyShopSkuStockForVopHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopSkuStockForVop structs, Protocol iprot)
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
				if ("skuId".Equals(schemeField.Trim())){
					isSkip = false;
				String skuId_43;	
				skuId_43 = iprot.ReadString();
						
				structs.SetSkuId(skuId_43);
				}
				if ("num".Equals(schemeField.Trim())){
					isSkip = false;
				int num_44;	
				// ReadI32 returns a plain int, so a num sent as 0 arrives as 0 rather than null;
				// only an absent field leaves num null.
				num_44 = iprot.ReadI32();
						
				structs.SetNum(num_44);
				}
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopSkuStockForVop structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			if (structs.GetSkuId() != null) {
				oprot.WriteFieldBegin("skuId");
				oprot.WriteString(structs.GetSkuId());
				oprot.WriteFieldEnd();
			}
			if (structs.GetNum() != null) {
				oprot.WriteFieldBegin("num");
				// The cast runs only for a non-null num. For example, with num = 5 the field is
				// written as the 32-bit value 5.
				oprot.WriteI32((int)structs.GetNum());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupDnyShopSkuStockForVop bean){
			
		}
	}
}
