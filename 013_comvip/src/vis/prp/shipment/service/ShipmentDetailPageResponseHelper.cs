/*
 * Converts ShipmentDetailPageResponse objects to and from a Protocol stream. Read builds
 * detailList by reading nested structs through ShipmentDetailInfoHelper until one fails, and reads
 * pageInfo into a new PageInfo through PageInfoHelper. Unknown keys are skipped. Write emits each
 * non-null member and delegates list elements and the page info to the same two helpers. Both
 * paths call Validate, which holds no checks.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Util;
using com.vip.vis.prp.common.service;

namespace com.vip.vis.prp.shipment.service
{
	public class ShipmentDetailPageResponseHelper : TBeanSerializer<ShipmentDetailPageResponse>
	{
		public static ShipmentDetailPageResponseHelper OBJ = new ShipmentDetailPageResponseHelper();
		
		public static ShipmentDetailPageResponseHelper getInstance(){
			return OBJ;
		}
		
		public void Read(ShipmentDetailPageResponse structs, Protocol iprot)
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
				    
				    
				    if ("detailList".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	List<ShipmentDetailInfo> detailList;
				    	
				    	// The list header's return value is not used; the element loop below finds
				    	// the end of the list instead.
				    	iprot.ReadListBegin();
						List<ShipmentDetailInfo> detailListElement = new List<ShipmentDetailInfo>();
						
						while(true)
			            {
				            // Any exception from an element read ends the list and is swallowed:
				            // the failed element is dropped and earlier ones are kept.
				            // ShipmentDetailInfoHelper.Read throws when it gets a null struct
				            // header, so that is one way the end of the elements shows up here.
				            try{		
				            
				            ShipmentDetailInfo _detailListElement = new ShipmentDetailInfo();
					        
					        ShipmentDetailInfoHelper.getInstance().Read(_detailListElement, iprot);
					        
					        
					        detailListElement.Add(_detailListElement);
					        
					        }catch(System.Exception){
					        	break;
					        }
			        	}
			        	
			        	iprot.ReadListEnd();
				        detailList = detailListElement;
				        
				        
				        structs.SetDetailList(detailList);
				    }
				    
				    
				    if ("pageInfo".Equals(field.Trim())) {
				    	isSetValue = false;
				    	
				    	com.vip.vis.prp.common.service.PageInfo pageInfo;
				    	
				        // A new PageInfo is filled each time, so a repeated pageInfo key replaces
				        // the earlier one rather than merging into it.
				        pageInfo = new com.vip.vis.prp.common.service.PageInfo();
				        PageInfoHelper.getInstance().Read(pageInfo, iprot);
				        
				        
				        structs.SetPageInfo(pageInfo);
				    }
				    
				    
				    if(isSetValue){
				    	ProtocolUtil.skip(iprot);
				    }
				    
				    iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();
				
				
				Validate(structs);
			
		}

		public void Write(ShipmentDetailPageResponse structs, Protocol oprot)
		{
			Validate(structs);
			
			oprot.WriteStructBegin();
			
			
			
			// An empty list is still written with its header and end; only a null list is omitted.
			if(structs.GetDetailList() != null){
				
				List<ShipmentDetailInfo> detailList = structs.GetDetailList();
				
				oprot.WriteFieldBegin("detailList");
				
				oprot.WriteListBegin();
				foreach(ShipmentDetailInfo _detailListElement in detailList)
					{
						ShipmentDetailInfoHelper.getInstance().Write(_detailListElement, oprot);
					}
				oprot.WriteListEnd();
				
				oprot.WriteFieldEnd();
			}
			
			
			
			if(structs.GetPageInfo() != null){
				
				oprot.WriteFieldBegin("pageInfo");
				

		        // PageInfoHelper writes the nested struct between this field's begin and end.
		        PageInfoHelper.getInstance().Write(structs.GetPageInfo(), oprot);
		        
				oprot.WriteFieldEnd();
			}
			
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(ShipmentDetailPageResponse bean)
		{
			
			
		}
	}
}
