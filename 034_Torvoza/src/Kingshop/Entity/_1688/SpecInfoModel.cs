/*
 * Wraps a list of SpecItem entries; SpecItems stays null until assigned.
 */
using System.Collections.Generic;

namespace Torvoza.Kingshop.Entity._1688
{
    public class SpecInfoModel
    {
        /// <summary>
        /// 规格信息
        /// </summary>
        public List<SpecItem> SpecItems { get; set; }
    }
}
