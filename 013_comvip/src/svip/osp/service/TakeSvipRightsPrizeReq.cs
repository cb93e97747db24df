/*
 * Request bean for claiming an SVIP rights prize, plus a serializer that moves it to and from an
 * Osp protocol stream by field name. Read fills a bean the caller has already created. It walks
 * the named fields until the stream reports none are left, routes each known name to its setter
 * and skips unknown names. Write emits only the non-null properties, in a fixed order, and closes
 * with a field-stop marker. Both paths call Validate, which has an empty body, so any mix of set
 * and unset properties passes.
 */
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using System;

namespace com.vip.svip.osp.service
{
    /// <summary>
    ///* 领取Svip权益的入参Bean
    ///*
    /// </summary>
    public class TakeSvipRightsPrizeReq {
        public TakeSvipRightsPrizeReq() {
        }

        /// <summary>
        ///* Svip活动编码
        ///*
        /// </summary>
        private string actCode_;
        public string GetActCode() {
            return actCode_;
        }

        public void SetActCode(string value) {
            this.actCode_ = value;
        }

        /// <summary>
        ///* Svip权益码
        ///*
        /// </summary>
        private string rightsCode_;
        public string GetRightsCode() {
            return rightsCode_;
        }

        public void SetRightsCode(string value) {
            this.rightsCode_ = value;
        }

        /// <summary>
        ///* 客户端信息
        ///*
        /// </summary>
        private string client_;
        public string GetClient() {
            return client_;
        }

        public void SetClient(string value) {
            this.client_ = value;
        }

        /// <summary>
        ///* 领取手机号
        ///*
        /// </summary>
        private string phone_;
        public string GetPhone() {
            return phone_;
        }

        public void SetPhone(string value) {
            this.phone_ = value;
        }

        /// <summary>
        ///* 验证码(非必填)
        ///*
        /// </summary>
        private string validCode_;
        public string GetValidCode() {
            return validCode_;
        }

        public void SetValidCode(string value) {
            this.validCode_ = value;
        }

        /// <summary>
        ///* 用户VipTicket
        ///*
        /// </summary>
        private string vipTicket_;
        public string GetVipTicket() {
            return vipTicket_;
        }

        public void SetVipTicket(string value) {
            this.vipTicket_ = value;
        }

        /// <summary>
        ///* 透传业务字段
        ///*
        /// </summary>
        private string vipData_;
        public string GetVipData() {
            return vipData_;
        }

        public void SetVipData(string value) {
            this.vipData_ = value;
        }

    }
    /// <summary>
    /// Stateless serializer; the shared OBJ instance returned by getInstance can serve every call.
    /// </summary>
    public class TakeSvipRightsPrizeReqHelper : TBeanSerializer<TakeSvipRightsPrizeReq> {
        public static TakeSvipRightsPrizeReqHelper OBJ = new TakeSvipRightsPrizeReqHelper();

        public static TakeSvipRightsPrizeReqHelper getInstance(){
            return OBJ;
        }

        /// <summary>
        /// Fields missing from the stream leave the bean's existing values untouched. For example,
        /// a stream holding only phone and an unknown field sets phone, skips the other field and
        /// keeps whatever actCode already held.
        /// </summary>
        public void Read(TakeSvipRightsPrizeReq structs, Protocol iprot){
            {
				 Protocol iprot_4 = iprot;
				// A null struct header means the stream holds no struct here, and the else branch
				// turns that into an OspException.
				string check = iprot_4.ReadStructBegin();
				if(check != null)
				{

					while (true)
					{
                        // A null field name is the end-of-struct signal that ends the loop.
                        string schemeField = iprot.ReadFieldBegin();
						if (schemeField == null) {
							break;
						}
// Stays true only if no known name matched, and that is what triggers the skip below. Each branch
// clears it before reading.
bool isset = true;
							// Names are trimmed but compared case-sensitively, so " actCode"
							// matches while "ActCode" falls through to the skip.
							if ("actCode".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action = iprot_4.ReadString();
						structs.SetActCode(value_action);




								}
							if ("rightsCode".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_1 = iprot_4.ReadString();
						structs.SetRightsCode(value_action_1);




								}
							if ("client".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_2 = iprot_4.ReadString();
						structs.SetClient(value_action_2);




								}
							if ("phone".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_3 = iprot_4.ReadString();
						structs.SetPhone(value_action_3);




								}
							if ("validCode".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_4 = iprot_4.ReadString();
						structs.SetValidCode(value_action_4);




								}
							if ("vipTicket".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_5 = iprot_4.ReadString();
						structs.SetVipTicket(value_action_5);




								}
							if ("vipData".Equals(schemeField.Trim())){
								isset= false;
              
						string value_action_6 = iprot_4.ReadString();
						structs.SetVipData(value_action_6);




								}
								// Unknown fields must still have their value consumed, or the next
								// ReadFieldBegin would start in the middle of that value.
								if (isset) {
							ProtocolUtil.skip(iprot);
						}

						// Every field, known or skipped, is closed before the next name is read.
						iprot.ReadFieldEnd();
					}
				iprot_4.ReadStructEnd();
				// Runs after ReadStructEnd, so it sees the fully populated bean.
				Validate(structs);
				}else{
					throw new OspException();
						
				}
			}

        }

        /// <summary>
        /// Writes into an open protocol and leaves flushing or sending to the caller.
        /// </summary>
        public void Write(TakeSvipRightsPrizeReq structs, Protocol oprot) {
            Validate(structs);

			oprot.WriteStructBegin();
			// Null means "not sent": the field is left out entirely, so a reader keeps its own
			// value for it.
			if(null != structs.GetActCode()){
				oprot.WriteFieldBegin("actCode");
		Object value_action = structs.GetActCode();
		oprot.WriteString((string)value_action);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetRightsCode()){
				oprot.WriteFieldBegin("rightsCode");
		Object value_action_1 = structs.GetRightsCode();
		oprot.WriteString((string)value_action_1);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetClient()){
				oprot.WriteFieldBegin("client");
		Object value_action_2 = structs.GetClient();
		oprot.WriteString((string)value_action_2);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetPhone()){
				oprot.WriteFieldBegin("phone");
		Object value_action_3 = structs.GetPhone();
		oprot.WriteString((string)value_action_3);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetValidCode()){
				oprot.WriteFieldBegin("validCode");
		Object value_action_4 = structs.GetValidCode();
		oprot.WriteString((string)value_action_4);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetVipTicket()){
				oprot.WriteFieldBegin("vipTicket");
		Object value_action_5 = structs.GetVipTicket();
		oprot.WriteString((string)value_action_5);

				oprot.WriteFieldEnd();
			}
			if(null != structs.GetVipData()){
				oprot.WriteFieldBegin("vipData");
		Object value_action_6 = structs.GetVipData();
		oprot.WriteString((string)value_action_6);

				oprot.WriteFieldEnd();
			}
			// The stop marker is what makes the reader's ReadFieldBegin return null and end its
			// loop.
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
        }

        /// <summary>
        /// Called by both Read and Write; it currently accepts every bean.
        /// </summary>
        public void Validate(TakeSvipRightsPrizeReq bean){
        
        }
    }
}
