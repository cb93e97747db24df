/*
 * Carries a paged item query for one transferring_no, optionally narrowed to a list of barcodes.
 * QueryOrderItemRequestHelper reads the request field by field from a Protocol stream. It writes
 * the request back in a fixed order, throwing when a required value is null. The required values
 * are source, client_id, transferring_no, page and page_size. pda_version and barcodes are
 * optional.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.pda.common{
	public class QueryOrderItemRequest{
		private string source_;
		private string client_id_;
		private string pda_version_;
		private string transferring_no_;
		/// <summary>
		/// Sent as a set but held as a List, so Read keeps the strings in the order they arrive,
		/// duplicates included.
		/// </summary>
		private List<string> barcodes_;
		/// <summary>
		/// Both paging values are nullable in memory but required by Write.
		/// </summary>
		private int? page_;
		private int? page_size_;
		public string GetSource(){
			return source_;
		}
		public void SetSource(string value){
			this.source_ = value;
		}
		public string GetClient_id(){
			return client_id_;
		}
		public void SetClient_id(string value){
			this.client_id_ = value;
		}
		public string GetPda_version(){
			return pda_version_;
		}
		public void SetPda_version(string value){
			this.pda_version_ = value;
		}
		public string GetTransferring_no(){
			return transferring_no_;
		}
		public void SetTransferring_no(string value){
			this.transferring_no_ = value;
		}
		public List<string> GetBarcodes(){
			return barcodes_;
		}
		public void SetBarcodes(List<string> value){
			this.barcodes_ = value;
		}
		public int? GetPage(){
			return page_;
		}
		public void SetPage(int? value){
			this.page_ = value;
		}
		public int? GetPage_size(){
			return page_size_;
		}
		public void SetPage_size(int? value){
			this.page_size_ = value;
		}
	}
	public class QueryOrderItemRequestHelper : TBeanSerializer<QueryOrderItemRequest> {
		
		public static QueryOrderItemRequestHelper OBJ = new QueryOrderItemRequestHelper();

		/// <summary>
		/// Always returns the single shared OBJ instance.
		/// </summary>
		public static QueryOrderItemRequestHelper getInstance(){
			return OBJ;
		}

		public void Read(QueryOrderItemRequest structs, Protocol iprot){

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
                if (("source").Equals(field.Trim())) {
					isSetValue = false;
						string source_value_ = iprot.ReadString();
						structs.SetSource(source_value_);
				}
				
				if (("client_id").Equals(field.Trim())) {
					isSetValue = false;
						string client_id_value_ = iprot.ReadString();
						structs.SetClient_id(client_id_value_);
				}

				if (("pda_version").Equals(field.Trim())) {
					isSetValue = false;
						string pda_version_value_ = iprot.ReadString();
						structs.SetPda_version(pda_version_value_);
				}

				if (("transferring_no").Equals(field.Trim())) {
					isSetValue = false;
						string transferring_no_value_ = iprot.ReadString();
						structs.SetTransferring_no(transferring_no_value_);
				}

				// The barcodes value is read element by element into a fresh list. That list
				// replaces any list the object held before.
				if (("barcodes").Equals(field.Trim())) {
					isSetValue = false;
                    List<string> barcodes_value_ = new List<string>();
                    iprot.ReadSetBegin();
                    // Strings are read until ReadString throws. The catch ends the loop, so the
                    // list holds every string read before that first failure.
                    while(true){
                        try{
						string barcodes_element_value_ = iprot.ReadString();
						barcodes_value_.Add(barcodes_element_value_);
                        }catch(System.Exception){
                          break;
                        }
                    }
                    // Called after the loop has stopped, whatever exception stopped it.
                    iprot.ReadSetEnd();
					structs.SetBarcodes(barcodes_value_);
				}

				if (("page").Equals(field.Trim())) {
					isSetValue = false;
						// Read as a plain int, so page is never null once the field has been read.
						int page_value_ = iprot.ReadI32();
						structs.SetPage(page_value_);
				}

				if (("page_size").Equals(field.Trim())) {
					isSetValue = false;
						int page_size_value_ = iprot.ReadI32();
						structs.SetPage_size(page_size_value_);
				}
				
				
				if (isSetValue){
					
                   ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			this.Validate(structs);
		}

		/// <summary>
		/// The required checks run as each field is reached. If page is null, for example, source
		/// through barcodes are already in oprot when the ArgumentException is thrown.
		/// </summary>
		public void Write(QueryOrderItemRequest structs, Protocol oprot){
			
			
			this.Validate(structs);

			oprot.WriteStructBegin();
			if(structs.GetSource() != null){
				oprot.WriteFieldBegin("source");
				oprot.WriteString(structs.GetSource());
				oprot.WriteFieldEnd();
			}else{

					throw new ArgumentException("source can not be null!");
			}

			if(structs.GetClient_id() != null){
				oprot.WriteFieldBegin("client_id");
				oprot.WriteString(structs.GetClient_id());
				oprot.WriteFieldEnd();
			}else{

					throw new ArgumentException("client_id can not be null!");
			}

			if(structs.GetPda_version() != null){
				oprot.WriteFieldBegin("pda_version");
				oprot.WriteString(structs.GetPda_version());
				oprot.WriteFieldEnd();
			}

			if(structs.GetTransferring_no() != null){
				oprot.WriteFieldBegin("transferring_no");
				oprot.WriteString(structs.GetTransferring_no());
				oprot.WriteFieldEnd();
			}else{

					throw new ArgumentException("transferring_no can not be null!");
			}

			// A null list omits the field entirely, while an empty list writes an empty set.
			if(structs.GetBarcodes() != null){
				oprot.WriteFieldBegin("barcodes");
				oprot.WriteSetBegin();
				foreach(string barcodes_element in structs.GetBarcodes()){
						oprot.WriteString(barcodes_element);
				}
				oprot.WriteSetEnd();
				oprot.WriteFieldEnd();
			}

			if(structs.GetPage() != null){
				oprot.WriteFieldBegin("page");
				oprot.WriteI32(structs.GetPage().Value);
				oprot.WriteFieldEnd();
			}else{

					throw new ArgumentException("page can not be null!");
			}

			if(structs.GetPage_size() != null){
				oprot.WriteFieldBegin("page_size");
				oprot.WriteI32(structs.GetPage_size().Value);
				oprot.WriteFieldEnd();
			}else{

					throw new ArgumentException("page_size can not be null!");
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		
		/// <summary>
		/// Empty, so Read accepts a request that lacks required fields.
		/// </summary>
		public void Validate(QueryOrderItemRequest bean){
			
		}


	}
}
