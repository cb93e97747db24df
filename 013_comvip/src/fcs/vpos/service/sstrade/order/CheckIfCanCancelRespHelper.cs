/*
 * Serializes a CheckIfCanCancelResp over the Osp protocol: three string fields (code, msg and
 * orderSn) and a goods list whose entries are handled by CheckIfCanCancelItemRespHelper. Read
 * consumes named fields until ReadFieldBegin returns null, sets each known field, skips the rest,
 * then closes the struct. Write emits non-null fields in a fixed order followed by a stop marker.
 * A response with every field unset therefore still produces a complete empty struct.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.fcs.vpos.service.sstrade.order{
	/// <summary>
	///列化Helper类
	/// </summary>
	public class CheckIfCanCancelRespHelper : TBeanSerializer<CheckIfCanCancelResp>
	{
		
		public static CheckIfCanCancelRespHelper OBJ = new CheckIfCanCancelRespHelper();

		public static CheckIfCanCancelRespHelper getInstance(){
			return OBJ;
		}
		
		public void Read(CheckIfCanCancelResp structs, Protocol iprot)
		{

			string ignored = iprot.ReadStructBegin();

			// Reading stops with OspException when no struct header is present, leaving the target
			// object unchanged.
			if (ignored == null)
			{
				throw new OspException();
			}

			while (true){
				
				string name = iprot.ReadFieldBegin();
				if (name == null){
					break;
				}
				
				bool isset = true;
				
				if("code".Equals(name.Trim())){

					isset = false;
					string code = iprot.ReadString();
					structs.SetCode(code);
				}

				if("msg".Equals(name.Trim())){

					isset = false;
					string msg = iprot.ReadString();
					structs.SetMsg(msg);
				}

				if("orderSn".Equals(name.Trim())){

					isset = false;
					string orderSn = iprot.ReadString();
					structs.SetOrderSn(orderSn);
				}

				if("orderGoodsList".Equals(name.Trim())){

					isset = false;
					// Each goods entry is read into a new CheckIfCanCancelItemResp, so entries
					// never share state.
					System.Collections.Generic.List<CheckIfCanCancelItemResp> orderGoodsList = new System.Collections.Generic.List<CheckIfCanCancelItemResp>();
					iprot.ReadListBegin();
					// The loop ends at the first exception raised while reading an entry. That
					// exception is caught here and not rethrown, and the list end marker is read
					// afterwards.
					while(true){
						try
						{
							CheckIfCanCancelItemResp elem3 = new CheckIfCanCancelItemResp();
							CheckIfCanCancelItemRespHelper.getInstance().Read(elem3, iprot);
							orderGoodsList.Add(elem3);
						}
						catch(System.Exception)
						{
							break;
						}
					}
					iprot.ReadListEnd();
					structs.SetOrderGoodsList(orderGoodsList);
				}

				if(isset){
					ProtocolUtil.skip(iprot);
				}
				
				iprot.ReadFieldEnd();
					
			}
			
			iprot.ReadStructEnd();
			
			this.Validate(structs);	
		}

		public void Write(CheckIfCanCancelResp structs, Protocol oprot)
		{
			this.Validate(structs);
			
			oprot.WriteStructBegin();

			if(structs.GetCode() != null){
				oprot.WriteFieldBegin("code");
				oprot.WriteString(structs.GetCode());
				oprot.WriteFieldEnd();
			}

			if(structs.GetMsg() != null){
				oprot.WriteFieldBegin("msg");
				oprot.WriteString(structs.GetMsg());
				oprot.WriteFieldEnd();
			}

			if(structs.GetOrderSn() != null){
				oprot.WriteFieldBegin("orderSn");
				oprot.WriteString(structs.GetOrderSn());
				oprot.WriteFieldEnd();
			}

			if(structs.GetOrderGoodsList() != null){
				oprot.WriteFieldBegin("orderGoodsList");
				oprot.WriteListBegin();
				// Entries are written in list order, each as a full nested struct with its own
				// stop marker.
				foreach(CheckIfCanCancelItemResp _iter4 in structs.GetOrderGoodsList())
				{
					 CheckIfCanCancelItemRespHelper.getInstance().Write(_iter4, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CheckIfCanCancelResp bean){

		}
	}
}
