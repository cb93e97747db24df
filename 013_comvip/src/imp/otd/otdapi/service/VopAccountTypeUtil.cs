/*
 * Converts between integer codes or member names and VopAccountType members, returning null when
 * nothing matches. FindByName is what VopFinanceModelHelper.Read uses to turn the accountType
 * string back into a member. Write sends that member's ToString() text, so the two sides match
 * only while member names stay stable.
 */
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System;

namespace com.vip.imp.otd.otdapi.service
{
public class VopAccountTypeUtil
{
    private readonly int value;

    private VopAccountTypeUtil(int value)
    {
        this.value = value;
    }

    public int getValue()
    {
				return value;
    }


    /// <summary>
    /// The codes are not contiguous. 1, 2, 6, 99, 100, 101, 103 and 104 map to members, and every
    /// other code returns null. For example, FindByValue(102) is null, while FindByValue(103) gives
    /// VIP_VRM_ACCOUNT.
    /// </summary>
    public static VopAccountType? FindByValue(int value)
    {
        switch (value)
        {
        case 1:
            return VopAccountType.VTD_ACCOUNT;
        case 2:
            return VopAccountType.TENCENT_ACCOUNT;
        case 6:
            return VopAccountType.TOUTIAO_ACCOUNT;
        case 99:
            return VopAccountType.VIP_ADS_ACCOUNT;
        case 100:
            return VopAccountType.WXK_ACCOUNT;
        case 101:
            return VopAccountType.OFFDIRECT_ACCOUNT;
        case 103:
            return VopAccountType.VIP_VRM_ACCOUNT;
        case 104:
            return VopAccountType.VIP_VSM_ACCOUNT;
        default:
            return null;
        }
    }

    /// <summary>
    /// Compares the name exactly and case-sensitively against each member's ToString().
    /// "vtd_account" or a name with spaces around it returns null. A null name also returns null,
    /// because string.Equals(null) is false.
    /// </summary>
    public static VopAccountType? FindByName(string name)
    {
				if(VopAccountType.VTD_ACCOUNT.ToString().Equals(name)){
			return VopAccountType.VTD_ACCOUNT;
		}
		else if(VopAccountType.TENCENT_ACCOUNT.ToString().Equals(name)){
			return VopAccountType.TENCENT_ACCOUNT;
		}
		else if(VopAccountType.TOUTIAO_ACCOUNT.ToString().Equals(name)){
			return VopAccountType.TOUTIAO_ACCOUNT;
		}
		else if(VopAccountType.VIP_ADS_ACCOUNT.ToString().Equals(name)){
			return VopAccountType.VIP_ADS_ACCOUNT;
		}
		else if(VopAccountType.WXK_ACCOUNT.ToString().Equals(name)){
			return VopAccountType.WXK_ACCOUNT;
		}
		else if(VopAccountType.OFFDIRECT_ACCOUNT.ToString().Equals(name)){
			return VopAccountType.OFFDIRECT_ACCOUNT;
		}
		else if(VopAccountType.VIP_VRM_ACCOUNT.ToString().Equals(name)){
			return VopAccountType.VIP_VRM_ACCOUNT;
		}
		else if(VopAccountType.VIP_VSM_ACCOUNT.ToString().Equals(name)){
			return VopAccountType.VIP_VSM_ACCOUNT;
		}
	    else return null;
}
}
}
