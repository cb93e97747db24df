/*
 * Serializes a CheckIfCanCancelItemResp over the Osp protocol by field name, covering its six
 * fields: order number, SKU code, three integer counts and a deny message. Read loops over named
 * fields until the protocol returns a null name. Write writes each field only when it is non-null,
 * then a stop marker. CheckIfCanCancelRespHelper calls the shared instance once per element of its
 * goods list, both when reading and when writing.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.fcs.vpos.service.sstrade.order{
	/// <summary>
	///列化Helper类
	/// </summary>
	public class CheckIfCanCancelItemRespHelper : TBeanSerializer<CheckIfCanCancelItemResp>
	{
		
		public static CheckIfCanCancelItemRespHelper OBJ = new CheckIfCanCancelItemRespHelper();

		public static CheckIfCanCancelItemRespHelper getInstance(){
			return OBJ;
		}
		
		public void Read(CheckIfCanCancelItemResp structs, Protocol iprot)
		{

			string ignored = iprot.ReadStructBegin();

			if (ignored == null)
			{
				throw new OspException();
			}

			// Fields may arrive in any order. A name seen twice leaves the later value in place,
			// because each match simply calls the setter again.
			while (true){
				
				string name = iprot.ReadFieldBegin();
				if (name == null){
					break;
				}
				
				bool isset = true;
				
				// Names are trimmed before comparison, so a name padded with spaces, for example "
				// amount", still matches.
				if("orderNum".Equals(name.Trim())){

					isset = false;
					string orderNum = iprot.ReadString();
					structs.SetOrderNum(orderNum);
				}

				if("skuCode".Equals(name.Trim())){

					isset = false;
					string skuCode = iprot.ReadString();
					structs.SetSkuCode(skuCode);
				}

				if("amount".Equals(name.Trim())){

					isset = false;
					Nullable<int> amount = iprot.ReadI32();
					structs.SetAmount(amount);
				}

				if("canCancelSkuNum".Equals(name.Trim())){

					isset = false;
					Nullable<int> canCancelSkuNum = iprot.ReadI32();
					structs.SetCanCancelSkuNum(canCancelSkuNum);
				}

				if("applySkuNum".Equals(name.Trim())){

					isset = false;
					Nullable<int> applySkuNum = iprot.ReadI32();
					structs.SetApplySkuNum(applySkuNum);
				}

				if("denyMessage".Equals(name.Trim())){

					isset = false;
					string denyMessage = iprot.ReadString();
					structs.SetDenyMessage(denyMessage);
				}

				// Any name not matched above is skipped rather than rejected, so unknown fields do
				// not abort the read.
				if(isset){
					ProtocolUtil.skip(iprot);
				}
				
				iprot.ReadFieldEnd();
					
			}
			
			iprot.ReadStructEnd();
			
			// Validate has an empty body, so Read and Write make no checks beyond the null test on
			// the struct header.
			this.Validate(structs);	
		}

		public void Write(CheckIfCanCancelItemResp structs, Protocol oprot)
		{
			this.Validate(structs);
			
			oprot.WriteStructBegin();

			if(structs.GetOrderNum() != null){
				oprot.WriteFieldBegin("orderNum");
				oprot.WriteString(structs.GetOrderNum());
				oprot.WriteFieldEnd();
			}

			if(structs.GetSkuCode() != null){
				oprot.WriteFieldBegin("skuCode");
				oprot.WriteString(structs.GetSkuCode());
				oprot.WriteFieldEnd();
			}

			// Each integer is written from .Value only after its null check, so a count left unset
			// is omitted rather than sent as zero.
			if(structs.GetAmount() != null){
				oprot.WriteFieldBegin("amount");
				oprot.WriteI32(structs.GetAmount().Value);
				oprot.WriteFieldEnd();
			}

			if(structs.GetCanCancelSkuNum() != null){
				oprot.WriteFieldBegin("canCancelSkuNum");
				oprot.WriteI32(structs.GetCanCancelSkuNum().Value);
				oprot.WriteFieldEnd();
			}

			if(structs.GetApplySkuNum() != null){
				oprot.WriteFieldBegin("applySkuNum");
				oprot.WriteI32(structs.GetApplySkuNum().Value);
				oprot.WriteFieldEnd();
			}

			if(structs.GetDenyMessage() != null){
				oprot.WriteFieldBegin("denyMessage");
				oprot.WriteString(structs.GetDenyMessage());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CheckIfCanCancelItemResp bean){

		}
	}
}
