/*
 * Carries one page of send-failure results and a total count through a Protocol stream.
 * QuerySendFailureResponseHelper reads and writes the items list by delegating each element to
 * SendFailureItemHelper. Only total is required on write.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.pda.common{
	public class QuerySendFailureResponse{
		/// <summary>
		/// Items are kept in the order they were read.
		/// </summary>
		private List<SendFailureItem> items_;
		private int? total_;
		public List<SendFailureItem> GetItems(){
			return items_;
		}
		public void SetItems(List<SendFailureItem> value){
			this.items_ = value;
		}
		public int? GetTotal(){
			return total_;
		}
		public void SetTotal(int? value){
			this.total_ = value;
		}
	}
	public class QuerySendFailureResponseHelper : TBeanSerializer<QuerySendFailureResponse> {
		
		public static QuerySendFailureResponseHelper OBJ = new QuerySendFailureResponseHelper();

		public static QuerySendFailureResponseHelper getInstance(){
			return OBJ;
		}

		public void Read(QuerySendFailureResponse structs, Protocol iprot){

			string structName = iprot.ReadStructBegin();
			if (structName == null){
				throw new OspException();
			}
			while(true){
                string field = iprot.ReadFieldBegin();
				if (field == null){
					break;
				}
				
				   bool isSetValue = true; 
                if (("items").Equals(field.Trim())) {
					isSetValue = false;
                    List<SendFailureItem> items_value_ = new List<SendFailureItem>();
                    iprot.ReadListBegin();
                    // Each pass builds a new SendFailureItem. If reading it throws, that element
                    // is dropped and the loop ends.
                    while(true){
                        try{
                        SendFailureItem  items_element_value_ = new SendFailureItem();
                        // The element is read from the same iprot, so its fields are consumed from
                        // the shared stream.
                        SendFailureItemHelper.getInstance().Read(items_element_value_,iprot);
						items_value_.Add(items_element_value_);
                        }catch(System.Exception){
                          break;
                        }
                    }
                    iprot.ReadListEnd();
					structs.SetItems(items_value_);
				}
				
				if (("total").Equals(field.Trim())) {
					isSetValue = false;
						// Read as a plain int, so total is non-null after a read.
						int total_value_ = iprot.ReadI32();
						structs.SetTotal(total_value_);
				}
				
				
				if (isSetValue){
					
                   ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			this.Validate(structs);
		}

		public void Write(QuerySendFailureResponse structs, Protocol oprot){
			
			
			this.Validate(structs);

			oprot.WriteStructBegin();
			// A null list omits the field. Otherwise each element is written in list order by
			// SendFailureItemHelper.
			if(structs.GetItems() != null){
				oprot.WriteFieldBegin("items");
				oprot.WriteListBegin();
				foreach(SendFailureItem items_element in structs.GetItems()){
			            SendFailureItemHelper.getInstance().Write(items_element,oprot);
				}
				oprot.WriteListEnd();
				oprot.WriteFieldEnd();
			}

			// total must be set. When it is null, items may already have been written before the
			// throw.
			if(structs.GetTotal() != null){
				oprot.WriteFieldBegin("total");
				oprot.WriteI32(structs.GetTotal().Value);
				oprot.WriteFieldEnd();
			}else{

					throw new ArgumentException("total can not be null!");
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		
		public void Validate(QuerySendFailureResponse bean){
			
		}


	}
}
