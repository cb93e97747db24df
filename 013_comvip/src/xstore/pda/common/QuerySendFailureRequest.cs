/*
 * Carries a paged query for send-failure records. The optional filters are a transferring_no, a
 * set of barcodes and a creation-time range. QuerySendFailureRequestHelper reads fields by trimmed
 * name from a Protocol stream and writes them back in declaration order. The required values on
 * write are source, client_id, page and page_size. Unlike QueryOrderItemRequest, transferring_no
 * is optional here, and the barcode field travels under the name "barcodeSet".
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.pda.common{
	public class QuerySendFailureRequest{
		private string source_;
		private string client_id_;
		private string pda_version_;
		private string transferring_no_;
		/// <summary>
		/// Kept as a List, so duplicates and arrival order survive Read.
		/// </summary>
		private List<string> barcodeSet_;
		/// <summary>
		/// The range bounds are plain strings, stored and sent exactly as given.
		/// </summary>
		private string start_create_time_;
		private string end_create_time_;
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
		public List<string> GetBarcodeSet(){
			return barcodeSet_;
		}
		public void SetBarcodeSet(List<string> value){
			this.barcodeSet_ = value;
		}
		public string GetStart_create_time(){
			return start_create_time_;
		}
		public void SetStart_create_time(string value){
			this.start_create_time_ = value;
		}
		public string GetEnd_create_time(){
			return end_create_time_;
		}
		public void SetEnd_create_time(string value){
			this.end_create_time_ = value;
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
	public class QuerySendFailureRequestHelper : TBeanSerializer<QuerySendFailureRequest> {
		
		public static QuerySendFailureRequestHelper OBJ = new QuerySendFailureRequestHelper();

		/// <summary>
		/// Always returns the single shared OBJ instance.
		/// </summary>
		public static QuerySendFailureRequestHelper getInstance(){
			return OBJ;
		}

		public void Read(QuerySendFailureRequest structs, Protocol iprot){

			// A null struct name aborts with OspException before any field is read.
			string structName = iprot.ReadStructBegin();
			if (structName == null){
				throw new OspException();
			}
			while(true){
                string field = iprot.ReadFieldBegin();
				if (field == null){
					break;
				}
				
				   // True means no name matched, and the value is then skipped rather than stored.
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

				// The wire name is the camel-case "barcodeSet", matching the name Write uses.
				if (("barcodeSet").Equals(field.Trim())) {
					isSetValue = false;
                    List<string> barcodeSet_value_ = new List<string>();
                    iprot.ReadSetBegin();
                    // Strings are added until ReadString throws. That exception is swallowed and
                    // ends the loop, so the list holds whatever was read before it.
                    while(true){
                        try{
						string barcodeSet_element_value_ = iprot.ReadString();
						barcodeSet_value_.Add(barcodeSet_element_value_);
                        }catch(System.Exception){
                          break;
                        }
                    }
                    iprot.ReadSetEnd();
					structs.SetBarcodeSet(barcodeSet_value_);
				}

				if (("start_create_time").Equals(field.Trim())) {
					isSetValue = false;
						string start_create_time_value_ = iprot.ReadString();
						structs.SetStart_create_time(start_create_time_value_);
				}

				if (("end_create_time").Equals(field.Trim())) {
					isSetValue = false;
						string end_create_time_value_ = iprot.ReadString();
						structs.SetEnd_create_time(end_create_time_value_);
				}

				if (("page").Equals(field.Trim())) {
					isSetValue = false;
						// Read as a plain int, so page is set and non-null after a read.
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
		/// Fields are written in declaration order. A required null throws only when reached, after
		/// the earlier fields are already written.
		/// </summary>
		public void Write(QuerySendFailureRequest structs, Protocol oprot){
			
			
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

			// transferring_no is optional here and is simply left out when null.
			if(structs.GetTransferring_no() != null){
				oprot.WriteFieldBegin("transferring_no");
				oprot.WriteString(structs.GetTransferring_no());
				oprot.WriteFieldEnd();
			}

			// A null set is omitted, while an empty one is written as an empty set.
			if(structs.GetBarcodeSet() != null){
				oprot.WriteFieldBegin("barcodeSet");
				oprot.WriteSetBegin();
				foreach(string barcodeSet_element in structs.GetBarcodeSet()){
						oprot.WriteString(barcodeSet_element);
				}
				oprot.WriteSetEnd();
				oprot.WriteFieldEnd();
			}

			// The two time bounds are written independently and never compared, so either can be
			// sent alone.
			if(structs.GetStart_create_time() != null){
				oprot.WriteFieldBegin("start_create_time");
				oprot.WriteString(structs.GetStart_create_time());
				oprot.WriteFieldEnd();
			}

			if(structs.GetEnd_create_time() != null){
				oprot.WriteFieldBegin("end_create_time");
				oprot.WriteString(structs.GetEnd_create_time());
				oprot.WriteFieldEnd();
			}

			// page and page_size are required, and a null in either throws ArgumentException.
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
		/// Empty, so neither direction enforces the required fields beyond the null checks in
		/// Write.
		/// </summary>
		public void Validate(QuerySendFailureRequest bean){
			
		}


	}
}
