/*
 * Describes one task's performance record: identifiers and a name, a status code, start and end
 * times, an order amount and counts, and reach targets and results. Every member is a nullable
 * private field behind a plain get and set pair with no checks. Status and the two times are
 * required only by TaskPerformanceItemHelper when it writes, and a null in any of them makes it
 * throw.
 */
using System;  


namespace com.vip.fcs.vpos.service.guide  
{  
    public class TaskPerformanceItem    
    {        
        /// <summary>
        /// Task identifier as a nullable long. The helper writes it only when it is set.
        /// </summary>
        private System.Nullable<long> taskId_;
        private String taskName_;
        /// <summary>
        /// The name taskSatus is also the wire field name used by TaskPerformanceItemHelper, so
        /// renaming it here alone would stop the match. That helper's Write throws
        /// ArgumentException when this is null, so an item can only be sent with a status value.
        /// </summary>
        private System.Nullable<int> taskSatus_;
        /// <summary>
        /// The helper converts this to and from an I64 through TimeUtil. Both this and taskEndTime
        /// must be set before the item is written.
        /// </summary>
        private System.Nullable<System.DateTime> taskStartTime_;
        private System.Nullable<System.DateTime> taskEndTime_;
        private Double? orderAmount_;
        private Int32? orderQty_;
        private Int32? orderCustomerQty_;
        /// <summary>
        /// Names ending in Qry are kept as they stand, and they also serve as the field names on
        /// the wire.
        /// </summary>
        private Int32? requiredReachCustomerQry_;
        private Int32? successReachCustomerQry_;
        /// <summary>
        /// A second long identifier, separate from taskId. Like taskId, the helper writes it only
        /// when it has a value.
        /// </summary>
        private System.Nullable<long> id_;
        
        public System.Nullable<long> GetTaskId()
        {
            return taskId_;
        }
        
        public void SetTaskId(System.Nullable<long> value)
        {
            taskId_ = value;
        }
        public String GetTaskName()
        {
            return taskName_;
        }
        
        public void SetTaskName(String value)
        {
            taskName_ = value;
        }
        /**
        * 日期退货 null 无任务 0 已完成 1 未完成
        */
        public System.Nullable<int> GetTaskSatus()
        {
            return taskSatus_;
        }
        
        /**
        * 日期退货 null 无任务 0 已完成 1 未完成
        */
        public void SetTaskSatus(System.Nullable<int> value)
        {
            taskSatus_ = value;
        }
        /**
        * 任务开始时间
        */
        public System.Nullable<System.DateTime> GetTaskStartTime()
        {
            return taskStartTime_;
        }
        
        /**
        * 任务开始时间
        */
        public void SetTaskStartTime(System.Nullable<System.DateTime> value)
        {
            taskStartTime_ = value;
        }
        /**
        * 任务结束时间
        */
        public System.Nullable<System.DateTime> GetTaskEndTime()
        {
            return taskEndTime_;
        }
        
        /**
        * 任务结束时间
        */
        public void SetTaskEndTime(System.Nullable<System.DateTime> value)
        {
            taskEndTime_ = value;
        }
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
        public System.Nullable<long> GetId()
        {
            return id_;
        }
        
        public void SetId(System.Nullable<long> value)
        {
            id_ = value;
        }
    }
}  
