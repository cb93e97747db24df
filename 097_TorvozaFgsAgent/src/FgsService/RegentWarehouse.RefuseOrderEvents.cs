#pragma warning disable 1591

namespace Torvoza.Fgs.Agent.FgsService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AgentDeliveryFindCompletedEventHandler AgentDeliveryFindCompletedEvent;
        
        private LabelWareReceiveByLabelBatchSelectCompletedEventHandler LabelWareReceiveByLabelBatchSelectCompletedEvent;
        
        private LabelWareReceiveByLabelBatchSaveCompletedEventHandler LabelWareReceiveByLabelBatchSaveCompletedEvent;
        
        private SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEvent;
        
        private KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler KS2_RefuseOrderFindByRetailOrderIDCompletedEvent;
        
        private KS2_RefuseOrderFindCompletedEventHandler KS2_RefuseOrderFindCompletedEvent;
        
        private KS2_RefuseOrderSelectByIDCompletedEventHandler KS2_RefuseOrderSelectByIDCompletedEvent;
        
        private KS2_RefuseOrderProcessOrderCompletedEventHandler KS2_RefuseOrderProcessOrderCompletedEvent;
        
        private KS2_RefuseOrderNotifyPinJunCompletedEventHandler KS2_RefuseOrderNotifyPinJunCompletedEvent;
        
        private KS2_RefuseOrderCheckOxoCanelCompletedEventHandler KS2_RefuseOrderCheckOxoCanelCompletedEvent;
        
        private KS2RefuseOrderCompletedEventHandler KS2RefuseOrderCompletedEvent;
        
        private KS2_RefuseOrderRefuseOrderCompletedEventHandler KS2_RefuseOrderRefuseOrderCompletedEvent;
        
        private KS2_RefuseOrderDeliveryCompletedEventHandler KS2_RefuseOrderDeliveryCompletedEvent;
        
        private KS2_RefuseOrderGetRetailOrderCompletedEventHandler KS2_RefuseOrderGetRetailOrderCompletedEvent;
        
        private KS2_RefuseOrderSaveCompletedEventHandler KS2_RefuseOrderSaveCompletedEvent;
        
        private KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler KS2_RefuseOrderSendOrdersToOMSCompletedEvent;
        
        private KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEvent;
        
        private KS2_RefuseOrderExamineSucceedCompletedEventHandler KS2_RefuseOrderExamineSucceedCompletedEvent;
        
        private KS2_RefuseOrderModifyPrintInfoCompletedEventHandler KS2_RefuseOrderModifyPrintInfoCompletedEvent;
        
        private ProcessSettingFindCompletedEventHandler ProcessSettingFindCompletedEvent;
        
        private ProcessSettingSaveCompletedEventHandler ProcessSettingSaveCompletedEvent;
        
        private PublishSuggestionCompletedEventHandler PublishSuggestionCompletedEvent;
        
        private GetPostedRecodCompletedEventHandler GetPostedRecodCompletedEvent;
        
        public event AgentDeliveryFindCompletedEventHandler AgentDeliveryFindCompleted {
            add {
                AgentDeliveryFindCompletedEventHandler ejectedValue = this.AgentDeliveryFindCompletedEvent;
                AgentDeliveryFindCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((AgentDeliveryFindCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<AgentDeliveryFindCompletedEventHandler>(ref this.AgentDeliveryFindCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                AgentDeliveryFindCompletedEventHandler ejectedValue = this.AgentDeliveryFindCompletedEvent;
                AgentDeliveryFindCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((AgentDeliveryFindCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<AgentDeliveryFindCompletedEventHandler>(ref this.AgentDeliveryFindCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event LabelWareReceiveByLabelBatchSelectCompletedEventHandler LabelWareReceiveByLabelBatchSelectCompleted {
            add {
                LabelWareReceiveByLabelBatchSelectCompletedEventHandler ejectedValue = this.LabelWareReceiveByLabelBatchSelectCompletedEvent;
                LabelWareReceiveByLabelBatchSelectCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((LabelWareReceiveByLabelBatchSelectCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<LabelWareReceiveByLabelBatchSelectCompletedEventHandler>(ref this.LabelWareReceiveByLabelBatchSelectCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                LabelWareReceiveByLabelBatchSelectCompletedEventHandler ejectedValue = this.LabelWareReceiveByLabelBatchSelectCompletedEvent;
                LabelWareReceiveByLabelBatchSelectCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((LabelWareReceiveByLabelBatchSelectCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<LabelWareReceiveByLabelBatchSelectCompletedEventHandler>(ref this.LabelWareReceiveByLabelBatchSelectCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event LabelWareReceiveByLabelBatchSaveCompletedEventHandler LabelWareReceiveByLabelBatchSaveCompleted {
            add {
                LabelWareReceiveByLabelBatchSaveCompletedEventHandler ejectedValue = this.LabelWareReceiveByLabelBatchSaveCompletedEvent;
                LabelWareReceiveByLabelBatchSaveCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((LabelWareReceiveByLabelBatchSaveCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<LabelWareReceiveByLabelBatchSaveCompletedEventHandler>(ref this.LabelWareReceiveByLabelBatchSaveCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                LabelWareReceiveByLabelBatchSaveCompletedEventHandler ejectedValue = this.LabelWareReceiveByLabelBatchSaveCompletedEvent;
                LabelWareReceiveByLabelBatchSaveCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((LabelWareReceiveByLabelBatchSaveCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<LabelWareReceiveByLabelBatchSaveCompletedEventHandler>(ref this.LabelWareReceiveByLabelBatchSaveCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompleted {
            add {
                SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler ejectedValue = this.SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEvent;
                SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler>(ref this.SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler ejectedValue = this.SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEvent;
                SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEventHandler>(ref this.SelectGoodsLabelWithPurchaseOrWareArrivalByIDCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler KS2_RefuseOrderFindByRetailOrderIDCompleted {
            add {
                KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler ejectedValue = this.KS2_RefuseOrderFindByRetailOrderIDCompletedEvent;
                KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler>(ref this.KS2_RefuseOrderFindByRetailOrderIDCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler ejectedValue = this.KS2_RefuseOrderFindByRetailOrderIDCompletedEvent;
                KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderFindByRetailOrderIDCompletedEventHandler>(ref this.KS2_RefuseOrderFindByRetailOrderIDCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderFindCompletedEventHandler KS2_RefuseOrderFindCompleted {
            add {
                KS2_RefuseOrderFindCompletedEventHandler ejectedValue = this.KS2_RefuseOrderFindCompletedEvent;
                KS2_RefuseOrderFindCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderFindCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderFindCompletedEventHandler>(ref this.KS2_RefuseOrderFindCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderFindCompletedEventHandler ejectedValue = this.KS2_RefuseOrderFindCompletedEvent;
                KS2_RefuseOrderFindCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderFindCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderFindCompletedEventHandler>(ref this.KS2_RefuseOrderFindCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderSelectByIDCompletedEventHandler KS2_RefuseOrderSelectByIDCompleted {
            add {
                KS2_RefuseOrderSelectByIDCompletedEventHandler ejectedValue = this.KS2_RefuseOrderSelectByIDCompletedEvent;
                KS2_RefuseOrderSelectByIDCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderSelectByIDCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderSelectByIDCompletedEventHandler>(ref this.KS2_RefuseOrderSelectByIDCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderSelectByIDCompletedEventHandler ejectedValue = this.KS2_RefuseOrderSelectByIDCompletedEvent;
                KS2_RefuseOrderSelectByIDCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderSelectByIDCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderSelectByIDCompletedEventHandler>(ref this.KS2_RefuseOrderSelectByIDCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderProcessOrderCompletedEventHandler KS2_RefuseOrderProcessOrderCompleted {
            add {
                KS2_RefuseOrderProcessOrderCompletedEventHandler ejectedValue = this.KS2_RefuseOrderProcessOrderCompletedEvent;
                KS2_RefuseOrderProcessOrderCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderProcessOrderCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderProcessOrderCompletedEventHandler>(ref this.KS2_RefuseOrderProcessOrderCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderProcessOrderCompletedEventHandler ejectedValue = this.KS2_RefuseOrderProcessOrderCompletedEvent;
                KS2_RefuseOrderProcessOrderCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderProcessOrderCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderProcessOrderCompletedEventHandler>(ref this.KS2_RefuseOrderProcessOrderCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderNotifyPinJunCompletedEventHandler KS2_RefuseOrderNotifyPinJunCompleted {
            add {
                KS2_RefuseOrderNotifyPinJunCompletedEventHandler ejectedValue = this.KS2_RefuseOrderNotifyPinJunCompletedEvent;
                KS2_RefuseOrderNotifyPinJunCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderNotifyPinJunCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderNotifyPinJunCompletedEventHandler>(ref this.KS2_RefuseOrderNotifyPinJunCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderNotifyPinJunCompletedEventHandler ejectedValue = this.KS2_RefuseOrderNotifyPinJunCompletedEvent;
                KS2_RefuseOrderNotifyPinJunCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderNotifyPinJunCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderNotifyPinJunCompletedEventHandler>(ref this.KS2_RefuseOrderNotifyPinJunCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderCheckOxoCanelCompletedEventHandler KS2_RefuseOrderCheckOxoCanelCompleted {
            add {
                KS2_RefuseOrderCheckOxoCanelCompletedEventHandler ejectedValue = this.KS2_RefuseOrderCheckOxoCanelCompletedEvent;
                KS2_RefuseOrderCheckOxoCanelCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderCheckOxoCanelCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderCheckOxoCanelCompletedEventHandler>(ref this.KS2_RefuseOrderCheckOxoCanelCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderCheckOxoCanelCompletedEventHandler ejectedValue = this.KS2_RefuseOrderCheckOxoCanelCompletedEvent;
                KS2_RefuseOrderCheckOxoCanelCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderCheckOxoCanelCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderCheckOxoCanelCompletedEventHandler>(ref this.KS2_RefuseOrderCheckOxoCanelCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2RefuseOrderCompletedEventHandler KS2RefuseOrderCompleted {
            add {
                KS2RefuseOrderCompletedEventHandler ejectedValue = this.KS2RefuseOrderCompletedEvent;
                KS2RefuseOrderCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2RefuseOrderCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2RefuseOrderCompletedEventHandler>(ref this.KS2RefuseOrderCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2RefuseOrderCompletedEventHandler ejectedValue = this.KS2RefuseOrderCompletedEvent;
                KS2RefuseOrderCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2RefuseOrderCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2RefuseOrderCompletedEventHandler>(ref this.KS2RefuseOrderCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderRefuseOrderCompletedEventHandler KS2_RefuseOrderRefuseOrderCompleted {
            add {
                KS2_RefuseOrderRefuseOrderCompletedEventHandler ejectedValue = this.KS2_RefuseOrderRefuseOrderCompletedEvent;
                KS2_RefuseOrderRefuseOrderCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderRefuseOrderCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderRefuseOrderCompletedEventHandler>(ref this.KS2_RefuseOrderRefuseOrderCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderRefuseOrderCompletedEventHandler ejectedValue = this.KS2_RefuseOrderRefuseOrderCompletedEvent;
                KS2_RefuseOrderRefuseOrderCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderRefuseOrderCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderRefuseOrderCompletedEventHandler>(ref this.KS2_RefuseOrderRefuseOrderCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderDeliveryCompletedEventHandler KS2_RefuseOrderDeliveryCompleted {
            add {
                KS2_RefuseOrderDeliveryCompletedEventHandler ejectedValue = this.KS2_RefuseOrderDeliveryCompletedEvent;
                KS2_RefuseOrderDeliveryCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderDeliveryCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderDeliveryCompletedEventHandler>(ref this.KS2_RefuseOrderDeliveryCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderDeliveryCompletedEventHandler ejectedValue = this.KS2_RefuseOrderDeliveryCompletedEvent;
                KS2_RefuseOrderDeliveryCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderDeliveryCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderDeliveryCompletedEventHandler>(ref this.KS2_RefuseOrderDeliveryCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderGetRetailOrderCompletedEventHandler KS2_RefuseOrderGetRetailOrderCompleted {
            add {
                KS2_RefuseOrderGetRetailOrderCompletedEventHandler ejectedValue = this.KS2_RefuseOrderGetRetailOrderCompletedEvent;
                KS2_RefuseOrderGetRetailOrderCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderGetRetailOrderCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderGetRetailOrderCompletedEventHandler>(ref this.KS2_RefuseOrderGetRetailOrderCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderGetRetailOrderCompletedEventHandler ejectedValue = this.KS2_RefuseOrderGetRetailOrderCompletedEvent;
                KS2_RefuseOrderGetRetailOrderCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderGetRetailOrderCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderGetRetailOrderCompletedEventHandler>(ref this.KS2_RefuseOrderGetRetailOrderCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderSaveCompletedEventHandler KS2_RefuseOrderSaveCompleted {
            add {
                KS2_RefuseOrderSaveCompletedEventHandler ejectedValue = this.KS2_RefuseOrderSaveCompletedEvent;
                KS2_RefuseOrderSaveCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderSaveCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderSaveCompletedEventHandler>(ref this.KS2_RefuseOrderSaveCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderSaveCompletedEventHandler ejectedValue = this.KS2_RefuseOrderSaveCompletedEvent;
                KS2_RefuseOrderSaveCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderSaveCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderSaveCompletedEventHandler>(ref this.KS2_RefuseOrderSaveCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler KS2_RefuseOrderSendOrdersToOMSCompleted {
            add {
                KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler ejectedValue = this.KS2_RefuseOrderSendOrdersToOMSCompletedEvent;
                KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler>(ref this.KS2_RefuseOrderSendOrdersToOMSCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler ejectedValue = this.KS2_RefuseOrderSendOrdersToOMSCompletedEvent;
                KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderSendOrdersToOMSCompletedEventHandler>(ref this.KS2_RefuseOrderSendOrdersToOMSCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler KS2_RefuseOrderGetBuisnessManByCustomerIDCompleted {
            add {
                KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler ejectedValue = this.KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEvent;
                KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler>(ref this.KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler ejectedValue = this.KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEvent;
                KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEventHandler>(ref this.KS2_RefuseOrderGetBuisnessManByCustomerIDCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderExamineSucceedCompletedEventHandler KS2_RefuseOrderExamineSucceedCompleted {
            add {
                KS2_RefuseOrderExamineSucceedCompletedEventHandler ejectedValue = this.KS2_RefuseOrderExamineSucceedCompletedEvent;
                KS2_RefuseOrderExamineSucceedCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderExamineSucceedCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderExamineSucceedCompletedEventHandler>(ref this.KS2_RefuseOrderExamineSucceedCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderExamineSucceedCompletedEventHandler ejectedValue = this.KS2_RefuseOrderExamineSucceedCompletedEvent;
                KS2_RefuseOrderExamineSucceedCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderExamineSucceedCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderExamineSucceedCompletedEventHandler>(ref this.KS2_RefuseOrderExamineSucceedCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event KS2_RefuseOrderModifyPrintInfoCompletedEventHandler KS2_RefuseOrderModifyPrintInfoCompleted {
            add {
                KS2_RefuseOrderModifyPrintInfoCompletedEventHandler ejectedValue = this.KS2_RefuseOrderModifyPrintInfoCompletedEvent;
                KS2_RefuseOrderModifyPrintInfoCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderModifyPrintInfoCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderModifyPrintInfoCompletedEventHandler>(ref this.KS2_RefuseOrderModifyPrintInfoCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                KS2_RefuseOrderModifyPrintInfoCompletedEventHandler ejectedValue = this.KS2_RefuseOrderModifyPrintInfoCompletedEvent;
                KS2_RefuseOrderModifyPrintInfoCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((KS2_RefuseOrderModifyPrintInfoCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<KS2_RefuseOrderModifyPrintInfoCompletedEventHandler>(ref this.KS2_RefuseOrderModifyPrintInfoCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event ProcessSettingFindCompletedEventHandler ProcessSettingFindCompleted {
            add {
                ProcessSettingFindCompletedEventHandler ejectedValue = this.ProcessSettingFindCompletedEvent;
                ProcessSettingFindCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((ProcessSettingFindCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<ProcessSettingFindCompletedEventHandler>(ref this.ProcessSettingFindCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                ProcessSettingFindCompletedEventHandler ejectedValue = this.ProcessSettingFindCompletedEvent;
                ProcessSettingFindCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((ProcessSettingFindCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<ProcessSettingFindCompletedEventHandler>(ref this.ProcessSettingFindCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event ProcessSettingSaveCompletedEventHandler ProcessSettingSaveCompleted {
            add {
                ProcessSettingSaveCompletedEventHandler ejectedValue = this.ProcessSettingSaveCompletedEvent;
                ProcessSettingSaveCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((ProcessSettingSaveCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<ProcessSettingSaveCompletedEventHandler>(ref this.ProcessSettingSaveCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                ProcessSettingSaveCompletedEventHandler ejectedValue = this.ProcessSettingSaveCompletedEvent;
                ProcessSettingSaveCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((ProcessSettingSaveCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<ProcessSettingSaveCompletedEventHandler>(ref this.ProcessSettingSaveCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event PublishSuggestionCompletedEventHandler PublishSuggestionCompleted {
            add {
                PublishSuggestionCompletedEventHandler ejectedValue = this.PublishSuggestionCompletedEvent;
                PublishSuggestionCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((PublishSuggestionCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<PublishSuggestionCompletedEventHandler>(ref this.PublishSuggestionCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                PublishSuggestionCompletedEventHandler ejectedValue = this.PublishSuggestionCompletedEvent;
                PublishSuggestionCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((PublishSuggestionCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<PublishSuggestionCompletedEventHandler>(ref this.PublishSuggestionCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
        
        public event GetPostedRecodCompletedEventHandler GetPostedRecodCompleted {
            add {
                GetPostedRecodCompletedEventHandler ejectedValue = this.GetPostedRecodCompletedEvent;
                GetPostedRecodCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((GetPostedRecodCompletedEventHandler)(System.Delegate.Combine(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<GetPostedRecodCompletedEventHandler>(ref this.GetPostedRecodCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
            remove {
                GetPostedRecodCompletedEventHandler ejectedValue = this.GetPostedRecodCompletedEvent;
                GetPostedRecodCompletedEventHandler previousValue;
                do {
                    previousValue = ejectedValue;
                    var actingValue = ((GetPostedRecodCompletedEventHandler)(System.Delegate.Remove(previousValue, value)));
                    ejectedValue = System.Threading.Interlocked.CompareExchange<GetPostedRecodCompletedEventHandler>(ref this.GetPostedRecodCompletedEvent, actingValue, previousValue);
                }
                while ((object.ReferenceEquals(ejectedValue, previousValue) == false));
            }
        }
    }
}

#pragma warning restore 1591
