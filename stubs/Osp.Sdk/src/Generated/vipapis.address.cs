// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace vipapis.address
{
    public class FullAddress { }
    public class FullAddressHelper : ReflectiveSerializer<FullAddress> { public static FullAddressHelper OBJ = new FullAddressHelper(); public static FullAddressHelper getInstance() { return OBJ; } }

    public class ProvinceWarehouse { }
    public class ProvinceWarehouseHelper : ReflectiveSerializer<ProvinceWarehouse> { public static ProvinceWarehouseHelper OBJ = new ProvinceWarehouseHelper(); public static ProvinceWarehouseHelper getInstance() { return OBJ; } }
}
