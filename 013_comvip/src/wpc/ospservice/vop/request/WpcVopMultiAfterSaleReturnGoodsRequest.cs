using Osp.Sdk.Base;
using Osp.Sdk.Util;

namespace com.vip.wpc.ospservice.vop.request
{
    /// <summary>
    /// Request to return goods for one order. The comments mark every field as required, but only
    /// the serializer decides what is actually sent.
    /// </summary>
    public class WpcVopMultiAfterSaleReturnGoodsRequest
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
        /// 唯一站点的区域ID，必填项  getter
        /// </summary>
        public string GetAreaId()
        {
            // Returns null until the value is set or read from the stream.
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

    }
}
