/*
 * Reads and writes CupShopProdSkuInvDetailForVop on the SDK Protocol, acting as the per-element
 * helper for CupShopPreHoldInvForVopResultHelper's prodInvDetail list. Read sets both string
 * fields by trimmed name. Write emits each field only when it is non-null, prodSkuId first and
 * then invTradeNo.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.cup.sal.vop{
	public class CupShopProdSkuInvDetailForVopHelper : TBeanSerializer<CupShopProdSkuInvDetailForVop>
	{
		public static CupShopProdSkuInvDetailForVopHelper OBJ = new CupShopProdSkuInvDetailForVopHelper();
		
		public static CupShopProdSkuInvDetailForVopHelper getInstance(){
			return OBJ;
		}

		public void Read(CupShopProdSkuInvDetailForVop structs, Protocol iprot)
		{
			string _rd_v;
			
			_rd_v = iprot.ReadStructBegin();
			// No struct start means OspException is thrown and no fields are set.
			if (_rd_v != null)
			{
				while (true)
				{
					string _rd_x;
					
					_rd_x = iprot.ReadFieldBegin();
					if (_rd_x == null)
					{
						break;
					}
					// This flag plays the same role as _rd_x in the sibling helpers: it stays true
					// only when no name below matches, which sends the field to ProtocolUtil.skip.
					bool ____bean = true;
			
					if ("prodSkuId".Equals(_rd_x.Trim()))
					{
						____bean = false;
						
						string _rd_y;
						
						_rd_y = iprot.ReadString();
						structs.SetProdSkuId(_rd_y);
					}
			
					// A repeated invTradeNo field overwrites the earlier value.
					if ("invTradeNo".Equals(_rd_x.Trim()))
					{
						____bean = false;
						
						string _rd_z;
						
						_rd_z = iprot.ReadString();
						structs.SetInvTradeNo(_rd_z);
					}
			
			
			
					if (____bean)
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

		public void Write(CupShopProdSkuInvDetailForVop structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			if (structs.GetProdSkuId() != null)
			{
					
							oprot.WriteFieldBegin("prodSkuId");
							oprot.WriteString(structs.GetProdSkuId());
							oprot.WriteFieldEnd();
			}
			if (structs.GetInvTradeNo() != null)
			{
					
							oprot.WriteFieldBegin("invTradeNo");
							oprot.WriteString(structs.GetInvTradeNo());
							oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupShopProdSkuInvDetailForVop bean)
		{}

	}
}
