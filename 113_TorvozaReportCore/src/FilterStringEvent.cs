/*
 * Event arguments carrying a single settable filter string to handlers.
 */
using System;

namespace Torvoza.Report.Core
{
    public class FilterStringEvent:EventArgs
    {
        public string StrMSSqlFilterString
        {
            get;
            set;
        }
    }
}
