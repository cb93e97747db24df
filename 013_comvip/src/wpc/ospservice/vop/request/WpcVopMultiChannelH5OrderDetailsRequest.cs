using Osp.Sdk.Base;
using Osp.Sdk.Util;

namespace com.vip.wpc.ospservice.vop.request
{
    /// <summary>
    /// Paged query of order details for a sales channel. Its shape matches the after-sales list
    /// request, but the creation-time field names differ.
    /// </summary>
    public class WpcVopMultiChannelH5OrderDetailsRequest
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
        /// 当前页数，必填项 
        /// </summary>
        private int? page_;
        /// <summary>
        /// 每页大小，必填项 
        /// </summary>
        private int? pageSize_;
        /// <summary>
        /// 订单渠道编码（如抖音的渠道编码，非必填项 
        /// </summary>
        private string h5ChannelId_;
        /// <summary>
        /// 订单SN列表，非必填项 
        /// </summary>
        private string orderSnList_;
        /// <summary>
        /// 订单创建时间-开始时间，非必填项 
        /// </summary>
        private string orderCreateTimeStart_;
        /// <summary>
        /// 订单创建时间-结束时间，非必填项 
        /// </summary>
        private string orderCreateTimeEnd_;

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
        /// 当前页数，必填项  getter
        /// </summary>
        public int? GetPage()
        {
            // Null until it is set. Callers must set it before serializing if the paired
            // serializer requires it the way the list serializers do.
            return this.page_;
        }

        /// <summary>
        /// 当前页数，必填项  setter
        /// </summary>
        public void SetPage(int? value)
        {
            this.page_ = value;
        }

        /// <summary>
        /// 每页大小，必填项  getter
        /// </summary>
        public int? GetPageSize()
        {
            return this.pageSize_;
        }

        /// <summary>
        /// 每页大小，必填项  setter
        /// </summary>
        public void SetPageSize(int? value)
        {
            this.pageSize_ = value;
        }


        /// <summary>
        /// 订单渠道编码（如抖音的渠道编码，非必填项  getter
        /// </summary>
        public string GetH5ChannelId()
        {
            return this.h5ChannelId_;
        }

        /// <summary>
        /// 订单渠道编码（如抖音的渠道编码，非必填项  setter
        /// </summary>
        public void SetH5ChannelId(string value)
        {
            this.h5ChannelId_ = value;
        }


        /// <summary>
        /// 订单SN列表，非必填项  getter
        /// </summary>
        public string GetOrderSnList()
        {
            return this.orderSnList_;
        }

        /// <summary>
        /// 订单SN列表，非必填项  setter
        /// </summary>
        public void SetOrderSnList(string value)
        {
            this.orderSnList_ = value;
        }


        /// <summary>
        /// 订单创建时间-开始时间，非必填项  getter
        /// </summary>
        public string GetOrderCreateTimeStart()
        {
            return this.orderCreateTimeStart_;
        }

        /// <summary>
        /// 订单创建时间-开始时间，非必填项  setter
        /// </summary>
        public void SetOrderCreateTimeStart(string value)
        {
            this.orderCreateTimeStart_ = value;
        }


        /// <summary>
        /// 订单创建时间-结束时间，非必填项  getter
        /// </summary>
        public string GetOrderCreateTimeEnd()
        {
            return this.orderCreateTimeEnd_;
        }

        /// <summary>
        /// 订单创建时间-结束时间，非必填项  setter
        /// </summary>
        public void SetOrderCreateTimeEnd(string value)
        {
            this.orderCreateTimeEnd_ = value;
        }

    }
}
