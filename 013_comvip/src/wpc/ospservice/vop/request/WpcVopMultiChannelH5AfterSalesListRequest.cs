using Osp.Sdk.Base;
using Osp.Sdk.Util;

namespace com.vip.wpc.ospservice.vop.request
{
    /// <summary>
    /// Paged after-sales list for an H5 channel. Its serializer requires page and pageSize when
    /// writing and leaves every other field optional.
    /// </summary>
    public class WpcVopMultiChannelH5AfterSalesListRequest
    {

        /// <summary>
        /// 唯一站点的区域ID，必填项 
        /// </summary>
        private string areaId_;
        /// <summary>
        /// 时间戳，必填项, 毫秒级 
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
        /// 渠道编码，必填项 
        /// </summary>
        private string h5ChannelId_;
        /// <summary>
        /// 订单编号列表，非必填项 
        /// </summary>
        private string orderSnList_;
        /// <summary>
        /// 创建时间开始时间，非必填项 
        /// </summary>
        private string createTimeStart_;
        /// <summary>
        /// 创建时间结束时间，非必填项 
        /// </summary>
        private string createTimeEnd_;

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
        /// 时间戳，必填项, 毫秒级  getter
        /// </summary>
        public string GetTimestamp()
        {
            return this.timestamp_;
        }

        /// <summary>
        /// 时间戳，必填项, 毫秒级  setter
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
            // Null until it is set or read. After Read it is never null if the stream carried the
            // field.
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
        /// 渠道编码，必填项  getter
        /// </summary>
        public string GetH5ChannelId()
        {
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
        /// 订单编号列表，非必填项  getter
        /// </summary>
        public string GetOrderSnList()
        {
            // Returned as stored, with no splitting or trimming.
            return this.orderSnList_;
        }

        /// <summary>
        /// 订单编号列表，非必填项  setter
        /// </summary>
        public void SetOrderSnList(string value)
        {
            this.orderSnList_ = value;
        }


        /// <summary>
        /// 创建时间开始时间，非必填项  getter
        /// </summary>
        public string GetCreateTimeStart()
        {
            return this.createTimeStart_;
        }

        /// <summary>
        /// 创建时间开始时间，非必填项  setter
        /// </summary>
        public void SetCreateTimeStart(string value)
        {
            this.createTimeStart_ = value;
        }


        /// <summary>
        /// 创建时间结束时间，非必填项  getter
        /// </summary>
        public string GetCreateTimeEnd()
        {
            return this.createTimeEnd_;
        }

        /// <summary>
        /// 创建时间结束时间，非必填项  setter
        /// </summary>
        public void SetCreateTimeEnd(string value)
        {
            this.createTimeEnd_ = value;
        }

    }
}
