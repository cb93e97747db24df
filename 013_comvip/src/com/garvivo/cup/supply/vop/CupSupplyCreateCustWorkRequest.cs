/*
 * Holds the 22 values of a CupSupplyCreateCustWorkRequest: identifiers, cust and complain details,
 * work type and status, two time strings, a commodity count and template data. Each field is a
 * string or an int? that starts null, and each setter stores its argument without checks. The
 * requirements live in CupSupplyCreateCustWorkRequestHelper.Write, which throws ArgumentException
 * for 17 of the fields when they are null and simply leaves out the other five. Read enforces none
 * of them.
 */
using Osp.Sdk.Exception;

namespace com.vip.cup.supply.vop
{
    public class CupSupplyCreateCustWorkRequest
    {

        /// <summary>
        /// merchantId, workId, orderId and commodityId are all required by the helper's Write, and
        /// a null in any of them makes it throw.
        /// </summary>
        private  string merchantId_;

        public  string GetMerchantId()
        {
            return this.merchantId_;
        }

        public void SetMerchantId(string value)
        {
            this.merchantId_ = value;
        }

        private  string workId_;

        public  string GetWorkId()
        {
            return this.workId_;
        }

        public void SetWorkId(string value)
        {
            this.workId_ = value;
        }

        private  string orderId_;

        public  string GetOrderId()
        {
            return this.orderId_;
        }

        public void SetOrderId(string value)
        {
            this.orderId_ = value;
        }

        private  string commodityId_;

        public  string GetCommodityId()
        {
            return this.commodityId_;
        }

        public void SetCommodityId(string value)
        {
            this.commodityId_ = value;
        }

        /// <summary>
        /// custName and custDeviceNo are required on write as well.
        /// </summary>
        private  string custName_;

        public  string GetCustName()
        {
            return this.custName_;
        }

        public void SetCustName(string value)
        {
            this.custName_ = value;
        }

        private  string custDeviceNo_;

        public  string GetCustDeviceNo()
        {
            return this.custDeviceNo_;
        }

        public void SetCustDeviceNo(string value)
        {
            this.custDeviceNo_ = value;
        }

        /// <summary>
        /// complainTime is kept as a plain string. Nothing here or in the helper parses it or
        /// checks its format, and dealTime is handled the same way.
        /// </summary>
        private  string complainTime_;

        public  string GetComplainTime()
        {
            return this.complainTime_;
        }

        public void SetComplainTime(string value)
        {
            this.complainTime_ = value;
        }

        /// <summary>
        /// custAddress is one of the five fields Write may leave out; a null value just omits it.
        /// </summary>
        private  string custAddress_;

        public  string GetCustAddress()
        {
            return this.custAddress_;
        }

        public void SetCustAddress(string value)
        {
            this.custAddress_ = value;
        }

        /// <summary>
        /// complainType, complainSource, workType, workStatus and complainLevel are all required
        /// strings on write.
        /// </summary>
        private  string complainType_;

        public  string GetComplainType()
        {
            return this.complainType_;
        }

        public void SetComplainType(string value)
        {
            this.complainType_ = value;
        }

        private  string complainSource_;

        public  string GetComplainSource()
        {
            return this.complainSource_;
        }

        public void SetComplainSource(string value)
        {
            this.complainSource_ = value;
        }

        private  string workType_;

        public  string GetWorkType()
        {
            return this.workType_;
        }

        public void SetWorkType(string value)
        {
            this.workType_ = value;
        }

        private  string workStatus_;

        public  string GetWorkStatus()
        {
            return this.workStatus_;
        }

        public void SetWorkStatus(string value)
        {
            this.workStatus_ = value;
        }

        private  string complainLevel_;

        public  string GetComplainLevel()
        {
            return this.complainLevel_;
        }

        public void SetComplainLevel(string value)
        {
            this.complainLevel_ = value;
        }

        private  string dealTime_;

        public  string GetDealTime()
        {
            return this.dealTime_;
        }

        public void SetDealTime(string value)
        {
            this.dealTime_ = value;
        }

        /// <summary>
        /// repluLogList is a single string, read with ReadString and written with WriteString, not
        /// a list structure. Write requires it.
        /// </summary>
        private  string repluLogList_;

        public  string GetRepluLogList()
        {
            return this.repluLogList_;
        }

        public void SetRepluLogList(string value)
        {
            this.repluLogList_ = value;
        }

        /// <summary>
        /// commodityNum is an int?, so null means the value was never set. Write requires a value
        /// and sends it as a 32-bit int, while Read stores any int it receives, including zero or a
        /// negative number.
        /// </summary>
        private  int? commodityNum_;

        public  int? GetCommodityNum()
        {
            return this.commodityNum_;
        }

        public void SetCommodityNum(int? value)
        {
            this.commodityNum_ = value;
        }

        /// <summary>
        /// specInfo is optional on write.
        /// </summary>
        private  string specInfo_;

        public  string GetSpecInfo()
        {
            return this.specInfo_;
        }

        public void SetSpecInfo(string value)
        {
            this.specInfo_ = value;
        }

        /// <summary>
        /// templateId and templateName are both required on write. afterTempName, afterTemRemark
        /// and afterTempId below are all optional.
        /// </summary>
        private  int? templateId_;

        public  int? GetTemplateId()
        {
            return this.templateId_;
        }

        public void SetTemplateId(int? value)
        {
            this.templateId_ = value;
        }

        private  string templateName_;

        public  string GetTemplateName()
        {
            return this.templateName_;
        }

        public void SetTemplateName(string value)
        {
            this.templateName_ = value;
        }

        private  string afterTempName_;

        public  string GetAfterTempName()
        {
            return this.afterTempName_;
        }

        public void SetAfterTempName(string value)
        {
            this.afterTempName_ = value;
        }

        private  string afterTemRemark_;

        public  string GetAfterTemRemark()
        {
            return this.afterTemRemark_;
        }

        public void SetAfterTemRemark(string value)
        {
            this.afterTemRemark_ = value;
        }

        /// <summary>
        /// afterTempId, like the other int? fields, is sent as a 32-bit int when it is set.
        /// </summary>
        private  int? afterTempId_;

        public  int? GetAfterTempId()
        {
            return this.afterTempId_;
        }

        public void SetAfterTempId(int? value)
        {
            this.afterTempId_ = value;
        }

    }
}
