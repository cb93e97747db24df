/*
 * Serializes CupShopPreHoldForOrderBySkuForVopResponse over the SDK Protocol. Read loops over
 * named fields until ReadFieldBegin yields null, sets code, msg or data by trimmed name, and hands
 * data to CupShopPreHoldForOrderBySkuDataForVopHelper; any other name is skipped. Write treats no
 * field as required: each one is written only when set, and then the field stop and struct end
 * close the struct.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
namespace com.vip.cup.sal.vop{
	public class CupShopPreHoldForOrderBySkuForVopResponseHelper : TBeanSerializer<CupShopPreHoldForOrderBySkuForVopResponse>
	{
		public static CupShopPreHoldForOrderBySkuForVopResponseHelper OBJ = new CupShopPreHoldForOrderBySkuForVopResponseHelper();
		
		public static CupShopPreHoldForOrderBySkuForVopResponseHelper getInstance(){
			return OBJ;
		}

		public void Read(CupShopPreHoldForOrderBySkuForVopResponse structs, Protocol iprot)
		{
			string _rd_l;
			
			_rd_l = iprot.ReadStructBegin();
			// Without a struct start, Read throws OspException and leaves the bean untouched.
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
			
					if ("code".Equals(_rd_n.Trim()))
					{
						_rd_x = false;
						
						int? _rd_o;
						
						// Wrapping ReadI32 in int? means a code sent as 0 reads back as 0, while a
						// code that was never sent leaves GetCode null.
						_rd_o = new int?(iprot.ReadI32());
						structs.SetCode(_rd_o);
					}
			
					if ("msg".Equals(_rd_n.Trim()))
					{
						_rd_x = false;
						
						string _rd_p;
						
						_rd_p = iprot.ReadString();
						structs.SetMsg(_rd_p);
					}
			
					if ("data".Equals(_rd_n.Trim()))
					{
						_rd_x = false;
						
						CupShopPreHoldForOrderBySkuDataForVop _rd_q;
						
						// A new data bean is filled from the same stream by its own helper before
						// it is stored.
						_rd_q = new CupShopPreHoldForOrderBySkuDataForVop();
						CupShopPreHoldForOrderBySkuDataForVopHelper.getInstance().Read(_rd_q, iprot);
						structs.SetData(_rd_q);
					}
			
			
			
					// Only a name other than code, msg or data reaches ProtocolUtil.skip.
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

		public void Write(CupShopPreHoldForOrderBySkuForVopResponse structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			// Uses HasValue because code is int?. An unset code is simply omitted, which matches
			// Read leaving it null.
			if (structs.GetCode().HasValue)
			{
					
							oprot.WriteFieldBegin("code");
							oprot.WriteI32(structs.GetCode().Value);
							oprot.WriteFieldEnd();
			}
			if (structs.GetMsg() != null)
			{
					
							oprot.WriteFieldBegin("msg");
							oprot.WriteString(structs.GetMsg());
							oprot.WriteFieldEnd();
			}
			if (structs.GetData() != null)
			{
					
							oprot.WriteFieldBegin("data");
							CupShopPreHoldForOrderBySkuDataForVopHelper.getInstance().Write(structs.GetData(), oprot);
							oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupShopPreHoldForOrderBySkuForVopResponse bean)
		{}

	}
}
