/*
 * Holds the values of one after-sale operation request as private nullable fields, each exposed
 * through a Get/Set pair that stores or returns the value unchanged. AfterSaleOpParamHelper fills
 * these fields from a Protocol stream through the setters. It writes them back through the getters
 * and leaves out any field that is null.
 */
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Exception;
using Osp.Sdk.Base;
using Osp.Sdk.Util;


namespace com.vip.sof.sof.service
{
    /// <summary>
    /// Every member starts out null, and nothing here checks values or ties one field to another,
    /// so callers decide which fields to fill.
    /// </summary>
    public class AfterSaleOpParam
    {
        private RequestInfo requestInfo_;
        private string backSn_;
        /// <summary>
        /// Nullable bytes keep an unset value distinct from 0; the helper writes these as single
        /// protocol bytes only when they have a value.
        /// </summary>
        private byte? opType_;
        private byte? opResult_;
        private string opinion_;
        private TransportBaseInfo transportInfo_;
        /// <summary>
        /// The getter below hands out this same list object, so adding to the returned list changes
        /// this instance.
        /// </summary>
        private List<AfterSaleOpDetail> afterSaleOpDetailList_;
        /// <summary>
        /// Plain strings that the helper writes element by element as a protocol list whenever the
        /// list itself is not null.
        /// </summary>
        private List<string> fids_;
        private string option_;
        /// <summary>
        /// Written as a 32-bit protocol integer only when set.
        /// </summary>
        private int? optionId_;
        private string orderSn_;
        private string uiTxt_;
        public RequestInfo GetRequestInfo()
        {
            return this.requestInfo_;
        }

        public void SetRequestInfo(RequestInfo value)
        {
            this.requestInfo_ = value;
        }
        public string GetBackSn()
        {
            return this.backSn_;
        }

        public void SetBackSn(string value)
        {
            this.backSn_ = value;
        }
        public byte? GetOpType()
        {
            return this.opType_;
        }

        public void SetOpType(byte? value)
        {
            this.opType_ = value;
        }
        public byte? GetOpResult()
        {
            return this.opResult_;
        }

        public void SetOpResult(byte? value)
        {
            this.opResult_ = value;
        }
        public string GetOpinion()
        {
            return this.opinion_;
        }

        public void SetOpinion(string value)
        {
            this.opinion_ = value;
        }
        public TransportBaseInfo GetTransportInfo()
        {
            return this.transportInfo_;
        }

        public void SetTransportInfo(TransportBaseInfo value)
        {
            this.transportInfo_ = value;
        }
        public List<AfterSaleOpDetail> GetAfterSaleOpDetailList()
        {
            return this.afterSaleOpDetailList_;
        }

        public void SetAfterSaleOpDetailList(List<AfterSaleOpDetail> value)
        {
            this.afterSaleOpDetailList_ = value;
        }
        public List<string> GetFids()
        {
            return this.fids_;
        }

        public void SetFids(List<string> value)
        {
            this.fids_ = value;
        }
        public string GetOption()
        {
            return this.option_;
        }

        public void SetOption(string value)
        {
            this.option_ = value;
        }
        public int? GetOptionId()
        {
            return this.optionId_;
        }

        public void SetOptionId(int? value)
        {
            this.optionId_ = value;
        }
        public string GetOrderSn()
        {
            return this.orderSn_;
        }

        public void SetOrderSn(string value)
        {
            this.orderSn_ = value;
        }
        public string GetUiTxt()
        {
            return this.uiTxt_;
        }

        public void SetUiTxt(string value)
        {
            this.uiTxt_ = value;
        }
    }
}
