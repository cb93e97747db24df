/*
 * Encodes and decodes the order response bean on an Osp Protocol stream. Read loops over named
 * fields until the protocol returns a null name. It reads code as a 32-bit integer and msg as a
 * string, and reads data as a nested struct through
 * CupDnyShopPreHoldForOrderBySkuDataForVopHelper, which in turn decodes the result map. Unknown
 * names are skipped. Write emits each non-null field in the order code, msg, data, followed by the
 * stop marker.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopPreHoldForOrderBySkuForVopResponseHelper : TBeanSerializer<CupDnyShopPreHoldForOrderBySkuForVopResponse>
	{
		
		public static CupDnyShopPreHoldForOrderBySkuForVopResponseHelper OBJ = new CupDnyShopPreHoldForOrderBySkuForVopResponseHelper();
		
		public static CupDnyShopPreHoldForOrderBySkuForVopResponseHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopPreHoldForOrderBySkuForVopResponse structs, Protocol iprot)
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
				// A repeated field name is read again and its setter overwrites the earlier value,
				// so the last occurrence wins.
				int code_33;	
				code_33 = iprot.ReadI32();
						
				structs.SetCode(code_33);
				}
				if ("msg".Equals(schemeField.Trim())){
					isSkip = false;
				String msg_34;	
				msg_34 = iprot.ReadString();
						
				structs.SetMsg(msg_34);
				}
				if ("data".Equals(schemeField.Trim())){
					isSkip = false;
					// The nested helper must consume exactly the inner struct, up to its
					// ReadStructEnd, before this loop calls ReadFieldEnd.
					CupDnyShopPreHoldForOrderBySkuDataForVop data_35 = new CupDnyShopPreHoldForOrderBySkuDataForVop();
					CupDnyShopPreHoldForOrderBySkuDataForVopHelper.getInstance().Read(data_35, iprot);
				structs.SetData(data_35);
				}
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopPreHoldForOrderBySkuForVopResponse structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			if (structs.GetCode() != null) {
				oprot.WriteFieldBegin("code");
				// Only a non-null code reaches the cast, so an unset code is left out rather than
				// written as 0.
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
				CupDnyShopPreHoldForOrderBySkuDataForVopHelper.getInstance().Write(structs.GetData(), oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupDnyShopPreHoldForOrderBySkuForVopResponse bean){
			
		}
	}
}
