using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Sorting.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 智能配补调分析: the analysis of one execution result (PKAutoID), as the server gives it for
    /// the user, one tab per table
    /// </summary>
    public class SmartAllocationAnalysisForm : XtraForm
    {
        private readonly DevExpress.XtraTab.XtraTabControl tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };

        public SmartAllocationAnalysisForm(string pkAutoID)
        {
            Text = LanguageManager.GetLanguage("", "", "智能配补调分析") + " - " + pkAutoID;
            Size = new Size(900, 560);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(tabs);
            DataSet condition = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("PKAutoID", pkAutoID, condition.Tables[0]);
            DataSet analysis = SmartAllocationPost.GetAnalysisData(condition, GlobalObject.UserID);
            foreach (DataTable table in analysis.Tables)
            {
                GridControl grid = new GridControl { Dock = DockStyle.Fill };
                GridView view = new GridView(grid) { Name = table.TableName };
                view.OptionsBehavior.Editable = false;
                grid.MainView = view;
                grid.DataSource = table;
                DevExpress.XtraTab.XtraTabPage page = new DevExpress.XtraTab.XtraTabPage { Text = table.TableName };
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
        }
    }
}
