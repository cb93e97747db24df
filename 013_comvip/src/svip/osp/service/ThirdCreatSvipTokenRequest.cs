/*
 * Request bean for creating an SVIP token for a third-party user: open id, user IP, channel and an
 * optional numeric user id. The paired serializer reads named fields from an Osp protocol into an
 * existing instance, skipping names it does not know. It writes back only the non-null values,
 * ending with a stop marker. Three of the fields are strings, and userId travels as a 64-bit
 * integer.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using System;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///* 第三方入参Bean
    ///*
    /// </summary>
    public class ThirdCreatSvipTokenRequest {
        public ThirdCreatSvipTokenRequest() {
        }

        /// <summary>
        ///* 第三方vipOpenId
        ///*
        /// </summary>
        private string openId_;
        public string GetOpenId() {
            return openId_;
        }

        public void SetOpenId(string value) {
            this.openId_ = value;
        }

        /// <summary>
        ///* 用户IP
        ///*
        /// </summary>
        private string userIp_;
        public string GetUserIp() {
            return userIp_;
        }

        public void SetUserIp(string value) {
            this.userIp_ = value;
        }

        /// <summary>
        ///* 第三方平台
        ///*
        /// </summary>
        private string channel_;
        public string GetChannel() {
            return channel_;
        }

        public void SetChannel(string value) {
            this.channel_ = value;
        }

        /// <summary>
        ///* 会员中心ID
        ///*
        /// </summary>
        private System.Nullable<long> userId_;
        public System.Nullable<long> GetUserId() {
            return userId_;
        }

        public void SetUserId(System.Nullable<long> value) {
            this.userId_ = value;
        }

    }
    /// <summary>
    /// Shared singleton serializer; it keeps no per-call state.
    /// </summary>
    public class ThirdCreatSvipTokenRequestHelper : TBeanSerializer<ThirdCreatSvipTokenRequest> {
        public static ThirdCreatSvipTokenRequestHelper OBJ = new ThirdCreatSvipTokenRequestHelper();

        public static ThirdCreatSvipTokenRequestHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// The struct must open with a non-null header, or an OspException is thrown. The loop then
        /// ends at the first null field name.
        /// </summary>
        public void Read(ThirdCreatSvipTokenRequest structs, Protocol iprot){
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
							if ("openId".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action = iprot_3.ReadString();
						structs.SetOpenId(value_action);




								}
							if ("userIp".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_1 = iprot_3.ReadString();
						structs.SetUserIp(value_action_1);




								}
							if ("channel".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_2 = iprot_3.ReadString();
						structs.SetChannel(value_action_2);




								}
							if ("userId".Equals(schemeField.Trim())){
								isset= false;
              
						// The 64-bit value is read straight into a nullable long, so a received
						// userId always ends up with a value.
						long? value_action_3 = iprot_3.ReadI64();
						structs.SetUserId(value_action_3);




								}
								// Consumes the value of any unrecognized field so the stream stays
								// aligned for the next name.
								if (isset) {
							ProtocolUtil.skip(iprot);
						}

						iprot.ReadFieldEnd();
					}
				iprot_3.ReadStructEnd();
				// Validate has no checks, so an all-null request is accepted.
				Validate(structs);
				}else{
					throw new OspException();
						
				}
			}

        }

        /// <summary>
        /// Validate runs before anything is written.
        /// </summary>
        public void Write(ThirdCreatSvipTokenRequest structs, Protocol oprot) {
            Validate(structs);

			oprot.WriteStructBegin();
			if(null != structs.GetOpenId()){
				oprot.WriteFieldBegin("openId");
		Object value_action = structs.GetOpenId();
		oprot.WriteString((string)value_action);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetUserIp()){
				oprot.WriteFieldBegin("userIp");
		Object value_action_1 = structs.GetUserIp();
		oprot.WriteString((string)value_action_1);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetChannel()){
				oprot.WriteFieldBegin("channel");
		Object value_action_2 = structs.GetChannel();
		oprot.WriteString((string)value_action_2);

				oprot.WriteFieldEnd();
			}
			// An unset userId is omitted. The null check guarantees the boxed value below holds a
			// long, so the cast unboxes it.
			if(null != structs.GetUserId()){
				oprot.WriteFieldBegin("userId");
		Object value_action_3 = structs.GetUserId();
		oprot.WriteI64((long)value_action_3);

				oprot.WriteFieldEnd();
			}
			// The stop marker ends the reader's field loop.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }

        public void Validate(ThirdCreatSvipTokenRequest bean){
        
        }
    }
}
