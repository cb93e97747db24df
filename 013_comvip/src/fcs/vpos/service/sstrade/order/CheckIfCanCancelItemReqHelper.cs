/*
 * Converts a CheckIfCanCancelItemReq to and from the Osp protocol by field name. Read walks named
 * fields until the protocol reports none left, and Write emits only the non-null fields, followed
 * by a stop marker. A single shared instance is exposed through OBJ and getInstance.
 * CheckIfCanCancelReqHelper reuses that instance for each goods entry.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.fcs.vpos.service.sstrade.order{
	/// <summary>
	///列化Helper类
	/// </summary>
	public class CheckIfCanCancelItemReqHelper : TBeanSerializer<CheckIfCanCancelItemReq>
	{
		
		public static CheckIfCanCancelItemReqHelper OBJ = new CheckIfCanCancelItemReqHelper();

		public static CheckIfCanCancelItemReqHelper getInstance(){
			return OBJ;
		}
		
		public void Read(CheckIfCanCancelItemReq structs, Protocol iprot)
		{

			string ignored = iprot.ReadStructBegin();

			// A null struct header means no struct can be read, so the call fails with
			// OspException before any field is touched.
			if (ignored == null)
			{
				throw new OspException();
			}

			while (true){
				
				string name = iprot.ReadFieldBegin();
				if (name == null){
					break;
				}
				
				// isset starts true and is cleared by any name that matches. An unmatched name is
				// passed to ProtocolUtil.skip, so the next ReadFieldBegin starts at the following
				// field.
				bool isset = true;
				
				if("skuCode".Equals(name.Trim())){

					isset = false;
					string skuCode = iprot.ReadString();
					structs.SetSkuCode(skuCode);
				}

				if("applySkuNum".Equals(name.Trim())){

					isset = false;
					Nullable<int> applySkuNum = iprot.ReadI32();
					structs.SetApplySkuNum(applySkuNum);
				}

				if(isset){
					ProtocolUtil.skip(iprot);
				}
				
				iprot.ReadFieldEnd();
					
			}
			
			iprot.ReadStructEnd();
			
			this.Validate(structs);	
		}

		public void Write(CheckIfCanCancelItemReq structs, Protocol oprot)
		{
			this.Validate(structs);
			
			oprot.WriteStructBegin();

			if(structs.GetSkuCode() != null){
				oprot.WriteFieldBegin("skuCode");
				oprot.WriteString(structs.GetSkuCode());
				oprot.WriteFieldEnd();
			}

			if(structs.GetApplySkuNum() != null){
				oprot.WriteFieldBegin("applySkuNum");
				oprot.WriteI32(structs.GetApplySkuNum().Value);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CheckIfCanCancelItemReq bean){

		}
	}
}
