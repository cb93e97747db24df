/*
 * Base class of overridable hooks for form load and before printing; each default hook ignores its
 * arguments and returns null.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace Torvoza.Eip
{
    public class WareLoadOutExtendObject
    {
        public virtual object FormLoadExtend(Dictionary<string, object> DictExpand)
        { return null; }
        public virtual object EPrintBefore(DataSet DsMain, Dictionary<string, object> DictExpand)
        { return null; }
        /// <summary>
        /// Plain auto-property, null until assigned.
        /// </summary>
        public virtual Form Form { get; set; }
    }
}
