// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.tms.vop.service
{
    public class StoreSendInfo { }
    public class StoreSendInfoHelper : ReflectiveSerializer<StoreSendInfo> { public static StoreSendInfoHelper OBJ = new StoreSendInfoHelper(); public static StoreSendInfoHelper getInstance() { return OBJ; } }

    public class WaybillAddressDto { }
    public class WaybillAddressDtoHelper : ReflectiveSerializer<WaybillAddressDto> { public static WaybillAddressDtoHelper OBJ = new WaybillAddressDtoHelper(); public static WaybillAddressDtoHelper getInstance() { return OBJ; } }

    public class WaybillBalanceQueryRequest { }
    public class WaybillBalanceQueryRequestHelper : ReflectiveSerializer<WaybillBalanceQueryRequest> { public static WaybillBalanceQueryRequestHelper OBJ = new WaybillBalanceQueryRequestHelper(); public static WaybillBalanceQueryRequestHelper getInstance() { return OBJ; } }

    public class WaybillBalanceQueryResponse { }
    public class WaybillBalanceQueryResponseHelper : ReflectiveSerializer<WaybillBalanceQueryResponse> { public static WaybillBalanceQueryResponseHelper OBJ = new WaybillBalanceQueryResponseHelper(); public static WaybillBalanceQueryResponseHelper getInstance() { return OBJ; } }

    public class WaybillContractApplyRequest { }
    public class WaybillContractApplyRequestHelper : ReflectiveSerializer<WaybillContractApplyRequest> { public static WaybillContractApplyRequestHelper OBJ = new WaybillContractApplyRequestHelper(); public static WaybillContractApplyRequestHelper getInstance() { return OBJ; } }

    public class WaybillContractCancelRequest { }
    public class WaybillContractCancelRequestHelper : ReflectiveSerializer<WaybillContractCancelRequest> { public static WaybillContractCancelRequestHelper OBJ = new WaybillContractCancelRequestHelper(); public static WaybillContractCancelRequestHelper getInstance() { return OBJ; } }

    public class WaybillContractCompleteRequest { }
    public class WaybillContractCompleteRequestHelper : ReflectiveSerializer<WaybillContractCompleteRequest> { public static WaybillContractCompleteRequestHelper OBJ = new WaybillContractCompleteRequestHelper(); public static WaybillContractCompleteRequestHelper getInstance() { return OBJ; } }

    public class WaybillContractFeedbackRequest { }
    public class WaybillContractFeedbackRequestHelper : ReflectiveSerializer<WaybillContractFeedbackRequest> { public static WaybillContractFeedbackRequestHelper OBJ = new WaybillContractFeedbackRequestHelper(); public static WaybillContractFeedbackRequestHelper getInstance() { return OBJ; } }

    public class WaybillContractQueryRequest { }
    public class WaybillContractQueryRequestHelper : ReflectiveSerializer<WaybillContractQueryRequest> { public static WaybillContractQueryRequestHelper OBJ = new WaybillContractQueryRequestHelper(); public static WaybillContractQueryRequestHelper getInstance() { return OBJ; } }

    public class WaybillContractQueryResponse { }
    public class WaybillContractQueryResponseHelper : ReflectiveSerializer<WaybillContractQueryResponse> { public static WaybillContractQueryResponseHelper OBJ = new WaybillContractQueryResponseHelper(); public static WaybillContractQueryResponseHelper getInstance() { return OBJ; } }

    public class WaybillCustDto { }
    public class WaybillCustDtoHelper : ReflectiveSerializer<WaybillCustDto> { public static WaybillCustDtoHelper OBJ = new WaybillCustDtoHelper(); public static WaybillCustDtoHelper getInstance() { return OBJ; } }

    public class WaybillPackageDto { }
    public class WaybillPackageDtoHelper : ReflectiveSerializer<WaybillPackageDto> { public static WaybillPackageDtoHelper OBJ = new WaybillPackageDtoHelper(); public static WaybillPackageDtoHelper getInstance() { return OBJ; } }

    public class WaybillProductDto { }
    public class WaybillProductDtoHelper : ReflectiveSerializer<WaybillProductDto> { public static WaybillProductDtoHelper OBJ = new WaybillProductDtoHelper(); public static WaybillProductDtoHelper getInstance() { return OBJ; } }

    public class WaybillProductInfo { }
    public class WaybillProductInfoHelper : ReflectiveSerializer<WaybillProductInfo> { public static WaybillProductInfoHelper OBJ = new WaybillProductInfoHelper(); public static WaybillProductInfoHelper getInstance() { return OBJ; } }
}
