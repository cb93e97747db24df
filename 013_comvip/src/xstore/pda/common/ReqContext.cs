/*
 * Carries the caller details source, client_id and pda_version through a Protocol stream.
 * ReqContextHelper reads fields by trimmed name and skips unknown ones. It writes them in that
 * order, with source and client_id required.
 */
using System;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;

namespace com.vip.xstore.pda.common{
	/// <summary>
	/// All three values are strings that start as null.
	/// </summary>
	public class ReqContext{
		private string source_;
		private string client_id_;
		private string pda_version_;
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
	}
	public class ReqContextHelper : TBeanSerializer<ReqContext> {
		
		public static ReqContextHelper OBJ = new ReqContextHelper();

		/// <summary>
		/// Always returns the single shared OBJ instance.
		/// </summary>
		public static ReqContextHelper getInstance(){
			return OBJ;
		}

		public void Read(ReqContext structs, Protocol iprot){

			string structName = iprot.ReadStructBegin();
			if (structName == null){
				throw new OspException();
			}
			while(true){
                string field = iprot.ReadFieldBegin();
				if (field == null){
					break;
				}
				
				   // True means the field name matched none of the three, so its value is skipped.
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
				
				
				if (isSetValue){
					
                   ProtocolUtil.skip(iprot);
                }
                iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();

			// Validate is empty, so a missing source or client_id goes unnoticed on read.
			this.Validate(structs);
		}

		public void Write(ReqContext structs, Protocol oprot){
			
			
			this.Validate(structs);

			oprot.WriteStructBegin();
			// source and client_id must be non-null, or ArgumentException is thrown. If client_id
			// fails, source has already been written.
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

			// pda_version is optional and is left out when null.
			if(structs.GetPda_version() != null){
				oprot.WriteFieldBegin("pda_version");
				oprot.WriteString(structs.GetPda_version());
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}

		
		/// <summary>
		/// Called by both Read and Write, so any rule added here applies in both directions.
		/// </summary>
		public void Validate(ReqContext bean){
			
		}


	}
}
