/*
 * Ranks audio feedback by severity, from Other at -1 through OK at 0 to Error at 3.
 */
using System.Speech.Synthesis;

namespace Torvoza.Eip
{
    public enum AudioType
    {
        Other=-1,
        OK = 0,
        Tips=1,
        Warning=2,
        Error=3
    }
}
