/*
 * Reads and writes the response bean on an Osp Protocol stream. Read loops over named fields until
 * the protocol returns no name. It reads code as a 32-bit integer and msg as a string, and hands
 * the stream to CupDnyShopGetSkuStockDataForVopHelper for data; unknown names are skipped. Write
 * emits only the non-null fields, in the order code, msg, data, followed by the stop marker.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopGetSkuStockForVopResponseHelper : TBeanSerializer<CupDnyShopGetSkuStockForVopResponse>
	{
		
		public static CupDnyShopGetSkuStockForVopResponseHelper OBJ = new CupDnyShopGetSkuStockForVopResponseHelper();
		
		public static CupDnyShopGetSkuStockForVopResponseHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopGetSkuStockForVopResponse structs, Protocol iprot)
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
				if ("code".Equals(schemeField.Trim())){
					isSkip = false;
				int code_4;	
				// ReadI32 gives a plain int, which becomes the int? code; a code that is never
				// sent stays null on the bean.
				code_4 = iprot.ReadI32();
						
				structs.SetCode(code_4);
				}
				if ("msg".Equals(schemeField.Trim())){
					isSkip = false;
				String msg_5;	
				msg_5 = iprot.ReadString();
						
				structs.SetMsg(msg_5);
				}
				if ("data".Equals(schemeField.Trim())){
					isSkip = false;
					// A fresh data object is filled by the nested helper, which consumes the whole
					// inner struct before ReadFieldEnd runs here.
					CupDnyShopGetSkuStockDataForVop data_6 = new CupDnyShopGetSkuStockDataForVop();
					CupDnyShopGetSkuStockDataForVopHelper.getInstance().Read(data_6, iprot);
				structs.SetData(data_6);
				}
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopGetSkuStockForVopResponse structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			if (structs.GetCode() != null) {
				oprot.WriteFieldBegin("code");
				// The cast is reached only after the null check, so it never meets a null code.
				oprot.WriteI32((int)structs.GetCode());
				oprot.WriteFieldEnd();
			}
			if (structs.GetMsg() != null) {
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			}
			if (structs.GetData() != null){
				oprot.WriteFieldBegin("data");
				CupDnyShopGetSkuStockDataForVopHelper.getInstance().Write(structs.GetData(), oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupDnyShopGetSkuStockForVopResponse bean){
			
		}
	}
}
