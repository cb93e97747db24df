/*
 * Converts a QueryWorkOrderDetailResponse to and from an Osp protocol stream, matching fields by
 * name. Read walks the incoming fields one at a time. It passes each nested object, and each
 * element of the four lists, to that type's helper singleton, and it skips any name it does not
 * recognise. Write emits every non-null member in a fixed order and closes with a field stop.
 * Validate runs after reading and before writing. No member is required in either direction, so a
 * response with nothing set writes as an empty struct.
 */
using System;
using System.Collections.Generic;
using Osp.Sdk.Protocol;
using Osp.Sdk.Base;
using Osp.Sdk.Exception;
namespace vipapis.vsl{
    public class QueryWorkOrderDetailResponseHelper : Osp.Sdk.Base.TBeanSerializer<QueryWorkOrderDetailResponse>
    {

        /// <summary>
        /// Shared instance handed out by getInstance. The helper keeps no state of its own, so one
        /// object serves every call, and the nested helpers used below are reached the same way.
        /// </summary>
        public static QueryWorkOrderDetailResponseHelper OBJ = new QueryWorkOrderDetailResponseHelper();

        public static QueryWorkOrderDetailResponseHelper getInstance()
        {
            return OBJ;
        }

        /// <summary>
        /// Fills the caller's object in place instead of returning a new one. Fields may arrive in
        /// any order. A name that appears twice is read twice, and the later value replaces the
        /// earlier one through the setter.
        /// </summary>
        public void Read(QueryWorkOrderDetailResponse structs, Osp.Sdk.Protocol.Protocol iprot)
        {
            string schemeField;
            schemeField = iprot.ReadStructBegin();
            // A null struct start means there is nothing to read, and it ends in the OspException
            // in the else branch without touching structs.
            if (schemeField != null)
            {
                while (true)
                {
                    string field = iprot.ReadFieldBegin();
                    // A null field name marks the end of the struct's fields and leaves the loop.
                    if (field == null)
                    {
                        break;
                    }
                    // This stays true only when the name matches none of the checks below, so that
                    // field's value is skipped instead of being left unread in the stream.
                    bool isOptional = true;

                    // Names are compared after Trim, so a wire name with surrounding whitespace
                    // still matches. The nested object is built fresh and filled by its own helper
                    // before it is stored.
                    if ("work_info".Equals(field.Trim()))
                    {
                        isOptional = false;
                    WorkInfo work_info = new WorkInfo();
						WorkInfoHelper.getInstance().Read(work_info, iprot);
                        structs.SetWork_info((WorkInfo)work_info);
						
                    }

                    if ("work_order".Equals(field.Trim()))
                    {
                        isOptional = false;
                    WorkOrder work_order = new WorkOrder();
						WorkOrderHelper.getInstance().Read(work_order, iprot);
                        structs.SetWork_order((WorkOrder)work_order);
						
                    }

                    if ("work_attachments".Equals(field.Trim()))
                    {
                        isOptional = false;
                        // The list exists before any element is read, so a list field that arrives
                        // with no elements still sets an empty, non-null list.
                        List<WorkOrderAttachment> work_attachments = new List<WorkOrderAttachment>();
						iprot.ReadListBegin();
                        // No element count is read. The loop keeps reading elements until the
                        // element helper throws, and that exception is what ends the list before
                        // ReadListEnd closes it. Elements read before that point are kept.
                        while (true)
                        {
                            try{
									WorkOrderAttachment _item0 = new WorkOrderAttachment();
                        			WorkOrderAttachmentHelper.getInstance().Read(_item0, iprot);

                                    work_attachments.Add(_item0);
                            }
                            catch (Exception e)
                            {
                                break;
                            }
                        }
                        iprot.ReadListEnd();

                        structs.SetWork_attachments(work_attachments);
                    }

                    if ("work_goods".Equals(field.Trim()))
                    {
                        isOptional = false;
                        // Same list pattern as work_attachments, with goods elements read by their
                        // own helper.
                        List<WorkOrderGoods> work_goods = new List<WorkOrderGoods>();
						iprot.ReadListBegin();
                        while (true)
                        {
                            try{
									WorkOrderGoods _item1 = new WorkOrderGoods();
                        			WorkOrderGoodsHelper.getInstance().Read(_item1, iprot);

                                    work_goods.Add(_item1);
                            }
                            catch (Exception e)
                            {
                                break;
                            }
                        }
                        iprot.ReadListEnd();

                        structs.SetWork_goods(work_goods);
                    }

                    if ("work_rechecks".Equals(field.Trim()))
                    {
                        isOptional = false;
                        List<WorkOrderRecheck> work_rechecks = new List<WorkOrderRecheck>();
						iprot.ReadListBegin();
                        while (true)
                        {
                            try{
									WorkOrderRecheck _item2 = new WorkOrderRecheck();
                        			WorkOrderRecheckHelper.getInstance().Read(_item2, iprot);

                                    work_rechecks.Add(_item2);
                            }
                            catch (Exception e)
                            {
                                break;
                            }
                        }
                        iprot.ReadListEnd();

                        structs.SetWork_rechecks(work_rechecks);
                    }

                    // Same list pattern again; steps are stored in the order they arrive.
                    if ("work_steps".Equals(field.Trim()))
                    {
                        isOptional = false;
                        List<WorkOrderStep> work_steps = new List<WorkOrderStep>();
						iprot.ReadListBegin();
                        while (true)
                        {
                            try{
									WorkOrderStep _item3 = new WorkOrderStep();
                        			WorkOrderStepHelper.getInstance().Read(_item3, iprot);

                                    work_steps.Add(_item3);
                            }
                            catch (Exception e)
                            {
                                break;
                            }
                        }
                        iprot.ReadListEnd();

                        structs.SetWork_steps(work_steps);
                    }

                    // For an unrecognised field, its value is skipped so that the next
                    // ReadFieldBegin starts at the following field name.
                    if (isOptional)
                    {
                        ProtocolUtil.skip(iprot);
                    }
                    // Runs for matched and skipped fields alike, closing every field whose begin
                    // returned a name.
                    iprot.ReadFieldEnd();
                }
                iprot.ReadStructEnd();

                // Runs only once the whole struct has been consumed and every recognised field has
                // been set.
                Validate(structs);
            }
            else
            {
                throw new OspException();
            }
        }

