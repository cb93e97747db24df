// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.top.deliveryorder.bizservice
{
    public class OrderCancelRequestDTO { }
    public class OrderCancelRequestDTOHelper : ReflectiveSerializer<OrderCancelRequestDTO> { public static OrderCancelRequestDTOHelper OBJ = new OrderCancelRequestDTOHelper(); public static OrderCancelRequestDTOHelper getInstance() { return OBJ; } }

    public class OrderCancelResponseDTO { }
    public class OrderCancelResponseDTOHelper : ReflectiveSerializer<OrderCancelResponseDTO> { public static OrderCancelResponseDTOHelper OBJ = new OrderCancelResponseDTOHelper(); public static OrderCancelResponseDTOHelper getInstance() { return OBJ; } }
}
