// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.fcs.vpos.service.vip
{
    public class VposWeChatOAuthData { }
    public class VposWeChatOAuthDataHelper : ReflectiveSerializer<VposWeChatOAuthData> { public static VposWeChatOAuthDataHelper OBJ = new VposWeChatOAuthDataHelper(); public static VposWeChatOAuthDataHelper getInstance() { return OBJ; } }

    public class VposWeChatOAuthResponse
    {
        private int? code_;
        public int? GetCode() { return code_; }
        public void SetCode(int? value) { code_ = value; }
        private string msg_;
        public string GetMsg() { return msg_; }
        public void SetMsg(string value) { msg_ = value; }
        private VposWeChatOAuthData data_;
        public VposWeChatOAuthData GetData() { return data_; }
        public void SetData(VposWeChatOAuthData value) { data_ = value; }
    }
}
