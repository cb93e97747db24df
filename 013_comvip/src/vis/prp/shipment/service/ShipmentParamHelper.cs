/*
 * Converts a ShipmentParam to and from the Osp protocol stream. Read accepts the four fields in
 * any order and treats each one as optional, skipping unknown names. Write treats all four as
 * required and throws ArgumentException on the first one that is null. The shipmentNoInfo list is
 * read and written element by element through ShipmentNoInfoHelper.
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
	public class ShipmentParamHelper : TBeanSerializer<ShipmentParam>
	{
		
		public static ShipmentParamHelper OBJ = new ShipmentParamHelper();
		
		public static ShipmentParamHelper getInstance()
		{ 
			return OBJ; 
		}
		
		
		public void Read(ShipmentParam structs, Osp.Sdk.Protocol.Protocol iprot)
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
					
					if("appSource".Equals(readField.Trim()))
					{
						isSkip = false;
						string _appSource;
						_appSource = iprot.ReadString();
						structs.SetAppSource(_appSource);
					}
					if("vendorId".Equals(readField.Trim()))
					{
						isSkip = false;
						// ReadI32 yields a plain int that is wrapped as Nullable<int>, so after a
						// read vendorId holds a value whenever the field was present.
						Nullable<int> _vendorId= (Nullable<int>)iprot.ReadI32();
						structs.SetVendorId(_vendorId);
					}
					if("warehouseCode".Equals(readField.Trim()))
					{
						isSkip = false;
						string _warehouseCode;
						_warehouseCode = iprot.ReadString();
						structs.SetWarehouseCode(_warehouseCode);
					}
					if ("shipmentNoInfo".Equals(readField.Trim()))
					{
						isSkip = false;
						List<ShipmentNoInfo> element8= new List<ShipmentNoInfo>{};
						iprot.ReadListBegin();
						while (true)
						{
							try
							{
								ShipmentNoInfo _element8;
								
								_element8 = new ShipmentNoInfo();
								// If the nested read throws, the half-read element is not added
								// and the loop stops; the elements read before it stay in the
								// list.
								ShipmentNoInfoHelper.getInstance().Read(_element8, iprot);
								element8.Add(_element8);
							}
							catch(Exception)
							{
								break;
							}
						}
						iprot.ReadListEnd();
						structs.SetShipmentNoInfo(element8);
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
		
		/// <summary>
		/// Fields are written in the order they are checked, so a null field throws only after the
		/// earlier fields are already in oprot. For example, a null warehouseCode leaves appSource
		/// and vendorId written, with no field stop and no struct end after them.
		/// </summary>
		public void Write(ShipmentParam structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			
			this.Validate(structs);
			
			oprot.WriteStructBegin();
			
			
			if (structs.GetAppSource() != null)
			{
				oprot.WriteFieldBegin("appSource");
				oprot.WriteString(structs.GetAppSource());
				oprot.WriteFieldEnd();
			}
			else {
				throw new ArgumentException("appSource can not be null!");
			}
			if (structs.GetVendorId() != null)
			{
				oprot.WriteFieldBegin("vendorId");
				oprot.WriteI32((int)structs.GetVendorId());
				oprot.WriteFieldEnd();
			}
			else {
				throw new ArgumentException("vendorId can not be null!");
			}
			if (structs.GetWarehouseCode() != null)
			{
				oprot.WriteFieldBegin("warehouseCode");
				oprot.WriteString(structs.GetWarehouseCode());
				oprot.WriteFieldEnd();
			}
			else {
				throw new ArgumentException("warehouseCode can not be null!");
			}
			if (structs.GetShipmentNoInfo() != null)
			{
				oprot.WriteFieldBegin("shipmentNoInfo");
				oprot.WriteListBegin();
				foreach(ShipmentNoInfo _shipmentNoInfo_element in structs.GetShipmentNoInfo())
				{
					ShipmentNoInfoHelper.getInstance().Write(_shipmentNoInfo_element, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			else {
				// Only null is rejected, so an empty list passes and is written as a list begin
				// and end with no elements in between.
				throw new ArgumentException("shipmentNoInfo can not be null!");
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
		
		public void Validate(ShipmentParam bean)
		{
		}
	}
}
