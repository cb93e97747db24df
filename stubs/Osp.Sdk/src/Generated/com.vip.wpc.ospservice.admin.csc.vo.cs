// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.wpc.ospservice.admin.csc.vo
{
    public class WpcAdminAppendFilesRequest { }
    public class WpcAdminAppendFilesRequestHelper : ReflectiveSerializer<WpcAdminAppendFilesRequest> { public static WpcAdminAppendFilesRequestHelper OBJ = new WpcAdminAppendFilesRequestHelper(); public static WpcAdminAppendFilesRequestHelper getInstance() { return OBJ; } }

    public class WpcAdminChildCscVo { }
    public class WpcAdminChildCscVoHelper : ReflectiveSerializer<WpcAdminChildCscVo> { public static WpcAdminChildCscVoHelper OBJ = new WpcAdminChildCscVoHelper(); public static WpcAdminChildCscVoHelper getInstance() { return OBJ; } }

    public class WpcAdminCscReplyVo { }
    public class WpcAdminCscReplyVoHelper : ReflectiveSerializer<WpcAdminCscReplyVo> { public static WpcAdminCscReplyVoHelper OBJ = new WpcAdminCscReplyVoHelper(); public static WpcAdminCscReplyVoHelper getInstance() { return OBJ; } }

    public class WpcAdminUploadImgVo { }
    public class WpcAdminUploadImgVoHelper : ReflectiveSerializer<WpcAdminUploadImgVo> { public static WpcAdminUploadImgVoHelper OBJ = new WpcAdminUploadImgVoHelper(); public static WpcAdminUploadImgVoHelper getInstance() { return OBJ; } }
}
