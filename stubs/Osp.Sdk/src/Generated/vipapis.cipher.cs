// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace vipapis.cipher
{
    public class DecryptDataRequest { }
    public class DecryptDataRequestHelper : ReflectiveSerializer<DecryptDataRequest> { public static DecryptDataRequestHelper OBJ = new DecryptDataRequestHelper(); public static DecryptDataRequestHelper getInstance() { return OBJ; } }

    public class DecryptDataResponse { }
    public class DecryptDataResponseHelper : ReflectiveSerializer<DecryptDataResponse> { public static DecryptDataResponseHelper OBJ = new DecryptDataResponseHelper(); public static DecryptDataResponseHelper getInstance() { return OBJ; } }

    public class EncryptDataRequest { }
    public class EncryptDataRequestHelper : ReflectiveSerializer<EncryptDataRequest> { public static EncryptDataRequestHelper OBJ = new EncryptDataRequestHelper(); public static EncryptDataRequestHelper getInstance() { return OBJ; } }

    public class EncryptDataResponse { }
    public class EncryptDataResponseHelper : ReflectiveSerializer<EncryptDataResponse> { public static EncryptDataResponseHelper OBJ = new EncryptDataResponseHelper(); public static EncryptDataResponseHelper getInstance() { return OBJ; } }
}
