// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.vlp.service.vop.product;

namespace com.vip.vis.common.service
{
    public class Result
    {
        private int? code_;
        public int? GetCode() { return code_; }
        public void SetCode(int? value) { code_ = value; }
        private String msg_;
        public String GetMsg() { return msg_; }
        public void SetMsg(String value) { msg_ = value; }
    }
    public class ResultHelper : ReflectiveSerializer<Result> { public static ResultHelper OBJ = new ResultHelper(); public static ResultHelper getInstance() { return OBJ; } }
}
