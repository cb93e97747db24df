/*
 * Converts PullShipmentRequest objects to and from a named-field Protocol stream. Read walks the
 * incoming struct one field at a time. It trims each field name and compares it with the seven
 * known keys, reads the value with the matching primitive reader and stores it through the
 * request's setter; unknown keys are skipped. Write emits the non-null members in a fixed order
 * and refuses to finish when warehouseCode, syncUpdateTime or lastMaxId is null. Both methods call
 * Validate, which holds no checks. Callers reach one shared instance through OBJ or getInstance.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;

namespace com.vip.vis.prp.shipment.service
{
	public class PullShipmentRequestHelper : TBeanSerializer<PullShipmentRequest>
	{
		/// <summary>
		/// Shared instance; the helper has no fields of its own, so every caller can use this one
		/// object.
		/// </summary>
		public static PullShipmentRequestHelper OBJ = new PullShipmentRequestHelper();
		
		public static PullShipmentRequestHelper getInstance(){
			return OBJ;
		}
		
		/// <summary>
		/// Fills the caller's object in place. Keys absent from the stream leave those members as
		/// they were, and a key that appears twice ends with the last value read.
		/// </summary>
		public void Read(PullShipmentRequest structs, Protocol iprot)
		{
			
				// A null struct header is treated as an error rather than as an empty request.
				string msg = iprot.ReadStructBegin();
				if(msg == null){
					throw new OspException();
				}
			
			
				while (true)
				{
				    // A null field name ends the field loop; the struct end is read after it.
				    string field = iprot.ReadFieldBegin();
				    if(field == null){
				    	break;
				    }
				    // Cleared by whichever branch below matches. If it stays true, the value
				    // belongs to an unknown key and must be skipped so the stream stays aligned
				    // with the next field header.
				    bool isSetValue = true;
				    
				    
				    if ("appSource".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string appSource;
				    	
				        appSource = iprot.ReadString();
				        
				        
				        structs.SetAppSource(appSource);
				    }
				    
				    
				    if ("warehouseCode".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string warehouseCode;
				    	
				        warehouseCode = iprot.ReadString();
				        
				        
				        structs.SetWarehouseCode(warehouseCode);
				    }
				    
				    
				    if ("vendorId".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string vendorId;
				    	
				        vendorId = iprot.ReadString();
				        
				        
				        structs.SetVendorId(vendorId);
				    }
				    
				    
				    // The underscore spelling is a separate key from vendorId, with its own
				    // setter, so a stream carrying both sets both.
				    if ("vendor_id".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	string vendor_id;
				    	
				        vendor_id = iprot.ReadString();
				        
				        
				        structs.SetVendor_id(vendor_id);
				    }
				    
				    
				    if ("syncUpdateTime".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	long syncUpdateTime;
				    	
				        syncUpdateTime = iprot.ReadI64();
				        
				        
				        structs.SetSyncUpdateTime(syncUpdateTime);
				    }
				    
				    
				    if ("lastMaxId".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	long lastMaxId;
				    	
				        lastMaxId = iprot.ReadI64();
				        
				        
				        structs.SetLastMaxId(lastMaxId);
				    }
				    
				    
				    if ("limit".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	int limit;
				    	
				        limit = iprot.ReadI32();
				        
				        
				        structs.SetLimit(limit);
				    }
				    
				    
				    // An unknown key still has a value on the wire. Skipping it leaves the next
				    // ReadFieldBegin positioned at a field header.
				    if(isSetValue){
				    	ProtocolUtil.skip(iprot);
				    }
				    
				    iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				
				// Validate has no checks, so a request read without warehouseCode is accepted here
				// even though Write rejects it.
				Validate(structs);
			
		}

		/// <summary>
		/// Runs Validate, then writes each member in declaration order with its name as the key;
		/// optional members left null do not appear.
		/// </summary>
		public void Write(PullShipmentRequest structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			
			
			if(structs.GetAppSource() != null){
				
				oprot.WriteFieldBegin("appSource");
				
				String appSource = structs.GetAppSource();
				oprot.WriteString(appSource);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			
			if(structs.GetWarehouseCode() != null){
				
				oprot.WriteFieldBegin("warehouseCode");
				
				String warehouseCode = structs.GetWarehouseCode();
				oprot.WriteString(warehouseCode);
				
				oprot.WriteFieldEnd();
			}else{
				// The null check happens mid-write, so when this throws, the struct header and any
				// appSource field have already gone to oprot.
				throw new System.ArgumentException("warehouseCode can not be null!");
			}
			
			
			
			if(structs.GetVendorId() != null){
				
				oprot.WriteFieldBegin("vendorId");
				
				String vendorId = structs.GetVendorId();
				oprot.WriteString(vendorId);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetVendor_id() != null){
				
				oprot.WriteFieldBegin("vendor_id");
				
				String vendor_id = structs.GetVendor_id();
				oprot.WriteString(vendor_id);
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetSyncUpdateTime() != null){
				
				oprot.WriteFieldBegin("syncUpdateTime");
				
				// The cast to long is reached only after the null check above, so the value is
				// set.
				long syncUpdateTime = (long)structs.GetSyncUpdateTime();
				oprot.WriteI64(syncUpdateTime);
				
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("syncUpdateTime can not be null!");
			}
			
			
			
			if(structs.GetLastMaxId() != null){
				
				oprot.WriteFieldBegin("lastMaxId");
				
				long lastMaxId = (long)structs.GetLastMaxId();
				oprot.WriteI64(lastMaxId);
				
				oprot.WriteFieldEnd();
			}else{
				throw new System.ArgumentException("lastMaxId can not be null!");
			}
			
			
			
			if(structs.GetLimit() != null){
				
				oprot.WriteFieldBegin("limit");
				
				int limit = (int)structs.GetLimit();
				oprot.WriteI32(limit);
				
				oprot.WriteFieldEnd();
			}
			
			// Ends the field sequence before the struct is closed.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(PullShipmentRequest bean)
		{
			
			
		}
	}
}
