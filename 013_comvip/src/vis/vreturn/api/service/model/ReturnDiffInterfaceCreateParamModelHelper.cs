/*
 * Serialises ReturnDiffInterfaceCreateParamModel over the Osp protocol and reads it back. Read
 * loops over named fields until ReadFieldBegin returns null, sets the matching property, and skips
 * unknown names. The returnDetails field is a list whose entries are handed one by one to
 * ReturnDiffInterfaceCreateDetailParamModelHelper. Write emits the header properties in fixed
 * order and throws ArgumentException for a missing required one. It then writes returnDetails by
 * passing each entry to the detail helper's Write. Callers use the shared OBJ through getInstance.
 */
using System;
using Osp.Sdk.Protocol;

namespace com.vip.vis.vreturn.api.service.model{

    public class ReturnDiffInterfaceCreateParamModelHelper : Osp.Sdk.Base.TBeanSerializer<ReturnDiffInterfaceCreateParamModel>
	{
		/// <summary>
		/// Single shared helper; it has no instance fields, so there is nothing to reset between
		/// calls.
		/// </summary>
		public static ReturnDiffInterfaceCreateParamModelHelper OBJ=new ReturnDiffInterfaceCreateParamModelHelper();

		public static ReturnDiffInterfaceCreateParamModelHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Populates the model passed in. Fields absent from the stream leave their properties
		/// untouched, and no required-field check is made here.
		/// </summary>
		public void Read(ReturnDiffInterfaceCreateParamModel structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			
			string  __fieldName__;
			String temp= iprot.ReadStructBegin();
            // A null from ReadStructBegin means no struct is present. The else branch then throws
            // OspException, which the list loops in the helpers treat as the end of a list.
            if(temp!=null){
				while (true)
	            {
		            __fieldName__ =iprot.ReadFieldBegin();
		            if (__fieldName__ == null)
		            {
		              break;
		            }
					// Set to false by whichever name matches (trimmed, case-sensitive); otherwise
					// the value is skipped below.
					bool isSkip=true;
		            			if(("requestTime").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 System.Nullable<long> requestTime;
																	// requestTime is read as a 64-bit integer, unlike
																	// the 32-bit opType, and is wrapped so a present
																	// field always has a value.
																	requestTime = new System.Nullable<long>(iprot.ReadI64());
																							 structs.SetRequestTime(requestTime );
							}
						if(("fromSource").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string fromSource;
																fromSource=iprot.ReadString();
																							
				 structs.SetFromSource(fromSource);
							}
						if(("vendorCode").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string vendorCode;
																vendorCode=iprot.ReadString();
																							
				 structs.SetVendorCode(vendorCode);
							}
						if(("returnSn").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string returnSn;
																returnSn=iprot.ReadString();
																							
				 structs.SetReturnSn(returnSn);
							}
						if(("transportNo").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string transportNo;
																transportNo=iprot.ReadString();
																							
				 structs.SetTransportNo(transportNo);
							}
						if(("email").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string email;
																email=iprot.ReadString();
																							
				 structs.SetEmail(email);
							}
						if(("contractor").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string contractor;
																contractor=iprot.ReadString();
																							
				 structs.SetContractor(contractor);
							}
						if(("telephone").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string telephone;
																telephone=iprot.ReadString();
																							
				 structs.SetTelephone(telephone);
							}
						if(("followUpName").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string followUpName;
																followUpName=iprot.ReadString();
																							
				 structs.SetFollowUpName(followUpName);
							}
						if(("signSheetImg").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string signSheetImg;
																signSheetImg=iprot.ReadString();
																							
				 structs.SetSignSheetImg(signSheetImg);
							}
						if(("transId").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string transId;
																transId=iprot.ReadString();
																							
				 structs.SetTransId(transId);
							}
						if(("opType").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 System.Nullable<int> opType;
																	opType = new System.Nullable<int>(iprot.ReadI32());
																							 structs.SetOpType(opType );
							}
						if(("returnDetails").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
									// A new list is built each time the field appears, so a second
									// returnDetails field would replace the first, not extend it.
									System.Collections.Generic.List<ReturnDiffInterfaceCreateDetailParamModel> returnDetails;
									returnDetails=new System.Collections.Generic.List<ReturnDiffInterfaceCreateDetailParamModel>();
									iprot.ReadListBegin();
									// The list carries no count here: elements are read until any
									// exception is thrown, for example the OspException the detail
									// helper's Read raises when ReadStructBegin returns null. The
									// element being read when it fires is discarded, earlier ones
									// are kept, and ReadListEnd runs either way.
									while(true){
										try{
											ReturnDiffInterfaceCreateDetailParamModel _element4;
											_element4=new ReturnDiffInterfaceCreateDetailParamModel();
											ReturnDiffInterfaceCreateDetailParamModelHelper.getInstance().Read(_element4,iprot);
											returnDetails.Add(_element4);
										}catch(Exception e){
											break;
										}
									}
									iprot.ReadListEnd(); 
								 // Set even when no element was read, so a present but empty list
								 // becomes an empty List rather than null.
								 structs.SetReturnDetails(returnDetails);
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
		/// Writes requestTime only when it has a value and transportNo only when non-null, and
		/// requires every other property. On the first missing required property it throws
		/// ArgumentException, leaving the earlier fields written to oprot without a struct end.
		/// </summary>
		public void Write(ReturnDiffInterfaceCreateParamModel structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			Validate(structs);
				
			oprot.WriteStructBegin();
						if(structs.GetRequestTime().HasValue){ 
						
													oprot.WriteFieldBegin("requestTime");
																		oprot.WriteI64(structs.GetRequestTime().Value);
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetFromSource()!=null){ 
						
													oprot.WriteFieldBegin("fromSource");
																		oprot.WriteString(structs.GetFromSource());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("fromSource can not be null!");
					}
									if(structs.GetVendorCode()!=null){ 
						
													oprot.WriteFieldBegin("vendorCode");
																		oprot.WriteString(structs.GetVendorCode());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("vendorCode can not be null!");
					}
									if(structs.GetReturnSn()!=null){ 
						
													oprot.WriteFieldBegin("returnSn");
																		oprot.WriteString(structs.GetReturnSn());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("returnSn can not be null!");
					}
									if(structs.GetTransportNo()!=null){ 
						
													oprot.WriteFieldBegin("transportNo");
																		oprot.WriteString(structs.GetTransportNo());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetEmail()!=null){ 
						
													oprot.WriteFieldBegin("email");
																		oprot.WriteString(structs.GetEmail());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("email can not be null!");
					}
									if(structs.GetContractor()!=null){ 
						
													oprot.WriteFieldBegin("contractor");
																		oprot.WriteString(structs.GetContractor());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("contractor can not be null!");
					}
									if(structs.GetTelephone()!=null){ 
						
													oprot.WriteFieldBegin("telephone");
																		oprot.WriteString(structs.GetTelephone());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("telephone can not be null!");
					}
									if(structs.GetFollowUpName()!=null){ 
						
													oprot.WriteFieldBegin("followUpName");
																		oprot.WriteString(structs.GetFollowUpName());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("followUpName can not be null!");
					}
									if(structs.GetSignSheetImg()!=null){ 
						
													oprot.WriteFieldBegin("signSheetImg");
																		oprot.WriteString(structs.GetSignSheetImg());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("signSheetImg can not be null!");
					}
									if(structs.GetTransId()!=null){ 
						
													oprot.WriteFieldBegin("transId");
																		oprot.WriteString(structs.GetTransId());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("transId can not be null!");
					}
									if(structs.GetOpType().HasValue){ 
						
													oprot.WriteFieldBegin("opType");
																		oprot.WriteI32(structs.GetOpType().Value);
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("opType can not be null!");
					}
									// returnDetails is written last. A null list throws, while an
									// empty list writes just the list begin and end markers.
									if(structs.GetReturnDetails()!=null){ 
						
													oprot.WriteFieldBegin("returnDetails");
													oprot.WriteListBegin();
													// Each entry goes through the detail helper's Write,
													// which can itself throw ArgumentException for a
													// missing required property of that entry, stopping
													// the request mid-list.
													foreach (var _iter108  in  structs.GetReturnDetails())
													{
																			
						 	ReturnDiffInterfaceCreateDetailParamModelHelper.getInstance().Write(_iter108,oprot);
						 													} 
													oprot.WriteListEnd();
													oprot.WriteFieldEnd();  
													}else
					{
						throw new System.ArgumentException("returnDetails can not be null!");
					}
						oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
		}

		/// <summary>
		/// Called after Read and before Write but holds no checks, so required-property enforcement
		/// lives only in Write.
		/// </summary>
		public void Validate(ReturnDiffInterfaceCreateParamModel bean)
		{
				}
				
	}
	
}
