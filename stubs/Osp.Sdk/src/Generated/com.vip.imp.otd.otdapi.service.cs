// Stand-in for generated types of the VIP open platform that the first commit lacks: only the members its code calls.
using System;
using System.Collections.Generic;
using Osp.Sdk.Base;

namespace com.vip.imp.otd.otdapi.service
{
    public enum VopAccountType
    {
        VTD_ACCOUNT = 1,
        TENCENT_ACCOUNT = 2,
        TOUTIAO_ACCOUNT = 6,
        VIP_ADS_ACCOUNT = 99,
        WXK_ACCOUNT = 100,
        OFFDIRECT_ACCOUNT = 101,
        VIP_VRM_ACCOUNT = 103,
        VIP_VSM_ACCOUNT = 104,
    }

    public enum VopDeliveryChannelType
    {
        VTD = 1,
        TSA = 2,
        BDF = 3,
        ADS = 4,
        VRM = 5,
        VSM = 6,
        TOUTIAO = 7,
        VDP = 8,
    }

    public enum VopFundType
    {
    }

    public static class VopFundTypeUtil
    {
        public static VopFundType? FindByName(string name)
        {
            VopFundType value;
            return Enum.TryParse(name, out value) && value.ToString() == name ? value : (VopFundType?)null;
        }
    }

    public enum VopTradeType
    {
    }

    public static class VopTradeTypeUtil
    {
        public static VopTradeType? FindByName(string name)
        {
            VopTradeType value;
            return Enum.TryParse(name, out value) && value.ToString() == name ? value : (VopTradeType?)null;
        }
    }
}