        /// <summary>
        /// A null member is left out of the output entirely, while an empty list still writes its
        /// field with no elements. For example, work_goods set to an empty list produces a
        /// work_goods field, but work_goods left null produces nothing.
        /// </summary>
        public void Write(QueryWorkOrderDetailResponse structs, Protocol oprot)
        {
            Validate(structs);
            oprot.WriteStructBegin();
            // The nested object is written by its own helper between this field's begin and end
            // markers.
            if (structs.GetWork_info() !=null){
                oprot.WriteFieldBegin("work_info");
                WorkInfoHelper.getInstance().Write(structs.GetWork_info(), oprot);
                oprot.WriteFieldEnd();
            }

            if (structs.GetWork_order() !=null){
                oprot.WriteFieldBegin("work_order");
                WorkOrderHelper.getInstance().Write(structs.GetWork_order(), oprot);
                oprot.WriteFieldEnd();
            }

            if (structs.GetWork_attachments() !=null){
                oprot.WriteFieldBegin("work_attachments");
                oprot.WriteListBegin();
                // Elements are written in list order, each by the element helper. No count is
                // written, and Read does not expect one.
                foreach (WorkOrderAttachment _item0 in structs.GetWork_attachments())
                {
                    WorkOrderAttachmentHelper.getInstance().Write(_item0, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }

            if (structs.GetWork_goods() !=null){
                oprot.WriteFieldBegin("work_goods");
                oprot.WriteListBegin();
                foreach (WorkOrderGoods _item1 in structs.GetWork_goods())
                {
                    WorkOrderGoodsHelper.getInstance().Write(_item1, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }

            if (structs.GetWork_rechecks() !=null){
                oprot.WriteFieldBegin("work_rechecks");
                oprot.WriteListBegin();
                foreach (WorkOrderRecheck _item2 in structs.GetWork_rechecks())
                {
                    WorkOrderRecheckHelper.getInstance().Write(_item2, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }

            if (structs.GetWork_steps() !=null){
                oprot.WriteFieldBegin("work_steps");
                oprot.WriteListBegin();
                foreach (WorkOrderStep _item3 in structs.GetWork_steps())
                {
                    WorkOrderStepHelper.getInstance().Write(_item3, oprot);
                }
                oprot.WriteListEnd();
                oprot.WriteFieldEnd();
            }
            // Closes the field list before the struct ends. It is written even when no member was
            // set.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }

        /// <summary>
        /// Called after Read and before Write. Its body adds no checks, so no field is required in
        /// either direction.
        /// </summary>
        public void Validate(QueryWorkOrderDetailResponse bean)
        {

        }

    }
}
