/*
 * Converts between integer codes or member names and VopDeliveryChannelType members, returning
 * null when nothing matches. FindByName reverses the ToString() text of a member, so a name sent
 * by one side decodes to the same member on the other.
 */
using Osp.Sdk.Exception;
using Osp.Sdk.Protocol;
using System;

namespace com.vip.imp.otd.otdapi.service
{
public class VopDeliveryChannelTypeUtil
{
    private readonly int value;

    private VopDeliveryChannelTypeUtil(int value)
    {
        this.value = value;
    }

    public int getValue()
    {
				return value;
    }

    /// <summary>
    /// Codes 1 through 8 map in order to VTD, TSA, BDF, ADS, VRM, VSM, TOUTIAO and VDP. Zero,
    /// negative codes and codes above 8 return null, so FindByValue(9) is null.
    /// </summary>
    public static VopDeliveryChannelType? FindByValue(int value)
    {
        switch (value)
        {
        case 1:
            return VopDeliveryChannelType.VTD;
        case 2:
            return VopDeliveryChannelType.TSA;
        case 3:
            return VopDeliveryChannelType.BDF;
        case 4:
            return VopDeliveryChannelType.ADS;
        case 5:
            return VopDeliveryChannelType.VRM;
        case 6:
            return VopDeliveryChannelType.VSM;
        case 7:
            return VopDeliveryChannelType.TOUTIAO;
        case 8:
            return VopDeliveryChannelType.VDP;
        default:
            return null;
        }
    }

    /// <summary>
    /// Uses exact, case-sensitive comparison with each member's ToString(). A null, differently
    /// cased or padded name falls through to null.
    /// </summary>
    public static VopDeliveryChannelType? FindByName(string name)
    {
				if(VopDeliveryChannelType.VTD.ToString().Equals(name)){
			return VopDeliveryChannelType.VTD;
		}
		else if(VopDeliveryChannelType.TSA.ToString().Equals(name)){
			return VopDeliveryChannelType.TSA;
		}
		else if(VopDeliveryChannelType.BDF.ToString().Equals(name)){
			return VopDeliveryChannelType.BDF;
		}
		else if(VopDeliveryChannelType.ADS.ToString().Equals(name)){
			return VopDeliveryChannelType.ADS;
		}
		else if(VopDeliveryChannelType.VRM.ToString().Equals(name)){
			return VopDeliveryChannelType.VRM;
		}
		else if(VopDeliveryChannelType.VSM.ToString().Equals(name)){
			return VopDeliveryChannelType.VSM;
		}
		else if(VopDeliveryChannelType.TOUTIAO.ToString().Equals(name)){
			return VopDeliveryChannelType.TOUTIAO;
		}
		else if(VopDeliveryChannelType.VDP.ToString().Equals(name)){
			return VopDeliveryChannelType.VDP;
		}
	    else return null;
}
}
}
