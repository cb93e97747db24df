/*
 * Converts a ShipmentPageResponse to and from the Osp protocol stream and hands each nested object
 * to its own helper. Read walks fields by name, builds headList from ShipmentHeadInfoHelper reads
 * and pageInfo from a PageInfoHelper read, and skips unknown names. Write emits the non-null
 * fields in the same nested way and ends with a field stop marker.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Bean;
using Osp.Sdk.Common;
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using Osp.Sdk.Transport;
using Osp.Sdk.Util;

namespace com.vip.vis.prp.shipment.service
{
	public class ShipmentPageResponseHelper : TBeanSerializer<ShipmentPageResponse>
	{
		
		public static ShipmentPageResponseHelper OBJ = new ShipmentPageResponseHelper();
		
		public static ShipmentPageResponseHelper getInstance()
		{ 
			return OBJ; 
		}
		
		
		public void Read(ShipmentPageResponse structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			
			string readField = iprot.ReadStructBegin();
			if (readField != null)
			{
				while (true)
				{
					readField = iprot.ReadFieldBegin();
					if (readField == null)
					{
						break;
					}
					bool isSkip = true;
					
					if ("headList".Equals(readField.Trim()))
					{
						isSkip = false;
						List<ShipmentHeadInfo> element3= new List<ShipmentHeadInfo>{};
						iprot.ReadListBegin();
						while (true)
						{
							try
							{
								ShipmentHeadInfo _element3;
								
								_element3 = new ShipmentHeadInfo();
								// Each new element is read in full before it is added, so if the
								// nested read throws, the partly filled element is dropped and the
								// loop ends, keeping only the complete ones.
								ShipmentHeadInfoHelper.getInstance().Read(_element3, iprot);
								element3.Add(_element3);
							}
							catch(Exception)
							{
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetHeadList(element3);
					}
					if ("pageInfo".Equals(readField.Trim()))
					{
						isSkip = false;
						com.vip.vis.prp.common.service.PageInfo _pageInfo;
						
						// A fresh PageInfo is created for each occurrence, so a repeated pageInfo
						// field replaces the earlier object rather than merging into it.
						_pageInfo = new com.vip.vis.prp.common.service.PageInfo();
						com.vip.vis.prp.common.service.PageInfoHelper.getInstance().Read(_pageInfo, iprot);
						structs.SetPageInfo(_pageInfo);
					}
					if (isSkip)
					{
						ProtocolUtil.skip(iprot);
					}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				this.Validate(structs);
			}else {
				throw new OspException();
			}
			
		
		}
		
		public void Write(ShipmentPageResponse structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			
			this.Validate(structs);
			
			oprot.WriteStructBegin();
			
			
			if(structs.GetHeadList()!=null)
			{
				oprot.WriteFieldBegin("headList");
				oprot.WriteListBegin();
				foreach(ShipmentHeadInfo _headList_element in structs.GetHeadList())
				{
					
					// Each element is written as a whole nested struct by ShipmentHeadInfoHelper
					// inside the list framing.
					ShipmentHeadInfoHelper.getInstance().Write(_headList_element, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			if (structs.GetPageInfo() != null)
			{
				oprot.WriteFieldBegin("pageInfo");
				com.vip.vis.prp.common.service.PageInfoHelper.getInstance().Write(structs.GetPageInfo(), oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(ShipmentPageResponse bean)
		{
		}
	}
}
