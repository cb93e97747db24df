/*
 * Bit flags describing payment traits, so one PayFlag value can combine several, for example 0x6
 * means add-value and points together.
 */
using System;

namespace Torvoza.Fgs.DAL.CheckProcess
{
    [Flags]
    public enum CheckPayType
    {
        /// <summary>不計營收(如服務費)</summary>
        NotInCome = 0x1,
        /// <summary>是加值</summary>
        IsAddValue = 0x2,
        /// <summary>是點數</summary>
        IsIntegral = 0x4,
        /// <summary>是禮券</summary>
        IsTokenCoil = 0x8,
    }
}
