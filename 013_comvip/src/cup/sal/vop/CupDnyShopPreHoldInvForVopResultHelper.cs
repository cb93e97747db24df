/*
 * Reads and writes the result bean on an Osp Protocol stream. optResult is a nested struct decoded
 * and encoded by OptResultForVopHelper. prodInvDetail is a list whose elements go through
 * CupDnyShopProdSkuInvDetailForVopHelper. Any other field name is skipped. Both fields are
 * optional: Write emits each one only when it is non-null, followed by the stop marker, and Read
 * leaves an absent field untouched.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopPreHoldInvForVopResultHelper : TBeanSerializer<CupDnyShopPreHoldInvForVopResult>
	{
		
		public static CupDnyShopPreHoldInvForVopResultHelper OBJ = new CupDnyShopPreHoldInvForVopResultHelper();
		
		public static CupDnyShopPreHoldInvForVopResultHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopPreHoldInvForVopResult structs, Protocol iprot)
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
				if ("optResult".Equals(schemeField.Trim())){
					isSkip = false;
					// A new OptResultForVop is created for every occurrence, so a second optResult
					// field replaces the first instead of merging into it.
					OptResultForVop optResult_15 = new OptResultForVop();
					OptResultForVopHelper.getInstance().Read(optResult_15, iprot);
				structs.SetOptResult(optResult_15);
				}
				if ("prodInvDetail".Equals(schemeField.Trim())){
					isSkip = false;
				List<CupDnyShopProdSkuInvDetailForVop> _list21 = new List<CupDnyShopProdSkuInvDetailForVop>();
				iprot.ReadListBegin();
				// The list loop has no element count. It ends at the first exception raised while
				// reading an element, and only the details whose read succeeded before that point
				// are added.
				while(true)
				{
					
					try{
						CupDnyShopProdSkuInvDetailForVop _item23;
						_item23 = new CupDnyShopProdSkuInvDetailForVop();
						CupDnyShopProdSkuInvDetailForVopHelper.getInstance().Read(_item23,iprot);
						_list21.Add(_item23);
					}catch(Exception)
					{
						break;
					}
				}
				iprot.ReadListEnd();
				structs.SetProdInvDetail(_list21);
				}
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopPreHoldInvForVopResult structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			if (structs.GetOptResult() != null){
				oprot.WriteFieldBegin("optResult");
				OptResultForVopHelper.getInstance().Write(structs.GetOptResult(), oprot);
				oprot.WriteFieldEnd();
			}
			// An empty list still produces a prodInvDetail field with no elements; only null
			// leaves the field out. Each element must be non-null for the nested Write.
			if (structs.GetProdInvDetail() != null){
				oprot.WriteFieldBegin("prodInvDetail");
				oprot.WriteListBegin();
				foreach (CupDnyShopProdSkuInvDetailForVop _iter24 in structs.GetProdInvDetail())
				{
					CupDnyShopProdSkuInvDetailForVopHelper.getInstance().Write(_iter24, oprot);
				}
				
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupDnyShopPreHoldInvForVopResult bean){
			
		}
	}
}
