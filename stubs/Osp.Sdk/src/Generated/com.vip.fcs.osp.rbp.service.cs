// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using Osp.Sdk.Util;
using com.vip.fcs.app.rbp.fin.service;

namespace com.vip.fcs.osp.rbp.service
{
    public class RbpBaseComplexUomIntRespModel { }
    public class RbpBaseComplexUomIntRespModelHelper : ReflectiveSerializer<RbpBaseComplexUomIntRespModel> { public static RbpBaseComplexUomIntRespModelHelper OBJ = new RbpBaseComplexUomIntRespModelHelper(); public static RbpBaseComplexUomIntRespModelHelper getInstance() { return OBJ; } }

    public class RbpBasePayTimeIntRespModel { }
    public class RbpBasePayTimeIntRespModelHelper : ReflectiveSerializer<RbpBasePayTimeIntRespModel> { public static RbpBasePayTimeIntRespModelHelper OBJ = new RbpBasePayTimeIntRespModelHelper(); public static RbpBasePayTimeIntRespModelHelper getInstance() { return OBJ; } }

    public class RbpBaseSettleIntModel { }
    public class RbpBaseSettleIntModelHelper : ReflectiveSerializer<RbpBaseSettleIntModel> { public static RbpBaseSettleIntModelHelper OBJ = new RbpBaseSettleIntModelHelper(); public static RbpBaseSettleIntModelHelper getInstance() { return OBJ; } }

    public class RbpBaseTimeUomIntRespModel { }
    public class RbpBaseTimeUomIntRespModelHelper : ReflectiveSerializer<RbpBaseTimeUomIntRespModel> { public static RbpBaseTimeUomIntRespModelHelper OBJ = new RbpBaseTimeUomIntRespModelHelper(); public static RbpBaseTimeUomIntRespModelHelper getInstance() { return OBJ; } }

    public class RbpGpdcCategoryIntRespModel { }
    public class RbpGpdcCategoryIntRespModelHelper : ReflectiveSerializer<RbpGpdcCategoryIntRespModel> { public static RbpGpdcCategoryIntRespModelHelper OBJ = new RbpGpdcCategoryIntRespModelHelper(); public static RbpGpdcCategoryIntRespModelHelper getInstance() { return OBJ; } }

    public class RbpRespStatusModel
    {
        private String code_;
        public String GetCode() { return code_; }
        public void SetCode(String value) { code_ = value; }
        private String message_;
        public String GetMessage() { return message_; }
        public void SetMessage(String value) { message_ = value; }
    }
    public class RbpRespStatusModelHelper : ReflectiveSerializer<RbpRespStatusModel> { public static RbpRespStatusModelHelper OBJ = new RbpRespStatusModelHelper(); public static RbpRespStatusModelHelper getInstance() { return OBJ; } }
}
