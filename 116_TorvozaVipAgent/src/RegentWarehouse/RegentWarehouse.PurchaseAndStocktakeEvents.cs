namespace Torvoza.Vip.Agent.RegentWarehouse {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class RegentWarehouse : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private PostedPureceiptCompletedEventHandler PostedPureceiptCompletedEvent;
        
        private GetPurchaseGoodsBalancePriceCompletedEventHandler GetPurchaseGoodsBalancePriceCompletedEvent;
        
        private GetPurchaseContainsDetailCompletedEventHandler GetPurchaseContainsDetailCompletedEvent;
        
        private GetPurchaseContainsDetailForPureceiptCompletedEventHandler GetPurchaseContainsDetailForPureceiptCompletedEvent;
        
        private GetPurchaseListForPureturnCompletedEventHandler GetPurchaseListForPureturnCompletedEvent;
        
        private GetPurchaseListForPureturn2CompletedEventHandler GetPurchaseListForPureturn2CompletedEvent;
        
        private GetPurchaseListForPureceiptCompletedEventHandler GetPurchaseListForPureceiptCompletedEvent;
        
        private GetPurchaseListForPureceipt2CompletedEventHandler GetPurchaseListForPureceipt2CompletedEvent;
        
        private GetArrivalContainsDetailCompletedEventHandler GetArrivalContainsDetailCompletedEvent;
        
        private GetArrivalListForPureceiptCompletedEventHandler GetArrivalListForPureceiptCompletedEvent;
        
        private GetArrivalListForPureceipt2CompletedEventHandler GetArrivalListForPureceipt2CompletedEvent;
        
        private GetBalanceForSizeHorizontalCompletedEventHandler GetBalanceForSizeHorizontalCompletedEvent;
        
        private GetBalanceForSizeHorizontal2CompletedEventHandler GetBalanceForSizeHorizontal2CompletedEvent;
        
        private SaveBalanceCompletedEventHandler SaveBalanceCompletedEvent;
        
        private GetBalanceListCompletedEventHandler GetBalanceListCompletedEvent;
        
        private GetBalanceContainsDetailCompletedEventHandler GetBalanceContainsDetailCompletedEvent;
        
        private PostedBalanceCompletedEventHandler PostedBalanceCompletedEvent;
        
        private GetDeliveryForSizeHorizontalCompletedEventHandler GetDeliveryForSizeHorizontalCompletedEvent;
        
        private GetDeliveryForSizeHorizontal2CompletedEventHandler GetDeliveryForSizeHorizontal2CompletedEvent;
        
        private PostedDeliveryCompletedEventHandler PostedDeliveryCompletedEvent;
        
        private SaveDeliveryCompletedEventHandler SaveDeliveryCompletedEvent;
        
        private GetStocktakeForSizeHorizontalCompletedEventHandler GetStocktakeForSizeHorizontalCompletedEvent;
        
        private GetStocktakeForSizeHorizontal2CompletedEventHandler GetStocktakeForSizeHorizontal2CompletedEvent;
        
        private SaveStocktakeCompletedEventHandler SaveStocktakeCompletedEvent;
        
        private GetStocktakeListCompletedEventHandler GetStocktakeListCompletedEvent;
        
        /// <remarks/>
        public event PostedPureceiptCompletedEventHandler PostedPureceiptCompleted {
            add {
                this.PostedPureceiptCompletedEvent = ((PostedPureceiptCompletedEventHandler)(System.Delegate.Combine(this.PostedPureceiptCompletedEvent, value)));
            }
            remove {
                this.PostedPureceiptCompletedEvent = ((PostedPureceiptCompletedEventHandler)(System.Delegate.Remove(this.PostedPureceiptCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetPurchaseGoodsBalancePriceCompletedEventHandler GetPurchaseGoodsBalancePriceCompleted {
            add {
                this.GetPurchaseGoodsBalancePriceCompletedEvent = ((GetPurchaseGoodsBalancePriceCompletedEventHandler)(System.Delegate.Combine(this.GetPurchaseGoodsBalancePriceCompletedEvent, value)));
            }
            remove {
                this.GetPurchaseGoodsBalancePriceCompletedEvent = ((GetPurchaseGoodsBalancePriceCompletedEventHandler)(System.Delegate.Remove(this.GetPurchaseGoodsBalancePriceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetPurchaseContainsDetailCompletedEventHandler GetPurchaseContainsDetailCompleted {
            add {
                this.GetPurchaseContainsDetailCompletedEvent = ((GetPurchaseContainsDetailCompletedEventHandler)(System.Delegate.Combine(this.GetPurchaseContainsDetailCompletedEvent, value)));
            }
            remove {
                this.GetPurchaseContainsDetailCompletedEvent = ((GetPurchaseContainsDetailCompletedEventHandler)(System.Delegate.Remove(this.GetPurchaseContainsDetailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetPurchaseContainsDetailForPureceiptCompletedEventHandler GetPurchaseContainsDetailForPureceiptCompleted {
            add {
                this.GetPurchaseContainsDetailForPureceiptCompletedEvent = ((GetPurchaseContainsDetailForPureceiptCompletedEventHandler)(System.Delegate.Combine(this.GetPurchaseContainsDetailForPureceiptCompletedEvent, value)));
            }
            remove {
                this.GetPurchaseContainsDetailForPureceiptCompletedEvent = ((GetPurchaseContainsDetailForPureceiptCompletedEventHandler)(System.Delegate.Remove(this.GetPurchaseContainsDetailForPureceiptCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetPurchaseListForPureturnCompletedEventHandler GetPurchaseListForPureturnCompleted {
            add {
                this.GetPurchaseListForPureturnCompletedEvent = ((GetPurchaseListForPureturnCompletedEventHandler)(System.Delegate.Combine(this.GetPurchaseListForPureturnCompletedEvent, value)));
            }
            remove {
                this.GetPurchaseListForPureturnCompletedEvent = ((GetPurchaseListForPureturnCompletedEventHandler)(System.Delegate.Remove(this.GetPurchaseListForPureturnCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetPurchaseListForPureturn2CompletedEventHandler GetPurchaseListForPureturn2Completed {
            add {
                this.GetPurchaseListForPureturn2CompletedEvent = ((GetPurchaseListForPureturn2CompletedEventHandler)(System.Delegate.Combine(this.GetPurchaseListForPureturn2CompletedEvent, value)));
            }
            remove {
                this.GetPurchaseListForPureturn2CompletedEvent = ((GetPurchaseListForPureturn2CompletedEventHandler)(System.Delegate.Remove(this.GetPurchaseListForPureturn2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetPurchaseListForPureceiptCompletedEventHandler GetPurchaseListForPureceiptCompleted {
            add {
                this.GetPurchaseListForPureceiptCompletedEvent = ((GetPurchaseListForPureceiptCompletedEventHandler)(System.Delegate.Combine(this.GetPurchaseListForPureceiptCompletedEvent, value)));
            }
            remove {
                this.GetPurchaseListForPureceiptCompletedEvent = ((GetPurchaseListForPureceiptCompletedEventHandler)(System.Delegate.Remove(this.GetPurchaseListForPureceiptCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetPurchaseListForPureceipt2CompletedEventHandler GetPurchaseListForPureceipt2Completed {
            add {
                this.GetPurchaseListForPureceipt2CompletedEvent = ((GetPurchaseListForPureceipt2CompletedEventHandler)(System.Delegate.Combine(this.GetPurchaseListForPureceipt2CompletedEvent, value)));
            }
            remove {
                this.GetPurchaseListForPureceipt2CompletedEvent = ((GetPurchaseListForPureceipt2CompletedEventHandler)(System.Delegate.Remove(this.GetPurchaseListForPureceipt2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetArrivalContainsDetailCompletedEventHandler GetArrivalContainsDetailCompleted {
            add {
                this.GetArrivalContainsDetailCompletedEvent = ((GetArrivalContainsDetailCompletedEventHandler)(System.Delegate.Combine(this.GetArrivalContainsDetailCompletedEvent, value)));
            }
            remove {
                this.GetArrivalContainsDetailCompletedEvent = ((GetArrivalContainsDetailCompletedEventHandler)(System.Delegate.Remove(this.GetArrivalContainsDetailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetArrivalListForPureceiptCompletedEventHandler GetArrivalListForPureceiptCompleted {
            add {
                this.GetArrivalListForPureceiptCompletedEvent = ((GetArrivalListForPureceiptCompletedEventHandler)(System.Delegate.Combine(this.GetArrivalListForPureceiptCompletedEvent, value)));
            }
            remove {
                this.GetArrivalListForPureceiptCompletedEvent = ((GetArrivalListForPureceiptCompletedEventHandler)(System.Delegate.Remove(this.GetArrivalListForPureceiptCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetArrivalListForPureceipt2CompletedEventHandler GetArrivalListForPureceipt2Completed {
            add {
                this.GetArrivalListForPureceipt2CompletedEvent = ((GetArrivalListForPureceipt2CompletedEventHandler)(System.Delegate.Combine(this.GetArrivalListForPureceipt2CompletedEvent, value)));
            }
            remove {
                this.GetArrivalListForPureceipt2CompletedEvent = ((GetArrivalListForPureceipt2CompletedEventHandler)(System.Delegate.Remove(this.GetArrivalListForPureceipt2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetBalanceForSizeHorizontalCompletedEventHandler GetBalanceForSizeHorizontalCompleted {
            add {
                this.GetBalanceForSizeHorizontalCompletedEvent = ((GetBalanceForSizeHorizontalCompletedEventHandler)(System.Delegate.Combine(this.GetBalanceForSizeHorizontalCompletedEvent, value)));
            }
            remove {
                this.GetBalanceForSizeHorizontalCompletedEvent = ((GetBalanceForSizeHorizontalCompletedEventHandler)(System.Delegate.Remove(this.GetBalanceForSizeHorizontalCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetBalanceForSizeHorizontal2CompletedEventHandler GetBalanceForSizeHorizontal2Completed {
            add {
                this.GetBalanceForSizeHorizontal2CompletedEvent = ((GetBalanceForSizeHorizontal2CompletedEventHandler)(System.Delegate.Combine(this.GetBalanceForSizeHorizontal2CompletedEvent, value)));
            }
            remove {
                this.GetBalanceForSizeHorizontal2CompletedEvent = ((GetBalanceForSizeHorizontal2CompletedEventHandler)(System.Delegate.Remove(this.GetBalanceForSizeHorizontal2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SaveBalanceCompletedEventHandler SaveBalanceCompleted {
            add {
                this.SaveBalanceCompletedEvent = ((SaveBalanceCompletedEventHandler)(System.Delegate.Combine(this.SaveBalanceCompletedEvent, value)));
            }
            remove {
                this.SaveBalanceCompletedEvent = ((SaveBalanceCompletedEventHandler)(System.Delegate.Remove(this.SaveBalanceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetBalanceListCompletedEventHandler GetBalanceListCompleted {
            add {
                this.GetBalanceListCompletedEvent = ((GetBalanceListCompletedEventHandler)(System.Delegate.Combine(this.GetBalanceListCompletedEvent, value)));
            }
            remove {
                this.GetBalanceListCompletedEvent = ((GetBalanceListCompletedEventHandler)(System.Delegate.Remove(this.GetBalanceListCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetBalanceContainsDetailCompletedEventHandler GetBalanceContainsDetailCompleted {
            add {
                this.GetBalanceContainsDetailCompletedEvent = ((GetBalanceContainsDetailCompletedEventHandler)(System.Delegate.Combine(this.GetBalanceContainsDetailCompletedEvent, value)));
            }
            remove {
                this.GetBalanceContainsDetailCompletedEvent = ((GetBalanceContainsDetailCompletedEventHandler)(System.Delegate.Remove(this.GetBalanceContainsDetailCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PostedBalanceCompletedEventHandler PostedBalanceCompleted {
            add {
                this.PostedBalanceCompletedEvent = ((PostedBalanceCompletedEventHandler)(System.Delegate.Combine(this.PostedBalanceCompletedEvent, value)));
            }
            remove {
                this.PostedBalanceCompletedEvent = ((PostedBalanceCompletedEventHandler)(System.Delegate.Remove(this.PostedBalanceCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetDeliveryForSizeHorizontalCompletedEventHandler GetDeliveryForSizeHorizontalCompleted {
            add {
                this.GetDeliveryForSizeHorizontalCompletedEvent = ((GetDeliveryForSizeHorizontalCompletedEventHandler)(System.Delegate.Combine(this.GetDeliveryForSizeHorizontalCompletedEvent, value)));
            }
            remove {
                this.GetDeliveryForSizeHorizontalCompletedEvent = ((GetDeliveryForSizeHorizontalCompletedEventHandler)(System.Delegate.Remove(this.GetDeliveryForSizeHorizontalCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetDeliveryForSizeHorizontal2CompletedEventHandler GetDeliveryForSizeHorizontal2Completed {
            add {
                this.GetDeliveryForSizeHorizontal2CompletedEvent = ((GetDeliveryForSizeHorizontal2CompletedEventHandler)(System.Delegate.Combine(this.GetDeliveryForSizeHorizontal2CompletedEvent, value)));
            }
            remove {
                this.GetDeliveryForSizeHorizontal2CompletedEvent = ((GetDeliveryForSizeHorizontal2CompletedEventHandler)(System.Delegate.Remove(this.GetDeliveryForSizeHorizontal2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event PostedDeliveryCompletedEventHandler PostedDeliveryCompleted {
            add {
                this.PostedDeliveryCompletedEvent = ((PostedDeliveryCompletedEventHandler)(System.Delegate.Combine(this.PostedDeliveryCompletedEvent, value)));
            }
            remove {
                this.PostedDeliveryCompletedEvent = ((PostedDeliveryCompletedEventHandler)(System.Delegate.Remove(this.PostedDeliveryCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SaveDeliveryCompletedEventHandler SaveDeliveryCompleted {
            add {
                this.SaveDeliveryCompletedEvent = ((SaveDeliveryCompletedEventHandler)(System.Delegate.Combine(this.SaveDeliveryCompletedEvent, value)));
            }
            remove {
                this.SaveDeliveryCompletedEvent = ((SaveDeliveryCompletedEventHandler)(System.Delegate.Remove(this.SaveDeliveryCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetStocktakeForSizeHorizontalCompletedEventHandler GetStocktakeForSizeHorizontalCompleted {
            add {
                this.GetStocktakeForSizeHorizontalCompletedEvent = ((GetStocktakeForSizeHorizontalCompletedEventHandler)(System.Delegate.Combine(this.GetStocktakeForSizeHorizontalCompletedEvent, value)));
            }
            remove {
                this.GetStocktakeForSizeHorizontalCompletedEvent = ((GetStocktakeForSizeHorizontalCompletedEventHandler)(System.Delegate.Remove(this.GetStocktakeForSizeHorizontalCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetStocktakeForSizeHorizontal2CompletedEventHandler GetStocktakeForSizeHorizontal2Completed {
            add {
                this.GetStocktakeForSizeHorizontal2CompletedEvent = ((GetStocktakeForSizeHorizontal2CompletedEventHandler)(System.Delegate.Combine(this.GetStocktakeForSizeHorizontal2CompletedEvent, value)));
            }
            remove {
                this.GetStocktakeForSizeHorizontal2CompletedEvent = ((GetStocktakeForSizeHorizontal2CompletedEventHandler)(System.Delegate.Remove(this.GetStocktakeForSizeHorizontal2CompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event SaveStocktakeCompletedEventHandler SaveStocktakeCompleted {
            add {
                this.SaveStocktakeCompletedEvent = ((SaveStocktakeCompletedEventHandler)(System.Delegate.Combine(this.SaveStocktakeCompletedEvent, value)));
            }
            remove {
                this.SaveStocktakeCompletedEvent = ((SaveStocktakeCompletedEventHandler)(System.Delegate.Remove(this.SaveStocktakeCompletedEvent, value)));
            }
        }
        
        /// <remarks/>
        public event GetStocktakeListCompletedEventHandler GetStocktakeListCompleted {
            add {
                this.GetStocktakeListCompletedEvent = ((GetStocktakeListCompletedEventHandler)(System.Delegate.Combine(this.GetStocktakeListCompletedEvent, value)));
            }
            remove {
                this.GetStocktakeListCompletedEvent = ((GetStocktakeListCompletedEventHandler)(System.Delegate.Remove(this.GetStocktakeListCompletedEvent, value)));
            }
        }
    }
}
