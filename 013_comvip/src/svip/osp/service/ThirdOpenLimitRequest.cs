/*
 * Request bean for a third-party SVIP opening-limit check, carrying open id, user IP and channel
 * as strings. The paired serializer reads these by name from an Osp protocol into a
 * caller-supplied instance and skips any field it does not know. It writes them back in a fixed
 * order, leaving out the ones that are null.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using System;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///* 第三方入参Bean4
    ///*
    /// </summary>
    public class ThirdOpenLimitRequest {
        public ThirdOpenLimitRequest() {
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

    }
    /// <summary>
    /// Stateless singleton serializer for this request.
    /// </summary>
    public class ThirdOpenLimitRequestHelper : TBeanSerializer<ThirdOpenLimitRequest> {
        public static ThirdOpenLimitRequestHelper OBJ = new ThirdOpenLimitRequestHelper();

        public static ThirdOpenLimitRequestHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Only openId, userIp and channel are recognized. A missing struct header raises
        /// OspException instead of returning a partly filled bean.
        /// </summary>
        public void Read(ThirdOpenLimitRequest structs, Protocol iprot){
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
								// Skipping the value of an unrecognized field keeps the following
								// ReadFieldBegin in step with the stream.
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

        /// <summary>
        /// Fields are emitted as openId, userIp, channel, each only when non-null.
        /// </summary>
        public void Write(ThirdOpenLimitRequest structs, Protocol oprot) {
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
			// The stop marker lets a reader's loop end, and WriteStructEnd closes the struct.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }

        public void Validate(ThirdOpenLimitRequest bean){
        
        }
    }
}
