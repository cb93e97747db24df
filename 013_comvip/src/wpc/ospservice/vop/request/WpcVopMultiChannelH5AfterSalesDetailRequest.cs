using Osp.Sdk.Base;
using Osp.Sdk.Util;

namespace com.vip.wpc.ospservice.vop.request
{
    /// <summary>
    /// Request for the details of one after-sales case on the H5 channel. The case is identified by
    /// afterSalesSn.
    /// </summary>
    public class WpcVopMultiChannelH5AfterSalesDetailRequest
    {

        /// <summary>
        /// 唯一站点的区域ID，必填项 
        /// </summary>
        private string areaId_;
        /// <summary>
        /// 毫秒级时间戳，必填项 
        /// </summary>
        private string timestamp_;
        /// <summary>
        /// 不同业务方或者渠道的编码，必填项 
        /// </summary>
        private string vopChannelId_;
        /// <summary>
        /// 用户编号，必填项 
        /// </summary>
        private string userNumber_;
        /// <summary>
        /// 渠道编码，必填项 
        /// </summary>
        private string h5ChannelId_;
        /// <summary>
        /// 售后单号，必填项 
        /// </summary>
        private string afterSalesSn_;

        /// <summary>
        /// 唯一站点的区域ID，必填项  getter
        /// </summary>
        public string GetAreaId()
        {
            return this.areaId_;
        }

        /// <summary>
        /// 唯一站点的区域ID，必填项  setter
        /// </summary>
        public void SetAreaId(string value)
        {
            this.areaId_ = value;
        }


        /// <summary>
        /// 毫秒级时间戳，必填项  getter
        /// </summary>
        public string GetTimestamp()
        {
            return this.timestamp_;
        }

        /// <summary>
        /// 毫秒级时间戳，必填项  setter
        /// </summary>
        public void SetTimestamp(string value)
        {
            this.timestamp_ = value;
        }


        /// <summary>
        /// 不同业务方或者渠道的编码，必填项  getter
        /// </summary>
        public string GetVopChannelId()
        {
            return this.vopChannelId_;
        }

        /// <summary>
        /// 不同业务方或者渠道的编码，必填项  setter
        /// </summary>
        public void SetVopChannelId(string value)
        {
            this.vopChannelId_ = value;
        }


        /// <summary>
        /// 用户编号，必填项  getter
        /// </summary>
        public string GetUserNumber()
        {
            return this.userNumber_;
        }

        /// <summary>
        /// 用户编号，必填项  setter
        /// </summary>
        public void SetUserNumber(string value)
        {
            this.userNumber_ = value;
        }


        /// <summary>
        /// 渠道编码，必填项  getter
        /// </summary>
        public string GetH5ChannelId()
        {
            // h5ChannelId is marked as required for this request, unlike the order-cancel request
            // where it is optional.
            return this.h5ChannelId_;
        }

        /// <summary>
        /// 渠道编码，必填项  setter
        /// </summary>
        public void SetH5ChannelId(string value)
        {
            this.h5ChannelId_ = value;
        }


        /// <summary>
        /// 售后单号，必填项  getter
        /// </summary>
        public string GetAfterSalesSn()
        {
            return this.afterSalesSn_;
        }

        /// <summary>
        /// 售后单号，必填项  setter
        /// </summary>
        public void SetAfterSalesSn(string value)
        {
            this.afterSalesSn_ = value;
        }

    }
}
