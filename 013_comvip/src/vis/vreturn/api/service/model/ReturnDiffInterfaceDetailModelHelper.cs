/*
 * Reads and writes ReturnDiffInterfaceDetailModel over the Osp protocol; the response helper calls
 * it for each entry of detailList. Read loops until ReadFieldBegin returns null, sets properties
 * whose trimmed names match, and skips the rest. Write emits each of the four strings only when it
 * is non-null, so it never throws for a missing property.
 */
using System;
using Osp.Sdk.Protocol;

namespace com.vip.vis.vreturn.api.service.model{

    public class ReturnDiffInterfaceDetailModelHelper : Osp.Sdk.Base.TBeanSerializer<ReturnDiffInterfaceDetailModel>
	{
		/// <summary>
		/// Shared instance; the helper holds no per-call state.
		/// </summary>
		public static ReturnDiffInterfaceDetailModelHelper OBJ=new ReturnDiffInterfaceDetailModelHelper();

		public static ReturnDiffInterfaceDetailModelHelper getInstance(){
			return OBJ;
		}

		public void Read(ReturnDiffInterfaceDetailModel structs, Osp.Sdk.Protocol.Protocol iprot)
		{
			
			string  __fieldName__;
			String temp= iprot.ReadStructBegin();
            // When ReadStructBegin returns null, this Read throws OspException. The list reader in
            // the response helper relies on that exception to stop reading detailList.
            if(temp!=null){
				while (true)
	            {
		            __fieldName__ =iprot.ReadFieldBegin();
		            if (__fieldName__ == null)
		            {
		              break;
		            }
					// Names are matched case-sensitively after trimming. A name that matches none
					// of the four properties has its value skipped.
					bool isSkip=true;
		            			if(("transId").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string transId;
																transId=iprot.ReadString();
																							
				 structs.SetTransId(transId);
							}
						if(("returnNo").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string returnNo;
																returnNo=iprot.ReadString();
																							
				 structs.SetReturnNo(returnNo);
							}
						if(("resultMsg").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string resultMsg;
																resultMsg=iprot.ReadString();
																							
				 structs.SetResultMsg(resultMsg);
							}
						if(("errMsg").Equals(__fieldName__.Trim()))
			{
								isSkip=false;
								 string errMsg;
																errMsg=iprot.ReadString();
																							
				 structs.SetErrMsg(errMsg);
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
		/// All four properties are optional, so a model with everything null writes just an empty
		/// struct: begin, field stop, end.
		/// </summary>
		public void Write(ReturnDiffInterfaceDetailModel structs, Osp.Sdk.Protocol.Protocol oprot)
		{
			Validate(structs);
				
			oprot.WriteStructBegin();
						if(structs.GetTransId()!=null){ 
						
													oprot.WriteFieldBegin("transId");
																		oprot.WriteString(structs.GetTransId());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetReturnNo()!=null){ 
						
													oprot.WriteFieldBegin("returnNo");
																		oprot.WriteString(structs.GetReturnNo());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetResultMsg()!=null){ 
						
													oprot.WriteFieldBegin("resultMsg");
																		oprot.WriteString(structs.GetResultMsg());
																		oprot.WriteFieldEnd(); 
											}
									if(structs.GetErrMsg()!=null){ 
						
													oprot.WriteFieldBegin("errMsg");
																		oprot.WriteString(structs.GetErrMsg());
																		oprot.WriteFieldEnd(); 
											}
						oprot.WriteFieldStop();
		        oprot.WriteStructEnd();
		}

		public void Validate(ReturnDiffInterfaceDetailModel bean)
		{
				}
				
	}
	
}
