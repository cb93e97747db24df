/*
 * Serialises ReturnDiffInterfaceResponseModel over the Osp protocol and reads it back. Read
 * handles status and msg as strings and builds detailList and rvDifferenceList by handing each
 * element to the detail and summit helpers. Write does the reverse with every property optional,
 * so none of its own checks throw; only an element helper can.
 */
using System;
using Osp.Sdk.Protocol;

namespace com.vip.vis.vreturn.api.service.model{

    public class ReturnDiffInterfaceResponseModelHelper : Osp.Sdk.Base.TBeanSerializer<ReturnDiffInterfaceResponseModel>
	{
		public static ReturnDiffInterfaceResponseModelHelper OBJ=new ReturnDiffInterfaceResponseModelHelper();

		public static ReturnDiffInterfaceResponseModelHelper getInstance(){
			return OBJ;
		}

		public void Read(ReturnDiffInterfaceResponseModel structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			
			string  __fieldName__;
			String temp= iprot.ReadStructBegin();
            // A missing struct start throws OspException instead of returning an empty model.
            if(temp!=null){
				while (true)
	            {
		            __fieldName__ =iprot.ReadFieldBegin();
		            if (__fieldName__ == null)
		            {
		              break;
		            }
					bool isSkip=true;
		            			if(("status").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string status;
																status=iprot.ReadString();
																							
				 structs.SetStatus(status);
							}
						if(("msg").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string msg;
																msg=iprot.ReadString();
																							
				 structs.SetMsg(msg);
							}
						if(("detailList").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
									// Each list is read with no element count. The loop reads
									// elements until any exception, such as the OspException the
									// element helper throws when no struct starts, then calls
									// ReadListEnd. The element in progress when the exception
									// fires is dropped.
									System.Collections.Generic.List<ReturnDiffInterfaceDetailModel> detailList;
									detailList=new System.Collections.Generic.List<ReturnDiffInterfaceDetailModel>();
									iprot.ReadListBegin();
									while(true){
										try{
											ReturnDiffInterfaceDetailModel _element0;
											_element0=new ReturnDiffInterfaceDetailModel();
											ReturnDiffInterfaceDetailModelHelper.getInstance().Read(_element0,iprot);
											detailList.Add(_element0);
										}catch(Exception e){
											break;
										}
									}
									iprot.ReadListEnd(); 
								 // Assigned even when empty, so a present list field gives an
								 // empty List rather than null, while an absent field leaves the
								 // property as it was.
								 structs.SetDetailList(detailList);
							}
						if(("rvDifferenceList").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
									System.Collections.Generic.List<ReturnDiffInterfaceSummitModel> rvDifferenceList;
									rvDifferenceList=new System.Collections.Generic.List<ReturnDiffInterfaceSummitModel>();
									iprot.ReadListBegin();
									while(true){
										try{
											ReturnDiffInterfaceSummitModel _element1;
											_element1=new ReturnDiffInterfaceSummitModel();
											ReturnDiffInterfaceSummitModelHelper.getInstance().Read(_element1,iprot);
											rvDifferenceList.Add(_element1);
										}catch(Exception e){
											break;
										}
									}
									iprot.ReadListEnd(); 
								 // Same pattern as detailList, but each element is filled by
								 // ReturnDiffInterfaceSummitModelHelper.
								 structs.SetRvDifferenceList(rvDifferenceList);
							}
						if(isSkip){
							ProtocolUtil.skip(iprot);
						}
					iprot.ReadFieldEnd();
				}
				iprot.ReadStructEnd();


				
				

				
				
				Validate(structs);
			}else
			{
			  throw new Osp.Sdk.Exception.OspException();
			}
		}

		/// <summary>
		/// Writes status, msg, detailList and rvDifferenceList in that order, omitting any that are
		/// null. An empty list still writes its begin and end markers.
		/// </summary>
		public void Write(ReturnDiffInterfaceResponseModel structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			Validate(structs);
				
			oprot.WriteStructBegin();
						if(structs.GetStatus()!=null){ 
						
													oprot.WriteFieldBegin("status");
																		oprot.WriteString(structs.GetStatus());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetMsg()!=null){ 
						
													oprot.WriteFieldBegin("msg");
																		oprot.WriteString(structs.GetMsg());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetDetailList()!=null){ 
						
													oprot.WriteFieldBegin("detailList");
													oprot.WriteListBegin();
													// Each element is written by the detail helper,
													// which omits its own null properties and so adds no
													// failure here.
													foreach (var _iter100  in  structs.GetDetailList())
													{
																			
						 	ReturnDiffInterfaceDetailModelHelper.getInstance().Write(_iter100,oprot);
						 													} 
													oprot.WriteListEnd();
													oprot.WriteFieldEnd();  
											}
									if(structs.GetRvDifferenceList()!=null){ 
						
													oprot.WriteFieldBegin("rvDifferenceList");
													oprot.WriteListBegin();
													foreach (var _iter101  in  structs.GetRvDifferenceList())
													{
																			
						 	// Summit entries go through their own helper, whose rules for required
						 	// properties decide whether this call can throw.
						 	ReturnDiffInterfaceSummitModelHelper.getInstance().Write(_iter101,oprot);
						 													} 
													oprot.WriteListEnd();
													oprot.WriteFieldEnd();  
											}
						oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
		}

		public void Validate(ReturnDiffInterfaceResponseModel bean)
		{
				}
				
	}
	
}
