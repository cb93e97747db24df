/*
 * Reads and writes ReturnDiffInterfaceSubmitParamModel over the Osp protocol. Read walks named
 * fields until ReadFieldBegin returns null, sets vendorCode, transId or returnSn by trimmed name,
 * and skips anything else. Write requires all three and emits them in that fixed order. Validate
 * runs after Read and before Write.
 */
using System;
using Osp.Sdk.Protocol;

namespace com.vip.vis.vreturn.api.service.model{

    public class ReturnDiffInterfaceSubmitParamModelHelper : Osp.Sdk.Base.TBeanSerializer<ReturnDiffInterfaceSubmitParamModel>
	{
		public static ReturnDiffInterfaceSubmitParamModelHelper OBJ=new ReturnDiffInterfaceSubmitParamModelHelper();

		public static ReturnDiffInterfaceSubmitParamModelHelper getInstance(){
			return OBJ;
		}

		/// <summary>
		/// Does not check that all three fields arrived. A stream lacking one leaves that property
		/// unchanged, and the gap only surfaces if the model is later written.
		/// </summary>
		public void Read(ReturnDiffInterfaceSubmitParamModel structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			
			string  __fieldName__;
			String temp= iprot.ReadStructBegin();
            if(temp!=null){
				while (true)
	            {
		            __fieldName__ =iprot.ReadFieldBegin();
		            if (__fieldName__ == null)
		            {
		              break;
		            }
					bool isSkip=true;
		            			if(("vendorCode").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string vendorCode;
																vendorCode=iprot.ReadString();
																							
				 structs.SetVendorCode(vendorCode);
							}
						if(("transId").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string transId;
																transId=iprot.ReadString();
																							
				 structs.SetTransId(transId);
							}
						if(("returnSn").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string returnSn;
																returnSn=iprot.ReadString();
																							
				 structs.SetReturnSn(returnSn);
							}
						// Unrecognised names are passed to ProtocolUtil.skip, so their values are
						// consumed without touching the model.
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
		/// Each of the three properties must be non-null. For example, a model with only vendorCode
		/// set writes vendorCode, then throws ArgumentException on transId, leaving the struct
		/// unclosed.
		/// </summary>
		public void Write(ReturnDiffInterfaceSubmitParamModel structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			Validate(structs);
				
			oprot.WriteStructBegin();
						if(structs.GetVendorCode()!=null){ 
						
													oprot.WriteFieldBegin("vendorCode");
																		oprot.WriteString(structs.GetVendorCode());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("vendorCode can not be null!");
					}
									if(structs.GetTransId()!=null){ 
						
													oprot.WriteFieldBegin("transId");
																		oprot.WriteString(structs.GetTransId());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("transId can not be null!");
					}
									if(structs.GetReturnSn()!=null){ 
						
													oprot.WriteFieldBegin("returnSn");
																		oprot.WriteString(structs.GetReturnSn());
																		oprot.WriteFieldEnd(); 
													}else
					{
						throw new System.ArgumentException("returnSn can not be null!");
					}
						// Reached only when all three were written.
						oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
		}

		public void Validate(ReturnDiffInterfaceSubmitParamModel bean)
		{
				}
				
	}
	
}
