/*
 * Contract for report detail handling: a map of FormReportDetail keyed by layer index, loading a
 * layer's style, and reacting to double-clicks on a ReportControl.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Torvoza.Report.Agent;
using Torvoza.Report.Common;
using Torvoza.Core;

namespace Torvoza.Report.Core
{
    public interface IReportDetail
    {
        Dictionary<int, FormReportDetail> FormReportDetails { get; set; }
        /// <summary>
        /// 加载报表样式
        /// </summary>
        void ReportDetail_Load(int layerIndex);
        void ReportDetail_DoubleClick(ReportControl reportControl, int layerIndex);
    }
}
