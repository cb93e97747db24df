/*
 * Reads and writes the dictionary bean on an Osp Protocol stream. Inside the preHoldOrderMap
 * field, each entry is a string key followed by a struct value handled by
 * CupDnyShopPreHoldInvForVopResultHelper; other field names are skipped. Write emits the map only
 * when it is not null, and otherwise writes nothing but the stop marker.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;

namespace com.vip.cup.sal.vop{	
	public class CupDnyShopPreHoldForOrderBySkuDataForVopHelper : TBeanSerializer<CupDnyShopPreHoldForOrderBySkuDataForVop>
	{
		
		public static CupDnyShopPreHoldForOrderBySkuDataForVopHelper OBJ = new CupDnyShopPreHoldForOrderBySkuDataForVopHelper();
		
		public static CupDnyShopPreHoldForOrderBySkuDataForVopHelper getInstance(){
			return OBJ;
		}

		public void Read(CupDnyShopPreHoldForOrderBySkuDataForVop structs, Protocol iprot)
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
				if ("preHoldOrderMap".Equals(schemeField.Trim())){
					isSkip = false;
				Dictionary<String,CupDnyShopPreHoldInvForVopResult> _map16 = new Dictionary<String,CupDnyShopPreHoldInvForVopResult>();
				iprot.ReadMapBegin();
				// Entries are read until any exception is thrown. Besides the end of the entries,
				// Dictionary.Add throws on a repeated key, so a duplicate key also ends this loop;
				// that entry and any entries after it are not added.
				while(true)
				{
					
					try{
						String _key18;
						CupDnyShopPreHoldInvForVopResult _val19;
						_key18 = iprot.ReadString();
					_val19 = new CupDnyShopPreHoldInvForVopResult();
					CupDnyShopPreHoldInvForVopResultHelper.getInstance().Read(_val19, iprot);
						_map16.Add(_key18, _val19);
					}catch(Exception)
					{
						break;
					}
				}
				iprot.ReadMapEnd();
				structs.SetPreHoldOrderMap(_map16);
				}
				if (isSkip) {
					ProtocolUtil.skip(iprot);
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
			
			
			Validate(structs);
		}
		
		
        public void Write(CupDnyShopPreHoldForOrderBySkuDataForVop structs, Protocol oprot) {
						
			Validate(structs);
			
			oprot.WriteStructBegin(); 
			if (structs.GetPreHoldOrderMap() != null){
				oprot.WriteFieldBegin("preHoldOrderMap");
				oprot.WriteMapBegin();
				// Entries go out in the dictionary's enumeration order. Each value must be
				// non-null, because the nested Write calls getters on it.
				foreach (KeyValuePair<String,CupDnyShopPreHoldInvForVopResult> _iter20 in structs.GetPreHoldOrderMap())
				{
					oprot.WriteString(_iter20.Key);
					CupDnyShopPreHoldInvForVopResultHelper.getInstance().Write(_iter20.Value, oprot);
				}
				
				oprot.WriteMapEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupDnyShopPreHoldForOrderBySkuDataForVop bean){
			
		}
	}
}
