// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;

namespace com.vip.vccp.service.vop.media
{
    public class MpUser
    {
        private String storeId_;
        public String GetStoreId() { return storeId_; }
        public void SetStoreId(String value) { storeId_ = value; }
    }
}
