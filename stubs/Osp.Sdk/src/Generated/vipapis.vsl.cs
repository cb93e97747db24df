// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace vipapis.vsl
{
    public class QueryWorkOrderDetailResponse
    {
        private List<WorkOrderAttachment> work_attachments_;
        public List<WorkOrderAttachment> GetWork_attachments() { return work_attachments_; }
        public void SetWork_attachments(List<WorkOrderAttachment> value) { work_attachments_ = value; }
        private List<WorkOrderGoods> work_goods_;
        public List<WorkOrderGoods> GetWork_goods() { return work_goods_; }
        public void SetWork_goods(List<WorkOrderGoods> value) { work_goods_ = value; }
        private List<WorkOrderRecheck> work_rechecks_;
        public List<WorkOrderRecheck> GetWork_rechecks() { return work_rechecks_; }
        public void SetWork_rechecks(List<WorkOrderRecheck> value) { work_rechecks_ = value; }
        private List<WorkOrderStep> work_steps_;
        public List<WorkOrderStep> GetWork_steps() { return work_steps_; }
        public void SetWork_steps(List<WorkOrderStep> value) { work_steps_ = value; }
        private WorkInfo work_info_;
        public WorkInfo GetWork_info() { return work_info_; }
        public void SetWork_info(WorkInfo value) { work_info_ = value; }
        private WorkOrder work_order_;
        public WorkOrder GetWork_order() { return work_order_; }
        public void SetWork_order(WorkOrder value) { work_order_ = value; }
    }

    public class WorkInfo { }
    public class WorkInfoHelper : ReflectiveSerializer<WorkInfo> { public static WorkInfoHelper OBJ = new WorkInfoHelper(); public static WorkInfoHelper getInstance() { return OBJ; } }

    public class WorkOrder { }
    public class WorkOrderHelper : ReflectiveSerializer<WorkOrder> { public static WorkOrderHelper OBJ = new WorkOrderHelper(); public static WorkOrderHelper getInstance() { return OBJ; } }

    public class WorkOrderAttachment { }
    public class WorkOrderAttachmentHelper : ReflectiveSerializer<WorkOrderAttachment> { public static WorkOrderAttachmentHelper OBJ = new WorkOrderAttachmentHelper(); public static WorkOrderAttachmentHelper getInstance() { return OBJ; } }

    public class WorkOrderGoods { }
    public class WorkOrderGoodsHelper : ReflectiveSerializer<WorkOrderGoods> { public static WorkOrderGoodsHelper OBJ = new WorkOrderGoodsHelper(); public static WorkOrderGoodsHelper getInstance() { return OBJ; } }

    public class WorkOrderInputAddition { }
    public class WorkOrderInputAdditionHelper : ReflectiveSerializer<WorkOrderInputAddition> { public static WorkOrderInputAdditionHelper OBJ = new WorkOrderInputAdditionHelper(); public static WorkOrderInputAdditionHelper getInstance() { return OBJ; } }

    public class WorkOrderInputAttachment { }
    public class WorkOrderInputAttachmentHelper : ReflectiveSerializer<WorkOrderInputAttachment> { public static WorkOrderInputAttachmentHelper OBJ = new WorkOrderInputAttachmentHelper(); public static WorkOrderInputAttachmentHelper getInstance() { return OBJ; } }

    public class WorkOrderRecheck { }
    public class WorkOrderRecheckHelper : ReflectiveSerializer<WorkOrderRecheck> { public static WorkOrderRecheckHelper OBJ = new WorkOrderRecheckHelper(); public static WorkOrderRecheckHelper getInstance() { return OBJ; } }

    public class WorkOrderStep { }
    public class WorkOrderStepHelper : ReflectiveSerializer<WorkOrderStep> { public static WorkOrderStepHelper OBJ = new WorkOrderStepHelper(); public static WorkOrderStepHelper getInstance() { return OBJ; } }
}
