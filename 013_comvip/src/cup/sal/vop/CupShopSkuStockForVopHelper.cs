/*
 * Serializes CupShopSkuStockForVop as the element helper for CupShopPreHoldOrderForVopHelper's
 * skuStock list. Read sets skuId and num by trimmed field name until ReadFieldBegin returns null,
 * skipping any other name. Write sends skuId when it is non-null and num when it has a value.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.cup.sal.vop{
	public class CupShopSkuStockForVopHelper : TBeanSerializer<CupShopSkuStockForVop>
	{
		public static CupShopSkuStockForVopHelper OBJ = new CupShopSkuStockForVopHelper();
		
		public static CupShopSkuStockForVopHelper getInstance(){
			return OBJ;
		}

		public void Read(CupShopSkuStockForVop structs, Protocol iprot)
		{
			string _rd_r;
			
			_rd_r = iprot.ReadStructBegin();
			// A null struct start throws OspException without touching the bean.
			if (_rd_r != null)
			{
				while (true)
				{
					string _rd_t;
					
					_rd_t = iprot.ReadFieldBegin();
					if (_rd_t == null)
					{
						break;
					}
					bool _rd_x = true;
			
					if ("skuId".Equals(_rd_t.Trim()))
					{
						_rd_x = false;
						
						string _rd_u;
						
						_rd_u = iprot.ReadString();
						structs.SetSkuId(_rd_u);
					}
			
					if ("num".Equals(_rd_t.Trim()))
					{
						_rd_x = false;
						
						int? _rd_v;
						
						// num is read as a 32-bit int and wrapped, so a num sent as 0 stays 0 and
						// a num never sent stays null.
						_rd_v = new int?(iprot.ReadI32());
						structs.SetNum(_rd_v);
					}
			
			
			
					if (_rd_x)
					{
						ProtocolUtil.skip(iprot);
					}
					
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				Validate(structs);
			}
			else{
				throw new OspException();
			}
			return;
		}

		public void Write(CupShopSkuStockForVop structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			if (structs.GetSkuId() != null)
			{
					
							oprot.WriteFieldBegin("skuId");
							oprot.WriteString(structs.GetSkuId());
							oprot.WriteFieldEnd();
			}
			// HasValue keeps a null num off the wire, while a num of 0 is still written.
			if (structs.GetNum().HasValue)
			{
					
							oprot.WriteFieldBegin("num");
							oprot.WriteI32(structs.GetNum().Value);
							oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupShopSkuStockForVop bean)
		{}

	}
}
