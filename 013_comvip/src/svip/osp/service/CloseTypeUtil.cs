/*
 * Maps integer codes and names to CloseType values, returning null for anything that matches no
 * member.
 */
using System;

namespace com.vip.svip.osp.service{ 
public class CloseTypeUtil
{
    private readonly int value;
    private CloseTypeUtil(int value)
    {
        this.value = value;
    }

    public int getValue()
    {
        return value;
    }

    /// <summary>
    /// Codes 1, 2 and 3 map to CONTRACT_EXPIRED, CONTRACT_TERMINATE and CONTRACT_TERMINATE_FDS. A
    /// code of 0, 4 or any negative number gives null.
    /// </summary>
    public static CloseType? FindByValue(int value)
    {
        switch (value)
        {
            case 1:
                return CloseType.CONTRACT_EXPIRED;
            case 2:
                return CloseType.CONTRACT_TERMINATE;
            case 3:
                return CloseType.CONTRACT_TERMINATE_FDS;
            default:
                return null;
        }
    }

    /// <summary>
    /// Matching uses each member's enum name, exact and case-sensitive. "CONTRACT_TERMINATE" finds
    /// it, while "contract_terminate" or null gives null.
    /// </summary>
    public static CloseType? FindByName(string name)
    {
        if (CloseType.CONTRACT_EXPIRED.ToString().Equals(name))
        {
            return CloseType.CONTRACT_EXPIRED;
        }
        else if (CloseType.CONTRACT_TERMINATE.ToString().Equals(name))
        {
            return CloseType.CONTRACT_TERMINATE;
        }
        else if (CloseType.CONTRACT_TERMINATE_FDS.ToString().Equals(name))
        {
            return CloseType.CONTRACT_TERMINATE_FDS;
        } return null;

    }
}
}
