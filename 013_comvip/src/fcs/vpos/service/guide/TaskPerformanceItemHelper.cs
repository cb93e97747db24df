/*
 * Serializes TaskPerformanceItem over an Osp.Sdk protocol. Read walks the fields by trimmed name
 * and reads the values by type. The two ids come as I64, the name as a string and the status as an
 * I32. The start and end times come as I64 values that TimeUtil turns into DateTime, followed by a
 * double amount and I32 counts. Unknown fields are skipped. Write emits the same eleven fields in
 * that order, leaving out null optional members, but throws ArgumentException when taskSatus,
 * taskStartTime or taskEndTime is null. Validate is empty on both paths, and the helper is shared
 * through getInstance.
 */
using System;  
using Osp.Sdk.Exception;  
using Osp.Sdk.Util;  
using Osp.Sdk.Protocol;  
using Osp.Sdk.Base;
namespace com.vip.fcs.vpos.service.guide  
{  
    public class TaskPerformanceItemHelper : TBeanSerializer<TaskPerformanceItem>
    {        
        /// <summary>
        /// Shared instance. The helper has no fields, so one object serves every call.
        /// </summary>
        public static TaskPerformanceItemHelper OBJ = new TaskPerformanceItemHelper();
        
        public static TaskPerformanceItemHelper getInstance()
        {
            return OBJ;
        }
        
