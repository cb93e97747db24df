using Osp.Sdk.Base;
using Osp.Sdk.Util;

namespace com.vip.wpc.ospservice.vop.request
{
    /// <summary>
    /// Request to cancel one order. clientIp travels as a string, and its format is not checked
    /// here.
    /// </summary>
    public class WpcVopMultiChannelH5OrderCancelRequest
    {

        /// <summary>
        /// 唯一站点的区域ID，必填项 
        /// </summary>
        private string areaId_;
        /// <summary>
        /// 时间戳，必填项 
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
        /// 订单编号，必填项 
        /// </summary>
        private string orderSn_;
        /// <summary>
        /// 客户端IP，必填项 
        /// </summary>
        private string clientIp_;
        /// <summary>
        /// 渠道编码，非必填项 
        /// </summary>
        private string h5ChannelId_;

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
        /// 时间戳，必填项  getter
        /// </summary>
        public string GetTimestamp()
        {
            return this.timestamp_;
        }

        /// <summary>
        /// 时间戳，必填项  setter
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
        /// 订单编号，必填项  getter
        /// </summary>
        public string GetOrderSn()
        {
            return this.orderSn_;
        }

        /// <summary>
        /// 订单编号，必填项  setter
        /// </summary>
        public void SetOrderSn(string value)
        {
            this.orderSn_ = value;
        }


        /// <summary>
        /// 客户端IP，必填项  getter
        /// </summary>
        public string GetClientIp()
        {
            // Returned as given. No address parsing is done in this class.
            return this.clientIp_;
        }

        /// <summary>
        /// 客户端IP，必填项  setter
        /// </summary>
        public void SetClientIp(string value)
        {
            this.clientIp_ = value;
        }


        /// <summary>
        /// 渠道编码，非必填项  getter
        /// </summary>
        public string GetH5ChannelId()
        {
            return this.h5ChannelId_;
        }

        /// <summary>
        /// 渠道编码，非必填项  setter
        /// </summary>
        public void SetH5ChannelId(string value)
        {
            this.h5ChannelId_ = value;
        }

    }
}
