/*
 * Serializes a CheckIfCanCancelReq, which is an order number plus a list of goods entries, over
 * the Osp protocol. On write, the list is bracketed between list begin and end markers, with one
 * CheckIfCanCancelItemReqHelper.Write call per entry. On read, it is rebuilt by calling that
 * helper's Read repeatedly. Fields absent on the wire stay null in the object, and null fields are
 * left out on write.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.fcs.vpos.service.sstrade.order{
	/// <summary>
	///列化Helper类
	/// </summary>
	public class CheckIfCanCancelReqHelper : TBeanSerializer<CheckIfCanCancelReq>
	{
		
		public static CheckIfCanCancelReqHelper OBJ = new CheckIfCanCancelReqHelper();

		public static CheckIfCanCancelReqHelper getInstance(){
			return OBJ;
		}
		
		public void Read(CheckIfCanCancelReq structs, Protocol iprot)
		{

			string ignored = iprot.ReadStructBegin();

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
				
				if("orderSn".Equals(name.Trim())){

					isset = false;
					string orderSn = iprot.ReadString();
					structs.SetOrderSn(orderSn);
				}

				if("orderGoodsList".Equals(name.Trim())){

					isset = false;
					// A fresh list is built on each occurrence of orderGoodsList. If no entry can
					// be read, the result is an empty list rather than null.
					System.Collections.Generic.List<CheckIfCanCancelItemReq> orderGoodsList = new System.Collections.Generic.List<CheckIfCanCancelItemReq>();
					iprot.ReadListBegin();
					// No element count is used. Entries are read until reading one throws; the
					// exception is caught, and the entry being read when it threw is not added.
					while(true){
						try
						{
							CheckIfCanCancelItemReq elem0 = new CheckIfCanCancelItemReq();
							CheckIfCanCancelItemReqHelper.getInstance().Read(elem0, iprot);
							orderGoodsList.Add(elem0);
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

		public void Write(CheckIfCanCancelReq structs, Protocol oprot)
		{
			this.Validate(structs);
			
			oprot.WriteStructBegin();

			if(structs.GetOrderSn() != null){
				oprot.WriteFieldBegin("orderSn");
				oprot.WriteString(structs.GetOrderSn());
				oprot.WriteFieldEnd();
			}

			// A null list writes nothing, while an empty list still writes the field with its list
			// begin and end markers.
			if(structs.GetOrderGoodsList() != null){
				oprot.WriteFieldBegin("orderGoodsList");
				oprot.WriteListBegin();
				foreach(CheckIfCanCancelItemReq _iter0 in structs.GetOrderGoodsList())
				{
					 CheckIfCanCancelItemReqHelper.getInstance().Write(_iter0, oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		public void Validate(CheckIfCanCancelReq bean){

		}
	}
}
