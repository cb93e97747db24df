using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml;

namespace Torvoza.Taobao.Agent.TaobaoService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public class AlipayTradeRefundContentBuilder : JsonBuilder {

        private string trade_noField;

        private string out_trade_noField;

        private string refund_amountField;

        private string out_request_noField;

        private string refund_reasonField;

        private GoodsInfo[] goods_detailField;

        /// <remarks/>
        public string trade_no {
            get {
                return this.trade_noField;
            }
            set {
                this.trade_noField = value;
            }
        }

        /// <remarks/>
        public string out_trade_no {
            get {
                return this.out_trade_noField;
            }
            set {
                this.out_trade_noField = value;
            }
        }

        /// <remarks/>
        public string refund_amount {
            get {
                return this.refund_amountField;
            }
            set {
                this.refund_amountField = value;
            }
        }

        /// <remarks/>
        public string out_request_no {
            get {
                return this.out_request_noField;
            }
            set {
                this.out_request_noField = value;
            }
        }

        /// <remarks/>
        public string refund_reason {
            get {
                return this.refund_reasonField;
            }
            set {
                this.refund_reasonField = value;
            }
        }

        /// <remarks/>
        public GoodsInfo[] goods_detail {
            get {
                return this.goods_detailField;
            }
            set {
                this.goods_detailField = value;
            }
        }
    }
}
