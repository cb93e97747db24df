// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;
using Osp.Sdk.Base;
using Osp.Sdk.Protocol;
using com.vip.svip.osp.service;

namespace com.vip.hermes
{
    public class SvipUserRightsInfo
    {
        private int? busType_;
        public int? GetBusType() { return busType_; }
        public void SetBusType(int? value) { busType_ = value; }
        private string saveAmount_;
        public string GetSaveAmount() { return saveAmount_; }
        public void SetSaveAmount(string value) { saveAmount_ = value; }
        private int? openFloorYears_;
        public int? GetOpenFloorYears() { return openFloorYears_; }
        public void SetOpenFloorYears(int? value) { openFloorYears_ = value; }
        private int? rightsTakeCount_;
        public int? GetRightsTakeCount() { return rightsTakeCount_; }
        public void SetRightsTakeCount(int? value) { rightsTakeCount_ = value; }
        private int? freeDeliveryCount_;
        public int? GetFreeDeliveryCount() { return freeDeliveryCount_; }
        public void SetFreeDeliveryCount(int? value) { freeDeliveryCount_ = value; }
    }

    public class SvipUserRightsInfoHelper : ReflectiveSerializer<SvipUserRightsInfo>
    {
        public static SvipUserRightsInfoHelper OBJ = new SvipUserRightsInfoHelper();
        public static SvipUserRightsInfoHelper getInstance() { return OBJ; }
    }
}
