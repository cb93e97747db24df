/*
 * Converts PullShipmentResult objects to and from a Protocol stream. Read matches each trimmed
 * field name against four keys and reads the scalars directly. It builds shipmentList by passing
 * each element to WmsPullShipmentModelHelper and skips unknown keys. Write emits the non-null
 * members in a fixed order and nests each list element through the same element helper. Unlike the
 * request helper, Write requires no field. Both paths call Validate, which holds no checks.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.vis.prp.shipment.service
{
	public class PullShipmentResultHelper : TBeanSerializer<PullShipmentResult>
	{
		public static PullShipmentResultHelper OBJ = new PullShipmentResultHelper();
		
		public static PullShipmentResultHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills the given object in place, so keys absent from the stream leave its current values
		/// untouched.
		/// </summary>
		public void Read(PullShipmentResult structs, Protocol iprot)
		{
			
				string msg = iprot.ReadStructBegin();
				if(msg == null){
					throw new OspException();
				}
			
			
				while (true)
				{
				    string field = iprot.ReadFieldBegin();
				    if(field == null){
				    	break;
				    }
				    bool isSetValue = true;
				    
				    
				    if ("warehouseCode".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string warehouseCode;
				    	
				        warehouseCode = iprot.ReadString();
				        
				        
				        structs.SetWarehouseCode(warehouseCode);
				    }
				    
				    
				    if ("syncUpdateTime".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	long? syncUpdateTime;
				    	
				        syncUpdateTime = iprot.ReadI64();
				        
				        
				        structs.SetSyncUpdateTime(syncUpdateTime);
				    }
				    
				    
				    if ("lastMaxId".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	long? lastMaxId;
				    	
				        lastMaxId = iprot.ReadI64();
				        
				        
				        structs.SetLastMaxId(lastMaxId);
				    }
				    
				    
				    if ("shipmentList".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	List<WmsPullShipmentModel> shipmentList;
				    	
				    	// The value returned by the list header is not used; the element loop
				    	// below decides where the list ends.
				    	iprot.ReadListBegin();
						List<WmsPullShipmentModel> shipmentListElement = new List<WmsPullShipmentModel>();
						
						while(true)
			            {
				            // Any exception while reading an element ends the list. The exception
				            // is swallowed, the partly filled element is dropped and the elements
				            // already read are kept; for example, two good elements followed by a
				            // failure yield a two-item list.
				            try{		
				            
				            WmsPullShipmentModel _shipmentListElement = new WmsPullShipmentModel();
					        
					        WmsPullShipmentModelHelper.getInstance().Read(_shipmentListElement, iprot);
					        
					        
					        shipmentListElement.Add(_shipmentListElement);
					        
					        }catch(System.Exception){
					        	break;
					        }
			        	}
			        	
			        	// Closes the list after the element loop has stopped and before the field
			        	// end is read.
			        	iprot.ReadListEnd();
				        shipmentList = shipmentListElement;
				        
				        
				        // A fresh list replaces any earlier value, so a repeated shipmentList key
				        // keeps only the last list.
				        structs.SetShipmentList(shipmentList);
				    }
				    
				    
				    if(isSetValue){
				    	ProtocolUtil.skip(iprot);
				    }
				    
				    iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				
				Validate(structs);
			
		}

		public void Write(PullShipmentResult structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			
			
			if(structs.GetWarehouseCode() != null){
				
				oprot.WriteFieldBegin("warehouseCode");
				
				String warehouseCode = structs.GetWarehouseCode();
				oprot.WriteString(warehouseCode);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetSyncUpdateTime() != null){
				
				oprot.WriteFieldBegin("syncUpdateTime");
				
				long syncUpdateTime = (long)structs.GetSyncUpdateTime();
				oprot.WriteI64(syncUpdateTime);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetLastMaxId() != null){
				
				oprot.WriteFieldBegin("lastMaxId");
				
				long lastMaxId = (long)structs.GetLastMaxId();
				oprot.WriteI64(lastMaxId);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			// An empty list is still written as a list header and end with no elements; only a
			// null list is omitted.
			if(structs.GetShipmentList() != null){
				
				List<WmsPullShipmentModel> shipmentList = structs.GetShipmentList();
				
				oprot.WriteFieldBegin("shipmentList");
				
				oprot.WriteListBegin();
				// Elements are written in list order, each as a nested struct by
				// WmsPullShipmentModelHelper.
				foreach(WmsPullShipmentModel _shipmentListElement in shipmentList)
					{
						WmsPullShipmentModelHelper.getInstance().Write(_shipmentListElement, oprot);
					}
				oprot.WriteListEnd();
				
				oprot.WriteFieldEnd();
			}
			
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(PullShipmentResult bean)
		{
			
			
		}
	}
}
