/*
 * A data holder for task-level performance figures: two doubles, for an amount and a rate, and
 * eight counts held as nullable ints. Each value has a private field and a plain get and set pair
 * with no range checks, so negative counts or any rate value are stored as given. Null means the
 * value is absent, and TaskPerformanceHelper leaves null members out when writing.
 */
using System;  


namespace com.vip.fcs.vpos.service.guide  
{  
    public class TaskPerformance    
    {        
        /// <summary>
        /// Nullable so an absent figure differs from zero. After TaskPerformanceHelper reads a
        /// field that is present in the input, the property is never null.
        /// </summary>
        private Double? orderAmount_;
        private Int32? orderQty_;
        private Int32? orderCustomerQty_;
        private Int32? uv_;
        private Int32? transferCustomerQty_;
        private Int32? newSvipQty_;
        /// <summary>
        /// Stored as a raw double, with no scaling or bounds applied in this class.
        /// </summary>
        private Double? taskCompletionRate_;
        private Int32? followTaskQty_;
        /// <summary>
        /// Names ending in Qry are used as they stand, both in these accessors and as the wire
        /// field names in TaskPerformanceHelper. Renaming one side alone would break the match.
        /// </summary>
        private Int32? requiredReachCustomerQry_;
        private Int32? successReachCustomerQry_;
        
        public Double? GetOrderAmount()
        {
            return orderAmount_;
        }
        
        public void SetOrderAmount(Double? value)
        {
            orderAmount_ = value;
        }
        public Int32? GetOrderQty()
        {
            return orderQty_;
        }
        
        public void SetOrderQty(Int32? value)
        {
            orderQty_ = value;
        }
        public Int32? GetOrderCustomerQty()
        {
            return orderCustomerQty_;
        }
        
        public void SetOrderCustomerQty(Int32? value)
        {
            orderCustomerQty_ = value;
        }
        public Int32? GetUv()
        {
            return uv_;
        }
        
        public void SetUv(Int32? value)
        {
            uv_ = value;
        }
        public Int32? GetTransferCustomerQty()
        {
            return transferCustomerQty_;
        }
        
        public void SetTransferCustomerQty(Int32? value)
        {
            transferCustomerQty_ = value;
        }
        public Int32? GetNewSvipQty()
        {
            return newSvipQty_;
        }
        
        public void SetNewSvipQty(Int32? value)
        {
            newSvipQty_ = value;
        }
        public Double? GetTaskCompletionRate()
        {
            return taskCompletionRate_;
        }
        
        public void SetTaskCompletionRate(Double? value)
        {
            taskCompletionRate_ = value;
        }
        public Int32? GetFollowTaskQty()
        {
            return followTaskQty_;
        }
        
        public void SetFollowTaskQty(Int32? value)
        {
            followTaskQty_ = value;
        }
        public Int32? GetRequiredReachCustomerQry()
        {
            return requiredReachCustomerQry_;
        }
        
        public void SetRequiredReachCustomerQry(Int32? value)
        {
            requiredReachCustomerQry_ = value;
        }
        public Int32? GetSuccessReachCustomerQry()
        {
            return successReachCustomerQry_;
        }
        
        public void SetSuccessReachCustomerQry(Int32? value)
        {
            successReachCustomerQry_ = value;
        }
    }
}  
