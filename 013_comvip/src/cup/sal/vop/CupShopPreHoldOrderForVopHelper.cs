/*
 * Serializes CupShopPreHoldOrderForVop for CupShopPreHoldForOrderBySkuForVopRequestHelper, which
 * calls it once per list element. Read fills orderId and skuStock by trimmed field name until
 * ReadFieldBegin returns null, reading each skuStock element with CupShopSkuStockForVopHelper.
 * Write emits orderId and then skuStock, omits null fields, and closes with a field stop.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System.Collections.Generic;
namespace com.vip.cup.sal.vop{
	public class CupShopPreHoldOrderForVopHelper : TBeanSerializer<CupShopPreHoldOrderForVop>
	{
		public static CupShopPreHoldOrderForVopHelper OBJ = new CupShopPreHoldOrderForVopHelper();
		
		public static CupShopPreHoldOrderForVopHelper getInstance(){
			return OBJ;
		}

		public void Read(CupShopPreHoldOrderForVop structs, Protocol iprot)
		{
			string _rd_l;
			
			_rd_l = iprot.ReadStructBegin();
			// A null struct start raises OspException before any field is read.
			if (_rd_l != null)
			{
				while (true)
				{
					string _rd_n;
					
					_rd_n = iprot.ReadFieldBegin();
					if (_rd_n == null)
					{
						break;
					}
					bool _rd_x = true;
			
					// The comparison is exact after trimming, so "orderId " matches but "OrderId"
					// is skipped.
					if ("orderId".Equals(_rd_n.Trim()))
					{
						_rd_x = false;
						
						string _rd_o;
						
						_rd_o = iprot.ReadString();
						structs.SetOrderId(_rd_o);
					}
			
					if ("skuStock".Equals(_rd_n.Trim()))
					{
						_rd_x = false;
						
						List<CupShopSkuStockForVop> _rd_p = new List<CupShopSkuStockForVop>();
						
								// The element loop runs until a read throws; the elements read
								// before that point are kept and stored as skuStock.
								iprot.ReadListBegin();
								while (true)
								{
									try
									{
										CupShopSkuStockForVop _rd_q;
										
										_rd_q = new CupShopSkuStockForVop();
										CupShopSkuStockForVopHelper.getInstance().Read(_rd_q, iprot);
										_rd_p.Add(_rd_q);
									}
									catch (Exception ex)
									{
										break;
									}
								}
								iprot.ReadListEnd();
						structs.SetSkuStock(_rd_p);
					}
			
			
			
					// Only a name that matches neither orderId nor skuStock reaches
					// ProtocolUtil.skip.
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

		public void Write(CupShopPreHoldOrderForVop structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			// Neither field is required here. A null orderId or skuStock is left out, and an empty
			// skuStock is written as a zero-length list.
			if (structs.GetOrderId() != null)
			{
					
							oprot.WriteFieldBegin("orderId");
							oprot.WriteString(structs.GetOrderId());
							oprot.WriteFieldEnd();
			}
			if (structs.GetSkuStock() != null)
			{
					
					
					
					
							oprot.WriteFieldBegin("skuStock");
							oprot.WriteListBegin();
							
							foreach (CupShopSkuStockForVop _m_n in structs.GetSkuStock())
							{
								CupShopSkuStockForVopHelper.getInstance().Write(_m_n, oprot);
							}
							
							oprot.WriteListEnd();
							oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupShopPreHoldOrderForVop bean)
		{}

	}
}