        /// <summary>
        /// Fills the supplied item in place. Fields that do not appear keep their previous values,
        /// and nothing here requires the three fields that Write insists on.
        /// </summary>
        public void Read(TaskPerformanceItem structs, Protocol iprot)
        {
            String structBegin = iprot.ReadStructBegin();
            // A missing struct header means OspException, and nothing is read.
            if(structBegin != null)
            {
                while (true) 
                {
                    // A null name ends the field list and the loop.
                    String field = iprot.ReadFieldBegin();
                    if(field == null)
                    {
                        break;
                    }
                    // Stays true unless one of the eleven names below matches. If it stays true,
                    // the field is skipped.
                    bool needSkip = true;
                    if ("taskId".Equals(field.Trim()))
                    {
                        needSkip = false;
                        long taskId = iprot.ReadI64();  
                        structs.SetTaskId(taskId);
                    }
                    if ("taskName".Equals(field.Trim()))
                    {
                        needSkip = false;
                        String taskName = iprot.ReadString();  
                        structs.SetTaskName(taskName);
                    }
                    if ("taskSatus".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // Any I32 is accepted. No check limits the status to particular codes.
                        int taskSatus = iprot.ReadI32();  
                        structs.SetTaskSatus((int)taskSatus);
                    }
                    if ("taskStartTime".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // The wire carries an I64 that TimeUtil.FromUnixTime turns into a
                        // DateTime. Write reverses this with TimeUtil.ToUnixTime, so the two
                        // conversions must stay paired.
                        DateTime taskStartTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                        structs.SetTaskStartTime((DateTime)taskStartTime);
                    }
                    if ("taskEndTime".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // Same conversion as taskStartTime. Nothing here checks that the end falls
                        // after the start.
                        DateTime taskEndTime = TimeUtil.FromUnixTime(iprot.ReadI64());
                        structs.SetTaskEndTime((DateTime)taskEndTime);
                    }
                    if ("orderAmount".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Double orderAmount = iprot.ReadDouble();  
                        structs.SetOrderAmount(orderAmount);
                    }
                    if ("orderQty".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 orderQty = iprot.ReadI32();  
                        structs.SetOrderQty(orderQty);
                    }
                    if ("orderCustomerQty".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 orderCustomerQty = iprot.ReadI32();  
                        structs.SetOrderCustomerQty(orderCustomerQty);
                    }
                    if ("requiredReachCustomerQry".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 requiredReachCustomerQry = iprot.ReadI32();  
                        structs.SetRequiredReachCustomerQry(requiredReachCustomerQry);
                    }
                    if ("successReachCustomerQry".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 successReachCustomerQry = iprot.ReadI32();  
                        structs.SetSuccessReachCustomerQry(successReachCustomerQry);
                    }
                    if ("id".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // id is read as an I64 like taskId but stored separately.
                        long id = iprot.ReadI64();  
                        structs.SetId(id);
                    }
                    // Reached only for names outside the eleven known ones.
                    if(needSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    // Every field, read or skipped, is closed here.
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                
                // Validate is empty, so Read accepts an item missing its status or times, even
                // though Write would reject that item.
                Validate(structs);
            }
            else
            {
                throw new OspException();
            }
        }
        
        /// <summary>
        /// Checks run in field order as each field comes up. For example, a null taskStartTime
        /// throws after taskId, taskName and taskSatus have already been written to oprot.
        /// </summary>
        public void Write(TaskPerformanceItem structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            if(structs.GetTaskId() != null)
            {
                oprot.WriteFieldBegin("taskId");
                oprot.WriteI64((long)structs.GetTaskId());
                oprot.WriteFieldEnd();
            }
            if(structs.GetTaskName() != null)
            {
                oprot.WriteFieldBegin("taskName");
                oprot.WriteString(structs.GetTaskName());
                oprot.WriteFieldEnd();
            }
            // The first required field: a null status throws instead of being omitted.
            if(structs.GetTaskSatus() != null)
            {
                oprot.WriteFieldBegin("taskSatus");
                oprot.WriteI32((int)structs.GetTaskSatus());
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("taskSatus can not be null!");
            }
            if(structs.GetTaskStartTime() != null)
            {
                oprot.WriteFieldBegin("taskStartTime");
                // The DateTime is turned back into an I64 with TimeUtil.ToUnixTime, the inverse of
                // the FromUnixTime call in Read.
                oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetTaskStartTime()));
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("taskStartTime can not be null!");
            }
            if(structs.GetTaskEndTime() != null)
            {
                oprot.WriteFieldBegin("taskEndTime");
                oprot.WriteI64(TimeUtil.ToUnixTime((DateTime)structs.GetTaskEndTime()));
                oprot.WriteFieldEnd();
            }
            else
            {
                throw new ArgumentException("taskEndTime can not be null!");
            }
            // From here on, every field is optional again and is left out when null.
            if(structs.GetOrderAmount() != null)
            {
                oprot.WriteFieldBegin("orderAmount");
                oprot.WriteDouble((Double)structs.GetOrderAmount());
                oprot.WriteFieldEnd();
            }
            if(structs.GetOrderQty() != null)
            {
                oprot.WriteFieldBegin("orderQty");
                oprot.WriteI32((int)structs.GetOrderQty());
                oprot.WriteFieldEnd();
            }
            if(structs.GetOrderCustomerQty() != null)
            {
                oprot.WriteFieldBegin("orderCustomerQty");
                oprot.WriteI32((int)structs.GetOrderCustomerQty());
                oprot.WriteFieldEnd();
            }
            if(structs.GetRequiredReachCustomerQry() != null)
            {
                oprot.WriteFieldBegin("requiredReachCustomerQry");
                oprot.WriteI32((int)structs.GetRequiredReachCustomerQry());
                oprot.WriteFieldEnd();
            }
            if(structs.GetSuccessReachCustomerQry() != null)
            {
                oprot.WriteFieldBegin("successReachCustomerQry");
                oprot.WriteI32((int)structs.GetSuccessReachCustomerQry());
                oprot.WriteFieldEnd();
            }
            // The id goes last, after the counts. Read matches by name, so it does not depend on
            // this order.
            if(structs.GetId() != null)
            {
                oprot.WriteFieldBegin("id");
                oprot.WriteI64((long)structs.GetId());
                oprot.WriteFieldEnd();
            }
            // Ends the field list before the struct end. Read stops at the matching null field
            // name.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        /// <summary>
        /// Empty, so the required checks in Write are the only rule applied to an item.
        /// </summary>
        public void Validate(TaskPerformanceItem bean)
        {
        }
    }
}  
