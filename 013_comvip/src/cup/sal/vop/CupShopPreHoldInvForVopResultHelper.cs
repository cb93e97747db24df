/*
 * Reads and writes CupShopPreHoldInvForVopResult on the SDK Protocol. Read takes fields by trimmed
 * name until ReadFieldBegin returns null, handing optResult to OptResultNewForVopHelper and each
 * prodInvDetail element to CupShopProdSkuInvDetailForVopHelper, then calls Validate after
 * ReadStructEnd. Write calls Validate first, then emits optResult followed by prodInvDetail,
 * omitting either one when it is null.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System.Collections.Generic;
namespace com.vip.cup.sal.vop{
	public class CupShopPreHoldInvForVopResultHelper : TBeanSerializer<CupShopPreHoldInvForVopResult>
	{
		public static CupShopPreHoldInvForVopResultHelper OBJ = new CupShopPreHoldInvForVopResultHelper();
		
		public static CupShopPreHoldInvForVopResultHelper getInstance(){
			return OBJ;
		}

		public void Read(CupShopPreHoldInvForVopResult structs, Protocol iprot)
		{
			string _rd_a;
			
			_rd_a = iprot.ReadStructBegin();
			// Without a struct start, Read throws OspException and leaves the bean untouched.
			if (_rd_a != null)
			{
				while (true)
				{
					string _rd_c;
					
					_rd_c = iprot.ReadFieldBegin();
					if (_rd_c == null)
					{
						break;
					}
					bool _rd_x = true;
			
					if ("optResult".Equals(_rd_c.Trim()))
					{
						_rd_x = false;
						
						OptResultNewForVop _rd_d;
						
						_rd_d = new OptResultNewForVop();
						OptResultNewForVopHelper.getInstance().Read(_rd_d, iprot);
						structs.SetOptResult(_rd_d);
					}
			
					// If prodInvDetail arrives twice, the second list replaces the first instead
					// of being appended to it.
					if ("prodInvDetail".Equals(_rd_c.Trim()))
					{
						_rd_x = false;
						
						// Elements are added until reading one throws. The catch stops the loop
						// and ReadListEnd closes the list, so the stored list holds the elements
						// read before that point.
						List<CupShopProdSkuInvDetailForVop> _rd_e = new List<CupShopProdSkuInvDetailForVop>();
						
								iprot.ReadListBegin();
								while (true)
								{
									try
									{
										CupShopProdSkuInvDetailForVop _rd_f;
										
										_rd_f = new CupShopProdSkuInvDetailForVop();
										CupShopProdSkuInvDetailForVopHelper.getInstance().Read(_rd_f, iprot);
										_rd_e.Add(_rd_f);
									}
									catch (Exception ex)
									{
										break;
									}
								}
								iprot.ReadListEnd();
						structs.SetProdInvDetail(_rd_e);
					}
			
			
			
					// Any name other than optResult or prodInvDetail is passed to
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

		public void Write(CupShopPreHoldInvForVopResult structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			if (structs.GetOptResult() != null)
			{
					
							oprot.WriteFieldBegin("optResult");
							OptResultNewForVopHelper.getInstance().Write(structs.GetOptResult(), oprot);
							oprot.WriteFieldEnd();
			}
			// A null list omits the field, but an empty list is still written as a list with zero
			// elements.
			if (structs.GetProdInvDetail() != null)
			{
					
					
					
					
							oprot.WriteFieldBegin("prodInvDetail");
							oprot.WriteListBegin();
							
							foreach (CupShopProdSkuInvDetailForVop _m_d in structs.GetProdInvDetail())
							{
								CupShopProdSkuInvDetailForVopHelper.getInstance().Write(_m_d, oprot);
							}
							
							oprot.WriteListEnd();
							oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CupShopPreHoldInvForVopResult bean)
		{}

	}
}
