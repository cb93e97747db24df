namespace Torvoza.Kingshop.Agent.RegentKingshop {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Kingshop : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event KS2_CustomerReNoticeFindCompletedEventHandler KS2_CustomerReNoticeFindCompleted {
            // Each event keeps its handlers in its own field, and add and remove must name the
            // same field; if they differ, a handler can never be taken off again. Adding the same
            // handler twice makes it run twice per completion, and adding null leaves the list as
            // it was.
            add { this.brp += value; }
            // Removing takes off the most recently added copy of this handler, so one of two
            // identical subscriptions stays. Removing a handler that was never added does nothing
            // and throws nothing.
            remove { this.brp -= value; }
        }

        /// <remarks/>
        public event KS2_CustomerReNoticeGetCanResultInfoCompletedEventHandler KS2_CustomerReNoticeGetCanResultInfoCompleted {
            // A handler that is never removed keeps its target object reachable for as long as
            // this client instance lives.
            add { this.brq += value; }
            remove { this.brq -= value; }
        }

        /// <remarks/>
        public event KS2_ExpressEBillFillExpressEBillCompletedEventHandler KS2_ExpressEBillFillExpressEBillCompleted {
            add { this.brr += value; }
            remove { this.brr -= value; }
        }

        /// <remarks/>
        public event KS2_ExpressEBillGetExpressEBillCompletedEventHandler KS2_ExpressEBillGetExpressEBillCompleted {
            add { this.brs += value; }
            remove { this.brs -= value; }
        }

        /// <remarks/>
        public event KS2_ExpressEBillGetExpressEBillByExpressNoCompletedEventHandler KS2_ExpressEBillGetExpressEBillByExpressNoCompleted {
            add { this.brt += value; }
            remove { this.brt -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsHandSendGetGoodsHandSendSettingCompletedEventHandler KS2_GoodsHandSendGetGoodsHandSendSettingCompleted {
            add { this.bru += value; }
            remove { this.bru -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsHandSendFindCompletedEventHandler KS2_GoodsHandSendFindCompleted {
            add { this.brv += value; }
            remove { this.brv -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsHandSendSaveGoodsHandSendSettingCompletedEventHandler KS2_GoodsHandSendSaveGoodsHandSendSettingCompleted {
            add { this.brw += value; }
            remove { this.brw -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsHeavyFindCompletedEventHandler KS2_GoodsHeavyFindCompleted {
            add { this.brx += value; }
            remove { this.brx -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsHeavySaveCompletedEventHandler KS2_GoodsHeavySaveCompleted {
            add { this.bry += value; }
            remove { this.bry -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsProcessFindBarcodeCompletedEventHandler KS2_GoodsProcessFindBarcodeCompleted {
            add { this.brz += value; }
            remove { this.brz -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsProcessGetOnlineGoodsByKSCustomer_IDCompletedEventHandler KS2_GoodsProcessGetOnlineGoodsByKSCustomer_IDCompleted {
            // The field names run in event order, so a new event added in the middle must not
            // reuse a neighbour's field, or both events would share one handler list.
            add { this.bsa += value; }
            remove { this.bsa -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsProcessGetOnlineGoodsCompletedEventHandler KS2_GoodsProcessGetOnlineGoodsCompleted {
            add { this.bsb += value; }
            remove { this.bsb -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsProcessSaveGoodsStatusCompletedEventHandler KS2_GoodsProcessSaveGoodsStatusCompleted {
            add { this.bsc += value; }
            remove { this.bsc -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsProcessCheckGoodsStatusLogCompletedEventHandler KS2_GoodsProcessCheckGoodsStatusLogCompleted {
            add { this.bsd += value; }
            remove { this.bsd -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsProcessSaveGoodsStatusLogCompletedEventHandler KS2_GoodsProcessSaveGoodsStatusLogCompleted {
            add { this.bse += value; }
            remove { this.bse -= value; }
        }

        /// <remarks/>
        public event KS2_GoodsProcessFindGoodsStatusLogCompletedEventHandler KS2_GoodsProcessFindGoodsStatusLogCompleted {
            add { this.bsf += value; }
            remove { this.bsf -= value; }
        }

        /// <remarks/>
        public event KS2_JingDangPrintFindCompletedEventHandler KS2_JingDangPrintFindCompleted {
            add { this.bsg += value; }
            remove { this.bsg -= value; }
        }

        /// <remarks/>
        public event KS2_JingDangPrintGetPrintBillBySortingIDCompletedEventHandler KS2_JingDangPrintGetPrintBillBySortingIDCompleted {
            add { this.bsh += value; }
            remove { this.bsh -= value; }
        }

        /// <remarks/>
        public event KS2_JingDangPrintUpDatePackageBySortingIDCompletedEventHandler KS2_JingDangPrintUpDatePackageBySortingIDCompleted {
            // This event and the GetPrintBillBySortingID one use different fields, so a subscriber
            // must subscribe to each separately.
            add { this.bsi += value; }
            remove { this.bsi -= value; }
        }

        /// <remarks/>
        public event KS2_JingDangPrintGetExpressNoCompletedEventHandler KS2_JingDangPrintGetExpressNoCompleted {
            add { this.bsj += value; }
            remove { this.bsj -= value; }
        }
    }
}
