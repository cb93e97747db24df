namespace Torvoza.Vip.Agent.RegentGeneric {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class RegentGeneric : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event GetCustomerEditListByUserCompletedEventHandler GetCustomerEditListByUserCompleted {
            // Each event's add and remove forward to one member of its own. Copying a block for a
            // new event must change both accessors together, or handlers from one call's event
            // would be added to or removed from another call's notifications.
            add {
                this.gp += value;
            }
            // Remove must name the same member as add. Otherwise unsubscribing leaves the handler
            // attached, and it keeps firing on later completions.
            remove {
                this.gp -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerListByUserForMoveIOCompletedEventHandler GetCustomerListByUserForMoveIOCompleted {
            add {
                this.gq += value;
            }
            remove {
                this.gq -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerByUserCompletedEventHandler GetCustomerByUserCompleted {
            add {
                this.gr += value;
            }
            remove {
                this.gr -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerCompletedEventHandler GetCustomerCompleted {
            add {
                this.gs += value;
            }
            remove {
                this.gs -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerMachineListCompletedEventHandler GetCustomerMachineListCompleted {
            // The machine-list completion keeps its own member, separate from the customer lookups
            // above. This way, subscribing to one does not also deliver the other's results.
            add {
                this.gt += value;
            }
            remove {
                this.gt -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerListByFilterCompletedEventHandler GetCustomerListByFilterCompleted {
            add {
                this.gu += value;
            }
            remove {
                this.gu -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerDataSetCompletedEventHandler GetCustomerDataSetCompleted {
            add {
                this.gv += value;
            }
            remove {
                this.gv -= value;
            }
        }
        
        /// <remarks/>
        public event RemoveCustomerCompletedEventHandler RemoveCustomerCompleted {
            add {
                this.gw += value;
            }
            remove {
                this.gw -= value;
            }
        }
        
        /// <remarks/>
        public event SaveCustomerCompletedEventHandler SaveCustomerCompleted {
            add {
                this.gx += value;
            }
            remove {
                this.gx -= value;
            }
        }
        
        /// <remarks/>
        public event SaveCustomerDataSetCompletedEventHandler SaveCustomerDataSetCompleted {
            // The plain and Ex dataset saves each use a separate member. A handler attached to one
            // is not run when the other call completes.
            add {
                this.gy += value;
            }
            remove {
                this.gy -= value;
            }
        }
        
        /// <remarks/>
        public event SaveCustomerDataSetExCompletedEventHandler SaveCustomerDataSetExCompleted {
            add {
                this.gz += value;
            }
            remove {
                this.gz -= value;
            }
        }
        
        /// <remarks/>
        public event IsExistsCustomerCompletedEventHandler IsExistsCustomerCompleted {
            // The existence check has its own subscription member, so its handlers are not mixed
            // with those of the save or remove calls.
            add {
                this.ha += value;
            }
            remove {
                this.ha -= value;
            }
        }
        
        /// <remarks/>
        public event GetValidTokenCoilListCompletedEventHandler GetValidTokenCoilListCompleted {
            add {
                this.hb += value;
            }
            remove {
                this.hb -= value;
            }
        }
        
        /// <remarks/>
        public event GetValidTokenCoilCompletedEventHandler GetValidTokenCoilCompleted {
            add {
                this.hc += value;
            }
            remove {
                this.hc -= value;
            }
        }
        
        /// <remarks/>
        public event GetPosClassListCompletedEventHandler GetPosClassListCompleted {
            add {
                this.hd += value;
            }
            remove {
                this.hd -= value;
            }
        }
        
        /// <remarks/>
        public event GetPosDayBalanceDateListCompletedEventHandler GetPosDayBalanceDateListCompleted {
            add {
                this.he += value;
            }
            remove {
                this.he -= value;
            }
        }
        
        /// <remarks/>
        public event RemovePosDayBalanceCompletedEventHandler RemovePosDayBalanceCompleted {
            // Removing a day balance has its own member, apart from the day-balance date list, so
            // handlers for the query and the removal stay separate.
            add {
                this.hf += value;
            }
            remove {
                this.hf -= value;
            }
        }
        
        /// <remarks/>
        public event GetWarehouseHStockDateListCompletedEventHandler GetWarehouseHStockDateListCompleted {
            // Warehouse and customer stock-date lists use different members. A handler attached
            // here is not triggered by the customer variant below.
            add {
                this.hg += value;
            }
            remove {
                this.hg -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerHStockDateListCompletedEventHandler GetCustomerHStockDateListCompleted {
            add {
                this.hh += value;
            }
            remove {
                this.hh -= value;
            }
        }
        
        /// <remarks/>
        public event GetPosClassListByCustomerCompletedEventHandler GetPosClassListByCustomerCompleted {
            add {
                this.hi += value;
            }
            remove {
                this.hi -= value;
            }
        }
        
        /// <remarks/>
        public event GetPosBalaceDateCompletedEventHandler GetPosBalaceDateCompleted {
            add {
                this.hj += value;
            }
            remove {
                this.hj -= value;
            }
        }
        
        /// <remarks/>
        public event GetCustomerMaxHStockDateCompletedEventHandler GetCustomerMaxHStockDateCompleted {
            add {
                this.hk += value;
            }
            remove {
                this.hk -= value;
            }
        }
        
        /// <remarks/>
        public event GetMaxSizeCountCompletedEventHandler GetMaxSizeCountCompleted {
            add {
                this.hl += value;
            }
            remove {
                this.hl -= value;
            }
        }
        
        /// <remarks/>
        public event GetServerDateCompletedEventHandler GetServerDateCompleted {
            // The server-date event has its own member, so its handlers run only when that call
            // completes.
            add {
                this.hm += value;
            }
            remove {
                this.hm -= value;
            }
        }
        
        /// <remarks/>
        public event GetWeatherCompletedEventHandler GetWeatherCompleted {
            add {
                this.hn += value;
            }
            remove {
                this.hn -= value;
            }
        }
        
        /// <remarks/>
        public event GetGroupListCompletedEventHandler GetGroupListCompleted {
            add {
                this.ho += value;
            }
            remove {
                this.ho -= value;
            }
        }
        
        /// <remarks/>
        public event GetDepartmentListCompletedEventHandler GetDepartmentListCompleted {
            add {
                this.hp += value;
            }
            remove {
                this.hp -= value;
            }
        }
    }
}
