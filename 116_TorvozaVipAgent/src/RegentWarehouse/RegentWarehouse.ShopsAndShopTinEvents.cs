namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private ShopPdStockExportBarcodeDetailCompletedEventHandler ShopPdStockExportBarcodeDetailCompletedEvent;
        
        private ShopPdStockGetNotCompareProcessCompletedEventHandler ShopPdStockGetNotCompareProcessCompletedEvent;
        
        private ShopPdStockSelectGoodsLabelDataByIDCompletedEventHandler ShopPdStockSelectGoodsLabelDataByIDCompletedEvent;
        
        private ShopPuReNoticeSelectDetailForDealeReturnCompletedEventHandler ShopPuReNoticeSelectDetailForDealeReturnCompletedEvent;
        
        private ShopReceiveGetPrintSizeVerticalDataByIDCompletedEventHandler ShopReceiveGetPrintSizeVerticalDataByIDCompletedEvent;
        
        private ShopReceiveDeliveryIDIsBeQuotedCompletedEventHandler ShopReceiveDeliveryIDIsBeQuotedCompletedEvent;
        
        private ShopReceiveJiZhangCompletedEventHandler ShopReceiveJiZhangCompletedEvent;
        
        private ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEventHandler ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEvent;
        
        private ShopReceiveDeliveryExistGoodsCompletedEventHandler ShopReceiveDeliveryExistGoodsCompletedEvent;
        
        private ShopReceiveSelectGoodsLabelDataByIDCompletedEventHandler ShopReceiveSelectGoodsLabelDataByIDCompletedEvent;
        
        private ShopsSelectAllCompletedEventHandler ShopsSelectAllCompletedEvent;
        
        private ShopsSelectAllByRightCompletedEventHandler ShopsSelectAllByRightCompletedEvent;
        
        private ShopsSelectByIDCompletedEventHandler ShopsSelectByIDCompletedEvent;
        
        private ShopsExistsByIDCompletedEventHandler ShopsExistsByIDCompletedEvent;
        
        private ShopsDeleteByIDCompletedEventHandler ShopsDeleteByIDCompletedEvent;
        
        private ShopsSaveCompletedEventHandler ShopsSaveCompletedEvent;
        
        private ShopsFindCompletedEventHandler ShopsFindCompletedEvent;
        
        private ShopsFindExCompletedEventHandler ShopsFindExCompletedEvent;
        
        private ShopTinSelectAllCompletedEventHandler ShopTinSelectAllCompletedEvent;
        
        private ShopTinSelectAllByRightCompletedEventHandler ShopTinSelectAllByRightCompletedEvent;
        
        private ShopTinSelectByIDCompletedEventHandler ShopTinSelectByIDCompletedEvent;
        
        private ShopTinDeleteByIDCompletedEventHandler ShopTinDeleteByIDCompletedEvent;
        
        private ShopTinSaveCompletedEventHandler ShopTinSaveCompletedEvent;
        
        private ShopTinFindCompletedEventHandler ShopTinFindCompletedEvent;
        
        /// <remarks/>
        public event ShopPdStockExportBarcodeDetailCompletedEventHandler ShopPdStockExportBarcodeDetailCompleted {
            add { ShopPdStockExportBarcodeDetailCompletedEvent += value; }
            remove { ShopPdStockExportBarcodeDetailCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopPdStockGetNotCompareProcessCompletedEventHandler ShopPdStockGetNotCompareProcessCompleted {
            add { ShopPdStockGetNotCompareProcessCompletedEvent += value; }
            remove { ShopPdStockGetNotCompareProcessCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopPdStockSelectGoodsLabelDataByIDCompletedEventHandler ShopPdStockSelectGoodsLabelDataByIDCompleted {
            add { ShopPdStockSelectGoodsLabelDataByIDCompletedEvent += value; }
            remove { ShopPdStockSelectGoodsLabelDataByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopPuReNoticeSelectDetailForDealeReturnCompletedEventHandler ShopPuReNoticeSelectDetailForDealeReturnCompleted {
            add { ShopPuReNoticeSelectDetailForDealeReturnCompletedEvent += value; }
            remove { ShopPuReNoticeSelectDetailForDealeReturnCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopReceiveGetPrintSizeVerticalDataByIDCompletedEventHandler ShopReceiveGetPrintSizeVerticalDataByIDCompleted {
            add { ShopReceiveGetPrintSizeVerticalDataByIDCompletedEvent += value; }
            remove { ShopReceiveGetPrintSizeVerticalDataByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopReceiveDeliveryIDIsBeQuotedCompletedEventHandler ShopReceiveDeliveryIDIsBeQuotedCompleted {
            add { ShopReceiveDeliveryIDIsBeQuotedCompletedEvent += value; }
            remove { ShopReceiveDeliveryIDIsBeQuotedCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopReceiveJiZhangCompletedEventHandler ShopReceiveJiZhangCompleted {
            add { ShopReceiveJiZhangCompletedEvent += value; }
            remove { ShopReceiveJiZhangCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEventHandler ShopReceiveDeliveryExistGoodsColorLongSizeCompleted {
            add { ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEvent += value; }
            remove { ShopReceiveDeliveryExistGoodsColorLongSizeCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopReceiveDeliveryExistGoodsCompletedEventHandler ShopReceiveDeliveryExistGoodsCompleted {
            add { ShopReceiveDeliveryExistGoodsCompletedEvent += value; }
            remove { ShopReceiveDeliveryExistGoodsCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopReceiveSelectGoodsLabelDataByIDCompletedEventHandler ShopReceiveSelectGoodsLabelDataByIDCompleted {
            add { ShopReceiveSelectGoodsLabelDataByIDCompletedEvent += value; }
            remove { ShopReceiveSelectGoodsLabelDataByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopsSelectAllCompletedEventHandler ShopsSelectAllCompleted {
            add { ShopsSelectAllCompletedEvent += value; }
            remove { ShopsSelectAllCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopsSelectAllByRightCompletedEventHandler ShopsSelectAllByRightCompleted {
            add { ShopsSelectAllByRightCompletedEvent += value; }
            remove { ShopsSelectAllByRightCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopsSelectByIDCompletedEventHandler ShopsSelectByIDCompleted {
            add { ShopsSelectByIDCompletedEvent += value; }
            remove { ShopsSelectByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopsExistsByIDCompletedEventHandler ShopsExistsByIDCompleted {
            add { ShopsExistsByIDCompletedEvent += value; }
            remove { ShopsExistsByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopsDeleteByIDCompletedEventHandler ShopsDeleteByIDCompleted {
            add { ShopsDeleteByIDCompletedEvent += value; }
            remove { ShopsDeleteByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopsSaveCompletedEventHandler ShopsSaveCompleted {
            add { ShopsSaveCompletedEvent += value; }
            remove { ShopsSaveCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopsFindCompletedEventHandler ShopsFindCompleted {
            add { ShopsFindCompletedEvent += value; }
            remove { ShopsFindCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopsFindExCompletedEventHandler ShopsFindExCompleted {
            add { ShopsFindExCompletedEvent += value; }
            remove { ShopsFindExCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopTinSelectAllCompletedEventHandler ShopTinSelectAllCompleted {
            add { ShopTinSelectAllCompletedEvent += value; }
            remove { ShopTinSelectAllCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopTinSelectAllByRightCompletedEventHandler ShopTinSelectAllByRightCompleted {
            add { ShopTinSelectAllByRightCompletedEvent += value; }
            remove { ShopTinSelectAllByRightCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopTinSelectByIDCompletedEventHandler ShopTinSelectByIDCompleted {
            add { ShopTinSelectByIDCompletedEvent += value; }
            remove { ShopTinSelectByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopTinDeleteByIDCompletedEventHandler ShopTinDeleteByIDCompleted {
            add { ShopTinDeleteByIDCompletedEvent += value; }
            remove { ShopTinDeleteByIDCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopTinSaveCompletedEventHandler ShopTinSaveCompleted {
            add { ShopTinSaveCompletedEvent += value; }
            remove { ShopTinSaveCompletedEvent -= value; }
        }
        
        /// <remarks/>
        public event ShopTinFindCompletedEventHandler ShopTinFindCompleted {
            add { ShopTinFindCompletedEvent += value; }
            remove { ShopTinFindCompletedEvent -= value; }
        }
    }
}
