/*
 * Response bean for third-party SVIP token creation: a status code, a message and a nested
 * DoubleSvipToken. Its serializer reads and writes the code and message directly. It hands the
 * token to DoubleSvipTokenHelper on the same protocol, so the token is encoded as a struct nested
 * inside the "token" field. Null members are left out on write and left untouched on read.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using System;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///* 第三方回参Bean
    ///*
    /// </summary>
    public class ThirdCreatSvipTokenResponse {
        public ThirdCreatSvipTokenResponse() {
        }

        /// <summary>
        ///* 接口调用状态
        ///*
        /// </summary>
        private System.Nullable<int> code_;
        public System.Nullable<int> GetCode() {
            return code_;
        }

        public void SetCode(System.Nullable<int> value) {
            this.code_ = value;
        }

        /// <summary>
        ///* 返回信息
        ///*
        /// </summary>
        private string msg_;
        public string GetMsg() {
            return msg_;
        }

        public void SetMsg(string value) {
            this.msg_ = value;
        }

        /// <summary>
        ///* svipToken信息
        ///*
        /// </summary>
        private DoubleSvipToken token_;
        public DoubleSvipToken GetToken() {
            return token_;
        }

        public void SetToken(DoubleSvipToken value) {
            this.token_ = value;
        }

    }
    /// <summary>
    /// Singleton serializer exposed through OBJ and getInstance.
    /// </summary>
    public class ThirdCreatSvipTokenResponseHelper : TBeanSerializer<ThirdCreatSvipTokenResponse> {
        public static ThirdCreatSvipTokenResponseHelper OBJ = new ThirdCreatSvipTokenResponseHelper();

        public static ThirdCreatSvipTokenResponseHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Throws OspException when no struct header is present. Otherwise it reads named fields
        /// until ReadFieldBegin yields null.
        /// </summary>
        public void Read(ThirdCreatSvipTokenResponse structs, Protocol iprot){
            {
				 Protocol iprot_3 = iprot;
				string check = iprot_3.ReadStructBegin();
				if(check != null)
				{

					while (true)
					{
                        string schemeField = iprot.ReadFieldBegin();
						if (schemeField == null) {
							break;
						}
bool isset = true;
							if ("code".Equals(schemeField.Trim())){
								isset= false;
              
						// The status is read as a 32-bit integer and stored as a nullable int.
						int? value_action = iprot_3.ReadI32();
						structs.SetCode(value_action);




								}
							if ("msg".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_1 = iprot_3.ReadString();
						structs.SetMsg(value_action_1);




								}
							if ("token".Equals(schemeField.Trim())){
								isset= false;
              
			// A fresh token is created for each "token" field, and its own serializer fills it
			// from the current stream position before it is attached.
			com.vip.svip.osp.service.DoubleSvipToken value_action_2 = new com.vip.svip.osp.service.DoubleSvipToken();
			DoubleSvipTokenHelper.getInstance().Read(value_action_2, iprot);
			structs.SetToken(value_action_2);




								}
								// Names other than code, msg and token are skipped so their values
								// do not corrupt later reads.
								if (isset) {
							ProtocolUtil.skip(iprot);
						}

						iprot.ReadFieldEnd();
					}
				iprot_3.ReadStructEnd();
				Validate(structs);
				}else{
					throw new OspException();
						
				}
			}

        }

        public void Write(ThirdCreatSvipTokenResponse structs, Protocol oprot) {
            Validate(structs);

			oprot.WriteStructBegin();
			// The null check ensures the boxed object is an int before it is unboxed.
			if(null != structs.GetCode()){
				oprot.WriteFieldBegin("code");
		Object value_action = structs.GetCode();
		oprot.WriteI32((int)value_action);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetMsg()){
				oprot.WriteFieldBegin("msg");
		Object value_action_1 = structs.GetMsg();
		oprot.WriteString((string)value_action_1);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetToken()){
				oprot.WriteFieldBegin("token");
			// The nested serializer writes a complete struct, including its own stop marker,
			// inside this field's begin/end pair.
			DoubleSvipTokenHelper.getInstance().Write(structs.GetToken(), oprot);
				oprot.WriteFieldEnd();
			}
			// Ends the outer struct after all present fields.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }

        public void Validate(ThirdCreatSvipTokenResponse bean){
        
        }
    }
}
