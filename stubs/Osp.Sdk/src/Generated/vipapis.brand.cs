// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace vipapis.brand
{
    public class BrandInfo { }
    public class BrandInfoHelper : ReflectiveSerializer<BrandInfo> { public static BrandInfoHelper OBJ = new BrandInfoHelper(); public static BrandInfoHelper getInstance() { return OBJ; } }

    public class BrandStory { }
    public class BrandStoryHelper : ReflectiveSerializer<BrandStory> { public static BrandStoryHelper OBJ = new BrandStoryHelper(); public static BrandStoryHelper getInstance() { return OBJ; } }

    public class MultiGetBrandResponse { }
    public class MultiGetBrandResponseHelper : ReflectiveSerializer<MultiGetBrandResponse> { public static MultiGetBrandResponseHelper OBJ = new MultiGetBrandResponseHelper(); public static MultiGetBrandResponseHelper getInstance() { return OBJ; } }

    public class VendorBrandRelationShip { }
    public class VendorBrandRelationShipHelper : ReflectiveSerializer<VendorBrandRelationShip> { public static VendorBrandRelationShipHelper OBJ = new VendorBrandRelationShipHelper(); public static VendorBrandRelationShipHelper getInstance() { return OBJ; } }
}
