// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace vipapis.account
{
    public class EnterpriseAccountBatchUpdateRequest { }
    public class EnterpriseAccountBatchUpdateRequestHelper : ReflectiveSerializer<EnterpriseAccountBatchUpdateRequest> { public static EnterpriseAccountBatchUpdateRequestHelper OBJ = new EnterpriseAccountBatchUpdateRequestHelper(); public static EnterpriseAccountBatchUpdateRequestHelper getInstance() { return OBJ; } }

    public class EnterpriseAccountQueryRequest { }
    public class EnterpriseAccountQueryRequestHelper : ReflectiveSerializer<EnterpriseAccountQueryRequest> { public static EnterpriseAccountQueryRequestHelper OBJ = new EnterpriseAccountQueryRequestHelper(); public static EnterpriseAccountQueryRequestHelper getInstance() { return OBJ; } }

    public class EnterpriseAccountResponse { }
    public class EnterpriseAccountResponseHelper : ReflectiveSerializer<EnterpriseAccountResponse> { public static EnterpriseAccountResponseHelper OBJ = new EnterpriseAccountResponseHelper(); public static EnterpriseAccountResponseHelper getInstance() { return OBJ; } }

    public class EnterpriseAccountUpdateRequest { }
    public class EnterpriseAccountUpdateRequestHelper : ReflectiveSerializer<EnterpriseAccountUpdateRequest> { public static EnterpriseAccountUpdateRequestHelper OBJ = new EnterpriseAccountUpdateRequestHelper(); public static EnterpriseAccountUpdateRequestHelper getInstance() { return OBJ; } }

    public class EnterpriseAccountsApplyResponse { }
    public class EnterpriseAccountsApplyResponseHelper : ReflectiveSerializer<EnterpriseAccountsApplyResponse> { public static EnterpriseAccountsApplyResponseHelper OBJ = new EnterpriseAccountsApplyResponseHelper(); public static EnterpriseAccountsApplyResponseHelper getInstance() { return OBJ; } }

    public class EnterpriseOrderQueryRequest { }
    public class EnterpriseOrderQueryRequestHelper : ReflectiveSerializer<EnterpriseOrderQueryRequest> { public static EnterpriseOrderQueryRequestHelper OBJ = new EnterpriseOrderQueryRequestHelper(); public static EnterpriseOrderQueryRequestHelper getInstance() { return OBJ; } }

    public class EnterpriseOrderResponse { }
    public class EnterpriseOrderResponseHelper : ReflectiveSerializer<EnterpriseOrderResponse> { public static EnterpriseOrderResponseHelper OBJ = new EnterpriseOrderResponseHelper(); public static EnterpriseOrderResponseHelper getInstance() { return OBJ; } }
}
