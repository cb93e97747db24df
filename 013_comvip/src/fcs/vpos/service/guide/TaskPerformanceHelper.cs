/*
 * Moves TaskPerformance values across an Osp.Sdk protocol. Read loops over the incoming fields and
 * compares each trimmed name with the ten known names. It reads a double for orderAmount and
 * taskCompletionRate and an I32 for the other eight, then stores the value through the matching
 * setter. Unknown names go to ProtocolUtil.skip. Write follows the same order and writes a field
 * only when its getter is non-null. PersonalPerformanceRespHelper calls this helper for its
 * taskPerformance field, and both directions pass through the empty Validate.
 */
using System;  
using Osp.Sdk.Exception;  
using Osp.Sdk.Util;  
using Osp.Sdk.Protocol;  
using Osp.Sdk.Base;
namespace com.vip.fcs.vpos.service.guide  
{  
    public class TaskPerformanceHelper : TBeanSerializer<TaskPerformance>
    {        
        /// <summary>
        /// Single shared instance reached through getInstance. Nested readers such as
        /// PersonalPerformanceRespHelper use it rather than creating their own.
        /// </summary>
        public static TaskPerformanceHelper OBJ = new TaskPerformanceHelper();
        
        public static TaskPerformanceHelper getInstance()
        {
            return OBJ;
        }
        
        /// <summary>
        /// Fills the passed object in place and returns nothing. When nested, the caller has
        /// already created the empty TaskPerformance and keeps reading from the same iprot
        /// afterwards.
        /// </summary>
        public void Read(TaskPerformance structs, Protocol iprot)
        {
            String structBegin = iprot.ReadStructBegin();
            // A null header makes Read throw OspException before any field is touched.
            if(structBegin != null)
            {
                while (true) 
                {
                    // Returns null once the fields run out, which is the loop's normal exit.
                    String field = iprot.ReadFieldBegin();
                    if(field == null)
                    {
                        break;
                    }
                    // Remains true when no name below matches, marking the field for skipping.
                    bool needSkip = true;
                    // Trim lets a name with surrounding whitespace still match. Matching is
                    // case-sensitive, because String.Equals on strings compares ordinally.
                    if ("orderAmount".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // Read as a non-nullable double and wrapped by the setter, so a field that
                        // arrives always ends up with a value.
                        Double orderAmount = iprot.ReadDouble();  
                        structs.SetOrderAmount(orderAmount);
                    }
                    if ("orderQty".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // Integer fields are read with ReadI32, and Write uses WriteI32 for the
                        // same names. The two sides must stay paired for the values to decode.
                        Int32 orderQty = iprot.ReadI32();  
                        structs.SetOrderQty(orderQty);
                    }
                    if ("orderCustomerQty".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 orderCustomerQty = iprot.ReadI32();  
                        structs.SetOrderCustomerQty(orderCustomerQty);
                    }
                    if ("uv".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 uv = iprot.ReadI32();  
                        structs.SetUv(uv);
                    }
                    if ("transferCustomerQty".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 transferCustomerQty = iprot.ReadI32();  
                        structs.SetTransferCustomerQty(transferCustomerQty);
                    }
                    if ("newSvipQty".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 newSvipQty = iprot.ReadI32();  
                        structs.SetNewSvipQty(newSvipQty);
                    }
                    if ("taskCompletionRate".Equals(field.Trim()))
                    {
                        needSkip = false;
                        // The second double field. Like orderAmount, it pairs with WriteDouble in
                        // Write.
                        Double taskCompletionRate = iprot.ReadDouble();  
                        structs.SetTaskCompletionRate(taskCompletionRate);
                    }
                    if ("followTaskQty".Equals(field.Trim()))
                    {
                        needSkip = false;
                        Int32 followTaskQty = iprot.ReadI32();  
                        structs.SetFollowTaskQty(followTaskQty);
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
                    // Reached only with needSkip still true, meaning the field name is none of the
                    // ten above.
                    if(needSkip)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    // Closes the field whether it was stored or skipped.
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();
                
                // Validate is empty, so a TaskPerformance with every field missing is accepted.
                Validate(structs);
            }
            else
            {
                throw new OspException();
            }
        }
        
        /// <summary>
        /// Every field is optional. Nothing here throws for a null member, unlike the
        /// required-field checks in StorePerformanceReqHelper.
        /// </summary>
        public void Write(TaskPerformance structs, Protocol oprot)
        {
            Validate(structs);
            
            oprot.WriteStructBegin();
            if(structs.GetOrderAmount() != null)
            {
                oprot.WriteFieldBegin("orderAmount");
                // The cast unwraps the nullable double, and it cannot throw here because the null
                // check above has already run.
                oprot.WriteDouble((Double)structs.GetOrderAmount());
                oprot.WriteFieldEnd();
            }
            if(structs.GetOrderQty() != null)
            {
                oprot.WriteFieldBegin("orderQty");
                // Each Int32? is unwrapped with an int cast after its null check. For example, an
                // orderQty of 3 is written as the I32 3, while a null orderQty writes no field at
                // all.
                oprot.WriteI32((int)structs.GetOrderQty());
                oprot.WriteFieldEnd();
            }
            if(structs.GetOrderCustomerQty() != null)
            {
                oprot.WriteFieldBegin("orderCustomerQty");
                oprot.WriteI32((int)structs.GetOrderCustomerQty());
                oprot.WriteFieldEnd();
            }
            if(structs.GetUv() != null)
            {
                oprot.WriteFieldBegin("uv");
                oprot.WriteI32((int)structs.GetUv());
                oprot.WriteFieldEnd();
            }
            if(structs.GetTransferCustomerQty() != null)
            {
                oprot.WriteFieldBegin("transferCustomerQty");
                oprot.WriteI32((int)structs.GetTransferCustomerQty());
                oprot.WriteFieldEnd();
            }
            if(structs.GetNewSvipQty() != null)
            {
                oprot.WriteFieldBegin("newSvipQty");
                oprot.WriteI32((int)structs.GetNewSvipQty());
                oprot.WriteFieldEnd();
            }
            if(structs.GetTaskCompletionRate() != null)
            {
                oprot.WriteFieldBegin("taskCompletionRate");
                oprot.WriteDouble((Double)structs.GetTaskCompletionRate());
                oprot.WriteFieldEnd();
            }
            if(structs.GetFollowTaskQty() != null)
            {
                oprot.WriteFieldBegin("followTaskQty");
                oprot.WriteI32((int)structs.GetFollowTaskQty());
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
            // The field stop ends the field list. Read's loop ends where ReadFieldBegin gives back
            // null.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
        
        /// <summary>
        /// No checks, so any values, including negative counts, pass through both Read and Write.
        /// </summary>
        public void Validate(TaskPerformance bean)
        {
        }
    }
}  
