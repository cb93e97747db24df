/*
 * Response bean for the SVIP third-party opening-limit call: a nullable status code and a message.
 * The serializer reads these two named fields from an Osp protocol, skipping others. On write it
 * emits them only when set, then closes with a stop marker.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using System;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///* svip开通第三方接口回参
    ///*
    /// </summary>
    public class ThirdOpenLimitResponse {
        public ThirdOpenLimitResponse() {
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

    }
    public class ThirdOpenLimitResponseHelper : TBeanSerializer<ThirdOpenLimitResponse> {
        public static ThirdOpenLimitResponseHelper OBJ = new ThirdOpenLimitResponseHelper();

        public static ThirdOpenLimitResponseHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Fills the given bean. A null struct header raises OspException, and a null field name
        /// ends the loop.
        /// </summary>
        public void Read(ThirdOpenLimitResponse structs, Protocol iprot){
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
              
						// The code is read as a 32-bit integer and stored in the nullable field.
						int? value_action = iprot_3.ReadI32();
						structs.SetCode(value_action);




								}
							if ("msg".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_1 = iprot_3.ReadString();
						structs.SetMsg(value_action_1);




								}
								// Any field other than code or msg has its value consumed and
								// discarded.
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

        public void Write(ThirdOpenLimitResponse structs, Protocol oprot) {
            Validate(structs);

			oprot.WriteStructBegin();
			// A null code is omitted. Otherwise the boxed value is unboxed to int for WriteI32.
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
			// Marks the end of fields for the reader.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }

        public void Validate(ThirdOpenLimitResponse bean){
        
        }
    }
}
