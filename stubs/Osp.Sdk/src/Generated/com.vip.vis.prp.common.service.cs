// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.vis.prp.common.service
{
    public class ActualReceivedDetailRequest
    {
    }

    public class ActualReceivedDetailRequestHelper : ReflectiveSerializer<ActualReceivedDetailRequest>
    {
        public static ActualReceivedDetailRequestHelper OBJ = new ActualReceivedDetailRequestHelper();
        public static ActualReceivedDetailRequestHelper getInstance() { return OBJ; }
    }

    public class ActualReceivedDetailResponse
    {
    }

    public class ActualReceivedDetailResponseHelper : ReflectiveSerializer<ActualReceivedDetailResponse>
    {
        public static ActualReceivedDetailResponseHelper OBJ = new ActualReceivedDetailResponseHelper();
        public static ActualReceivedDetailResponseHelper getInstance() { return OBJ; }
    }

    public class CancelShipmentParam
    {
    }

    public class CancelShipmentParamHelper : ReflectiveSerializer<CancelShipmentParam>
    {
        public static CancelShipmentParamHelper OBJ = new CancelShipmentParamHelper();
        public static CancelShipmentParamHelper getInstance() { return OBJ; }
    }

    public class PageInfo
    {
    }

    public class PageInfoHelper : ReflectiveSerializer<PageInfo>
    {
        public static PageInfoHelper OBJ = new PageInfoHelper();
        public static PageInfoHelper getInstance() { return OBJ; }
    }

    public class PageParam
    {
    }

    public class PageParamHelper : ReflectiveSerializer<PageParam>
    {
        public static PageParamHelper OBJ = new PageParamHelper();
        public static PageParamHelper getInstance() { return OBJ; }
    }

    public class ShipmentLogResponse
    {
    }

    public class ShipmentLogResponseHelper : ReflectiveSerializer<ShipmentLogResponse>
    {
        public static ShipmentLogResponseHelper OBJ = new ShipmentLogResponseHelper();
        public static ShipmentLogResponseHelper getInstance() { return OBJ; }
    }

    public class UpdateShipmentParam
    {
    }

    public class UpdateShipmentParamHelper : ReflectiveSerializer<UpdateShipmentParam>
    {
        public static UpdateShipmentParamHelper OBJ = new UpdateShipmentParamHelper();
        public static UpdateShipmentParamHelper getInstance() { return OBJ; }
    }
}
