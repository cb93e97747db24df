// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.vis.problemorder.service
{
    public class CancelWorkOrderRequestForVop { }
    public class CancelWorkOrderRequestForVopHelper : ReflectiveSerializer<CancelWorkOrderRequestForVop> { public static CancelWorkOrderRequestForVopHelper OBJ = new CancelWorkOrderRequestForVopHelper(); public static CancelWorkOrderRequestForVopHelper getInstance() { return OBJ; } }

    public class CreateJitOrderAbnormalRequestForVop { }
    public class CreateJitOrderAbnormalRequestForVopHelper : ReflectiveSerializer<CreateJitOrderAbnormalRequestForVop> { public static CreateJitOrderAbnormalRequestForVopHelper OBJ = new CreateJitOrderAbnormalRequestForVopHelper(); public static CreateJitOrderAbnormalRequestForVopHelper getInstance() { return OBJ; } }

    public class CreateJitOrderAbnormalResponseForVop { }
    public class CreateJitOrderAbnormalResponseForVopHelper : ReflectiveSerializer<CreateJitOrderAbnormalResponseForVop> { public static CreateJitOrderAbnormalResponseForVopHelper OBJ = new CreateJitOrderAbnormalResponseForVopHelper(); public static CreateJitOrderAbnormalResponseForVopHelper getInstance() { return OBJ; } }

    public class CreateJitSendGoodsAbnormalRequestForVop { }
    public class CreateJitSendGoodsAbnormalRequestForVopHelper : ReflectiveSerializer<CreateJitSendGoodsAbnormalRequestForVop> { public static CreateJitSendGoodsAbnormalRequestForVopHelper OBJ = new CreateJitSendGoodsAbnormalRequestForVopHelper(); public static CreateJitSendGoodsAbnormalRequestForVopHelper getInstance() { return OBJ; } }

    public class CreateJitSendGoodsAbnormalResponseForVop { }
    public class CreateJitSendGoodsAbnormalResponseForVopHelper : ReflectiveSerializer<CreateJitSendGoodsAbnormalResponseForVop> { public static CreateJitSendGoodsAbnormalResponseForVopHelper OBJ = new CreateJitSendGoodsAbnormalResponseForVopHelper(); public static CreateJitSendGoodsAbnormalResponseForVopHelper getInstance() { return OBJ; } }

    public class CreateJitxCollectAbnormalRequestForVop { }
    public class CreateJitxCollectAbnormalRequestForVopHelper : ReflectiveSerializer<CreateJitxCollectAbnormalRequestForVop> { public static CreateJitxCollectAbnormalRequestForVopHelper OBJ = new CreateJitxCollectAbnormalRequestForVopHelper(); public static CreateJitxCollectAbnormalRequestForVopHelper getInstance() { return OBJ; } }

    public class CreateJitxCollectAbnormalResponseForVop { }
    public class CreateJitxCollectAbnormalResponseForVopHelper : ReflectiveSerializer<CreateJitxCollectAbnormalResponseForVop> { public static CreateJitxCollectAbnormalResponseForVopHelper OBJ = new CreateJitxCollectAbnormalResponseForVopHelper(); public static CreateJitxCollectAbnormalResponseForVopHelper getInstance() { return OBJ; } }

    public class CreateJitxOrderAbnormalRequestForVop { }
    public class CreateJitxOrderAbnormalRequestForVopHelper : ReflectiveSerializer<CreateJitxOrderAbnormalRequestForVop> { public static CreateJitxOrderAbnormalRequestForVopHelper OBJ = new CreateJitxOrderAbnormalRequestForVopHelper(); public static CreateJitxOrderAbnormalRequestForVopHelper getInstance() { return OBJ; } }

    public class CreateJitxOrderAbnormalResponseForVop { }
    public class CreateJitxOrderAbnormalResponseForVopHelper : ReflectiveSerializer<CreateJitxOrderAbnormalResponseForVop> { public static CreateJitxOrderAbnormalResponseForVopHelper OBJ = new CreateJitxOrderAbnormalResponseForVopHelper(); public static CreateJitxOrderAbnormalResponseForVopHelper getInstance() { return OBJ; } }

    public class CreateJitxSendGoodsAbnormalRequestForVop { }
    public class CreateJitxSendGoodsAbnormalRequestForVopHelper : ReflectiveSerializer<CreateJitxSendGoodsAbnormalRequestForVop> { public static CreateJitxSendGoodsAbnormalRequestForVopHelper OBJ = new CreateJitxSendGoodsAbnormalRequestForVopHelper(); public static CreateJitxSendGoodsAbnormalRequestForVopHelper getInstance() { return OBJ; } }

    public class CreateJitxSendGoodsAbnormalResponseForVop { }
    public class CreateJitxSendGoodsAbnormalResponseForVopHelper : ReflectiveSerializer<CreateJitxSendGoodsAbnormalResponseForVop> { public static CreateJitxSendGoodsAbnormalResponseForVopHelper OBJ = new CreateJitxSendGoodsAbnormalResponseForVopHelper(); public static CreateJitxSendGoodsAbnormalResponseForVopHelper getInstance() { return OBJ; } }

    public class GenericResponseForVop { }
    public class GenericResponseForVopHelper : ReflectiveSerializer<GenericResponseForVop> { public static GenericResponseForVopHelper OBJ = new GenericResponseForVopHelper(); public static GenericResponseForVopHelper getInstance() { return OBJ; } }

    public interface ProblemOrderAbnormalReportServiceForVop
    {
        com.vip.vis.problemorder.service.GenericResponseForVop cancelWorkOrderForVop(com.vip.vis.problemorder.service.CancelWorkOrderRequestForVop param_);
        com.vip.vis.problemorder.service.CreateJitxCollectAbnormalResponseForVop createCollectAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxCollectAbnormalRequestForVop param_);
        com.vip.vis.problemorder.service.CreateJitOrderAbnormalResponseForVop createOrderAbnoramlJitForVop(com.vip.vis.problemorder.service.CreateJitOrderAbnormalRequestForVop param_);
        com.vip.vis.problemorder.service.CreateJitxOrderAbnormalResponseForVop createOrderAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxOrderAbnormalRequestForVop param_);
        com.vip.vis.problemorder.service.CreateJitSendGoodsAbnormalResponseForVop createSendGoodsAbnoramlJitForVop(com.vip.vis.problemorder.service.CreateJitSendGoodsAbnormalRequestForVop param_);
        com.vip.vis.problemorder.service.CreateJitxSendGoodsAbnormalResponseForVop createSendGoodsAbnoramlJitxForVop(com.vip.vis.problemorder.service.CreateJitxSendGoodsAbnormalRequestForVop param_);
        com.vip.hermes.core.health.CheckResult healthCheck();
        com.vip.vis.problemorder.service.ProblemOrderCategoryModelForVopResponse listCategory4WorkOrderForVop(com.vip.vis.problemorder.service.ProblemOrderCategoryParamForVop param_);
        com.vip.vis.problemorder.service.QueryDetailResponseForVop queryDetailForVop(com.vip.vis.problemorder.service.QueryDetailRequestForVop param_);
        com.vip.vis.problemorder.service.QueryListResponseForVop queryListForVop(com.vip.vis.problemorder.service.QueryListRequestForVop param_);
    }

    public class ProblemOrderCategoryModelForVopResponse { }
    public class ProblemOrderCategoryModelForVopResponseHelper : ReflectiveSerializer<ProblemOrderCategoryModelForVopResponse> { public static ProblemOrderCategoryModelForVopResponseHelper OBJ = new ProblemOrderCategoryModelForVopResponseHelper(); public static ProblemOrderCategoryModelForVopResponseHelper getInstance() { return OBJ; } }

    public class ProblemOrderCategoryParamForVop { }
    public class ProblemOrderCategoryParamForVopHelper : ReflectiveSerializer<ProblemOrderCategoryParamForVop> { public static ProblemOrderCategoryParamForVopHelper OBJ = new ProblemOrderCategoryParamForVopHelper(); public static ProblemOrderCategoryParamForVopHelper getInstance() { return OBJ; } }

    public class QueryDetailRequestForVop { }
    public class QueryDetailRequestForVopHelper : ReflectiveSerializer<QueryDetailRequestForVop> { public static QueryDetailRequestForVopHelper OBJ = new QueryDetailRequestForVopHelper(); public static QueryDetailRequestForVopHelper getInstance() { return OBJ; } }

    public class QueryDetailResponseForVop { }
    public class QueryDetailResponseForVopHelper : ReflectiveSerializer<QueryDetailResponseForVop> { public static QueryDetailResponseForVopHelper OBJ = new QueryDetailResponseForVopHelper(); public static QueryDetailResponseForVopHelper getInstance() { return OBJ; } }

    public class QueryListRequestForVop { }
    public class QueryListRequestForVopHelper : ReflectiveSerializer<QueryListRequestForVop> { public static QueryListRequestForVopHelper OBJ = new QueryListRequestForVopHelper(); public static QueryListRequestForVopHelper getInstance() { return OBJ; } }

    public class QueryListResponseForVop { }
    public class QueryListResponseForVopHelper : ReflectiveSerializer<QueryListResponseForVop> { public static QueryListResponseForVopHelper OBJ = new QueryListResponseForVopHelper(); public static QueryListResponseForVopHelper getInstance() { return OBJ; } }
}
