/*
 * Holds one vendor contact record as plain nullable fields with a getter and setter for each.
 * ApVendorContactModelHelper moves it on and off the wire by name. The setters store values
 * without any checks, and the helper requires none of the fields. The ids and requestId are
 * nullable longs, and the two timestamps are nullable DateTime. Everything else, including
 * createdBy and updatedBy, is a string.
 */
using System;

namespace com.vip.fcs.osp.ebs.ap.service
{
    /// <summary>
    /// Every field defaults to null, so a freshly built instance serializes to an empty struct.
    /// </summary>
    public class ApVendorContactModel
    {

        //id

        private System.Nullable<long> contactId_;

        //厂商ID

        private System.Nullable<long> vendorId_;

        //地点ID

        private string locationId_;

        //联系人姓名

        private string contactName_;

        //联系人头衔

        private string personTitle_;

        //部门

        private string department_;

        //电话区号

        private string phoneAreaCode_;

        //联系电话

        private string phoneNumber_;

        //分机号码

        private string phoneExtension_;

        //邮件地址

        private string emailAddress_;

        //状态

        private string status_;

        //外部系统联系人ID

        private string sourceContactId_;

        //请求ID

        private System.Nullable<long> requestId_;

        //创建时间

        private DateTime? createTime_;

        //创建人

        private string createdBy_;

        //更新时间

        private DateTime? updateTime_;

        //更新人

        private string updatedBy_;

        /// <summary>
        /// contactId is a nullable long here; the helper writes it as a 64-bit integer only when it
        /// has a value.
        /// </summary>
        public System.Nullable<long> GetContactId()
        {
            return this.contactId_;
        }

        public void SetContactId(System.Nullable<long> value)
        {
            this.contactId_ = value;
        }

        public System.Nullable<long> GetVendorId()
        {
            return this.vendorId_;
        }

        public void SetVendorId(System.Nullable<long> value)
        {
            this.vendorId_ = value;
        }

        /// <summary>
        /// locationId is a string, unlike contactId and vendorId, so the helper reads it with
        /// ReadString rather than ReadI64.
        /// </summary>
        public string GetLocationId()
        {
            return this.locationId_;
        }

        public void SetLocationId(string value)
        {
            this.locationId_ = value;
        }

        public string GetContactName()
        {
            return this.contactName_;
        }

        public void SetContactName(string value)
        {
            this.contactName_ = value;
        }

        public string GetPersonTitle()
        {
            return this.personTitle_;
        }

        public void SetPersonTitle(string value)
        {
            this.personTitle_ = value;
        }

        public string GetDepartment()
        {
            return this.department_;
        }

        public void SetDepartment(string value)
        {
            this.department_ = value;
        }

        public string GetPhoneAreaCode()
        {
            return this.phoneAreaCode_;
        }

        public void SetPhoneAreaCode(string value)
        {
            this.phoneAreaCode_ = value;
        }

        public string GetPhoneNumber()
        {
            return this.phoneNumber_;
        }

        public void SetPhoneNumber(string value)
        {
            this.phoneNumber_ = value;
        }

        public string GetPhoneExtension()
        {
            return this.phoneExtension_;
        }

        public void SetPhoneExtension(string value)
        {
            this.phoneExtension_ = value;
        }

        public string GetEmailAddress()
        {
            return this.emailAddress_;
        }

        public void SetEmailAddress(string value)
        {
            this.emailAddress_ = value;
        }

        public string GetStatus()
        {
            return this.status_;
        }

        public void SetStatus(string value)
        {
            this.status_ = value;
        }

        public string GetSourceContactId()
        {
            return this.sourceContactId_;
        }

        public void SetSourceContactId(string value)
        {
            this.sourceContactId_ = value;
        }

        public System.Nullable<long> GetRequestId()
        {
            return this.requestId_;
        }

        public void SetRequestId(System.Nullable<long> value)
        {
            this.requestId_ = value;
        }

        /// <summary>
        /// createTime and updateTime cross the wire as 64-bit values that the helper converts
        /// through TimeUtil in both directions.
        /// </summary>
        public System.Nullable<System.DateTime> GetCreateTime()
        {
            return this.createTime_;
        }

        public void SetCreateTime(System.Nullable<System.DateTime> value)
        {
            this.createTime_ = value;
        }

        /// <summary>
        /// createdBy is a string in this model, while the Frvis contact model stores a field with
        /// the same name as a nullable long.
        /// </summary>
        public string GetCreatedBy()
        {
            return this.createdBy_;
        }

        public void SetCreatedBy(string value)
        {
            this.createdBy_ = value;
        }

        public System.Nullable<System.DateTime> GetUpdateTime()
        {
            return this.updateTime_;
        }

        public void SetUpdateTime(System.Nullable<System.DateTime> value)
        {
            this.updateTime_ = value;
        }

        public string GetUpdatedBy()
        {
            return this.updatedBy_;
        }

        public void SetUpdatedBy(string value)
        {
            this.updatedBy_ = value;
        }

    }
}
