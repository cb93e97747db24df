/*
 * Converts CupShopPreHoldForOrderBySkuForVopRequest to and from the SDK Protocol stream, using one
 * shared instance returned by getInstance. Read walks named fields until ReadFieldBegin returns
 * null, sets each matched field through the bean's setters, and reads list elements with
 * CupShopPreHoldOrderForVopHelper. Write emits the fields in a fixed order, list first. Validate
 * runs after Read ends the struct and before Write begins it.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System.Collections.Generic;
namespace com.vip.cup.sal.vop{
	public class CupShopPreHoldForOrderBySkuForVopRequestHelper : TBeanSerializer<CupShopPreHoldForOrderBySkuForVopRequest>
	{
		public static CupShopPreHoldForOrderBySkuForVopRequestHelper OBJ = new CupShopPreHoldForOrderBySkuForVopRequestHelper();
		
		public static CupShopPreHoldForOrderBySkuForVopRequestHelper getInstance(){
			return OBJ;
		}

		public void Read(CupShopPreHoldForOrderBySkuForVopRequest structs, Protocol iprot)
		{
			string _rd_b;
			
			_rd_b = iprot.ReadStructBegin();
			// A null struct start throws OspException, and no field is set.
			if (_rd_b != null)
			{
				while (true)
				{
					string _rd_e;
					
					_rd_e = iprot.ReadFieldBegin();
					if (_rd_e == null)
					{
						break;
					}
					bool _rd_x = true;
			
					// Names are trimmed and compared case-sensitively, so " channel " matches but
					// "Channel" is skipped. A repeated name calls the setter again, and the last
					// value wins.
					if ("preHoldSkuStockList".Equals(_rd_e.Trim()))
					{
						_rd_x = false;
						
						// Elements are read until one read throws; the catch ends the loop, and
						// the elements gathered so far become the field value.
						List<CupShopPreHoldOrderForVop> _rd_f = new List<CupShopPreHoldOrderForVop>();
						
								iprot.ReadListBegin();
								while (true)
								{
									try
									{
										CupShopPreHoldOrderForVop _rd_g;
										
										_rd_g = new CupShopPreHoldOrderForVop();
										CupShopPreHoldOrderForVopHelper.getInstance().Read(_rd_g, iprot);
										_rd_f.Add(_rd_g);
									}
									catch (Exception ex)
									{
										break;
									}
								}
								iprot.ReadListEnd();
						structs.SetPreHoldSkuStockList(_rd_f);
					}
			
					if ("vipLastAareaId".Equals(_rd_e.Trim()))
					{
						_rd_x = false;
						
						string _rd_h;
						
						_rd_h = iprot.ReadString();
						structs.SetVipLastAareaId(_rd_h);
					}
			
					if ("channel".Equals(_rd_e.Trim()))
					{
						_rd_x = false;
						
						string _rd_i;
						
						_rd_i = iprot.ReadString();
						structs.SetChannel(_rd_i);
					}
			
					if ("channelCoopId".Equals(_rd_e.Trim()))
					{
						_rd_x = false;
						
						string _rd_j;
						
						_rd_j = iprot.ReadString();
						structs.SetChannelCoopId(_rd_j);
					}
			
			
			
					// Only a name that matches none of the four cases reaches ProtocolUtil.skip.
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

		public void Write(CupShopPreHoldForOrderBySkuForVopRequest structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			// Read accepts fields in any order, but Write always sends them in this order. An
			// empty list is still written, with zero elements.
			if (structs.GetPreHoldSkuStockList() != null)
			{
					
				
				
				
						oprot.WriteFieldBegin("preHoldSkuStockList");
						oprot.WriteListBegin();
						
						foreach (CupShopPreHoldOrderForVop _k_i in structs.GetPreHoldSkuStockList())
						{
							CupShopPreHoldOrderForVopHelper.getInstance().Write(_k_i, oprot);
						}
						
						oprot.WriteListEnd();
						oprot.WriteFieldEnd();
			}
			else{
				throw new ArgumentException("preHoldSkuStockList can not be null!");
			}
			if (structs.GetVipLastAareaId() != null)
			{
					
							oprot.WriteFieldBegin("vipLastAareaId");
							oprot.WriteString(structs.GetVipLastAareaId());
							oprot.WriteFieldEnd();
			}
			else{
				// When this throws, the struct start and the whole list have already been written
				// to oprot.
				throw new ArgumentException("vipLastAareaId can not be null!");
			}
			// channel and channelCoopId are optional: a null value is left out rather than
			// rejected.
			if (structs.GetChannel() != null)
			{
					
							oprot.WriteFieldBegin("channel");
							oprot.WriteString(structs.GetChannel());
							oprot.WriteFieldEnd();
			}
			if (structs.GetChannelCoopId() != null)
			{
					
							oprot.WriteFieldBegin("channelCoopId");
							oprot.WriteString(structs.GetChannelCoopId());
							oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupShopPreHoldForOrderBySkuForVopRequest bean)
		{}

	}
}
