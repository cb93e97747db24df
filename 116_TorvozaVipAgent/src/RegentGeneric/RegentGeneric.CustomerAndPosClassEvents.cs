/*
 * Exposes public events on the RegentGeneric SOAP client proxy, one per remote operation on
 * customers, POS classes and day balances, warehouse and customer stock dates, server date,
 * weather, groups and departments. Each event has explicit add and remove accessors that only
 * combine or remove the handler on a delegate field of the same name with an Event suffix. The
 * public event and that field therefore always hold the same subscriber list. No accessor here
 * checks, locks or raises anything; whatever invokes a field decides when its handlers run.
 */
namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetCustomerEditListByUserCompletedEventHandler GetCustomerEditListByUserCompleted {
            // The handler type is specific to this operation, so the compiler rejects a handler
            // meant for another operation's completion event.
            add {
                // Compound assignment on a delegate builds a new multicast delegate through
                // Delegate.Combine. Adding null leaves the list as it was, and adding the same
                // handler twice makes it run twice per invocation.
                this.GetCustomerEditListByUserCompletedEvent += value;
            }
            remove {
                // Removal takes out only the last matching occurrence, and removing a handler that
                // was never added is silently ignored. Removing the final handler sets the field
                // back to null, so any code reading it must allow for null.
                this.GetCustomerEditListByUserCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerListByUserForMoveIOCompletedEventHandler GetCustomerListByUserForMoveIOCompleted {
            add {
                // Combine appends to the end of the invocation list, so handlers run in the order
                // they were subscribed.
                this.GetCustomerListByUserForMoveIOCompletedEvent += value;
            }
            remove {
                // With handler A added twice and B once, the list is A, A, B; removing A once
                // leaves A, B.
                this.GetCustomerListByUserForMoveIOCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerByUserCompletedEventHandler GetCustomerByUserCompleted {
            add {
                // Each accessor pair touches only its own field. Subscribing here does not affect
                // GetCustomerCompleted, even though both operations concern a single customer.
                this.GetCustomerByUserCompletedEvent += value;
            }
            remove {
                // Removal matches delegates by target object and method. A method-group delegate
                // rebuilt from the same method on the same instance therefore removes an earlier
                // subscription.
                this.GetCustomerByUserCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerCompletedEventHandler GetCustomerCompleted {
            add {
                this.GetCustomerCompletedEvent += value;
            }
            remove {
                this.GetCustomerCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerMachineListCompletedEventHandler GetCustomerMachineListCompleted {
            add {
                this.GetCustomerMachineListCompletedEvent += value;
            }
            remove {
                this.GetCustomerMachineListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerListByFilterCompletedEventHandler GetCustomerListByFilterCompleted {
            add {
                // A subscribed delegate holds a reference to its target object. That object stays
                // reachable for as long as this client is reachable, until the handler is removed.
                this.GetCustomerListByFilterCompletedEvent += value;
            }
            remove {
                this.GetCustomerListByFilterCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerDataSetCompletedEventHandler GetCustomerDataSetCompleted {
            add {
                this.GetCustomerDataSetCompletedEvent += value;
            }
            remove {
                // The field is replaced rather than modified in place, so a delegate copied out of
                // it earlier keeps the list it had at that moment.
                this.GetCustomerDataSetCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event RemoveCustomerCompletedEventHandler RemoveCustomerCompleted {
            add {
                // Same forwarding as the other events; the remove and save operations below follow
                // the identical accessor shape.
                this.RemoveCustomerCompletedEvent += value;
            }
            remove {
                this.RemoveCustomerCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event SaveCustomerCompletedEventHandler SaveCustomerCompleted {
            add {
                this.SaveCustomerCompletedEvent += value;
            }
            remove {
                this.SaveCustomerCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event SaveCustomerDataSetCompletedEventHandler SaveCustomerDataSetCompleted {
            add {
                this.SaveCustomerDataSetCompletedEvent += value;
            }
            remove {
                this.SaveCustomerDataSetCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event SaveCustomerDataSetExCompletedEventHandler SaveCustomerDataSetExCompleted {
            add {
                // Kept separate from SaveCustomerDataSetCompleted, so a handler must be subscribed
                // to each event it should hear from.
                this.SaveCustomerDataSetExCompletedEvent += value;
            }
            remove {
                this.SaveCustomerDataSetExCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event IsExistsCustomerCompletedEventHandler IsExistsCustomerCompleted {
            add {
                this.IsExistsCustomerCompletedEvent += value;
            }
            remove {
                this.IsExistsCustomerCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetValidTokenCoilListCompletedEventHandler GetValidTokenCoilListCompleted {
            add {
                this.GetValidTokenCoilListCompletedEvent += value;
            }
            remove {
                // Unsubscribing is needed per event; removing a handler from
                // GetValidTokenCoilListCompleted leaves any subscription to
                // GetValidTokenCoilCompleted in place.
                this.GetValidTokenCoilListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetValidTokenCoilCompletedEventHandler GetValidTokenCoilCompleted {
            add {
                this.GetValidTokenCoilCompletedEvent += value;
            }
            remove {
                this.GetValidTokenCoilCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetPosClassListCompletedEventHandler GetPosClassListCompleted {
            add {
                this.GetPosClassListCompletedEvent += value;
            }
            remove {
                this.GetPosClassListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetPosDayBalanceDateListCompletedEventHandler GetPosDayBalanceDateListCompleted {
            add {
                this.GetPosDayBalanceDateListCompletedEvent += value;
            }
            remove {
                this.GetPosDayBalanceDateListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event RemovePosDayBalanceCompletedEventHandler RemovePosDayBalanceCompleted {
            add {
                // Removing from an empty subscription list leaves the field null and throws
                // nothing.
                this.RemovePosDayBalanceCompletedEvent += value;
            }
            remove {
                this.RemovePosDayBalanceCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetWarehouseHStockDateListCompletedEventHandler GetWarehouseHStockDateListCompleted {
            add {
                this.GetWarehouseHStockDateListCompletedEvent += value;
            }
            remove {
                this.GetWarehouseHStockDateListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerHStockDateListCompletedEventHandler GetCustomerHStockDateListCompleted {
            add {
                this.GetCustomerHStockDateListCompletedEvent += value;
            }
            remove {
                this.GetCustomerHStockDateListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetPosClassListByCustomerCompletedEventHandler GetPosClassListByCustomerCompleted {
            add {
                this.GetPosClassListByCustomerCompletedEvent += value;
            }
            remove {
                this.GetPosClassListByCustomerCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetPosBalaceDateCompletedEventHandler GetPosBalaceDateCompleted {
            // The event name is used exactly as spelled here, and its handler type and backing
            // field share that spelling.
            add {
                this.GetPosBalaceDateCompletedEvent += value;
            }
            remove {
                this.GetPosBalaceDateCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerMaxHStockDateCompletedEventHandler GetCustomerMaxHStockDateCompleted {
            add {
                this.GetCustomerMaxHStockDateCompletedEvent += value;
            }
            remove {
                this.GetCustomerMaxHStockDateCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetMaxSizeCountCompletedEventHandler GetMaxSizeCountCompleted {
            add {
                this.GetMaxSizeCountCompletedEvent += value;
            }
            remove {
                this.GetMaxSizeCountCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetServerDateCompletedEventHandler GetServerDateCompleted {
            add {
                // Here, as for every event, adding and then removing the same handler returns the
                // field to its prior contents.
                this.GetServerDateCompletedEvent += value;
            }
            remove {
                this.GetServerDateCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetWeatherCompletedEventHandler GetWeatherCompleted {
            add {
                this.GetWeatherCompletedEvent += value;
            }
            remove {
                this.GetWeatherCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetGroupListCompletedEventHandler GetGroupListCompleted {
            add {
                this.GetGroupListCompletedEvent += value;
            }
            remove {
                this.GetGroupListCompletedEvent -= value;
            }
        }
        
        /// <remarks/>
        public event GetDepartmentListCompletedEventHandler GetDepartmentListCompleted {
            add {
                this.GetDepartmentListCompletedEvent += value;
            }
            remove {
                // Last accessor pair; like the rest, it only reassigns the field and returns
                // without side effects elsewhere in the class.
                this.GetDepartmentListCompletedEvent -= value;
            }
        }
    }
}
