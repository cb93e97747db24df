using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;

namespace Torvoza.Eip.DpCardPrint
{
    /// <summary>
    /// 吊牌打印: the tags of the goods that the filter names (BoxNo …), printed on the tag template.
    /// </summary>
    public class DpCardPrintForm : Torvoza.Controls.Form
    {
        private readonly DataSet _Filter;
        private readonly DevGridControl dgLabel = new DevGridControl { Dock = DockStyle.Fill };
        private readonly GridView gvLabel = new GridView();
        private readonly SimpleButton btnPrint = new SimpleButton { Text = "打印", Dock = DockStyle.Bottom };

        public DpCardPrintForm(DataSet filter)
        {
            _Filter = filter;
            dgLabel.MainView = gvLabel;
            gvLabel.GridControl = dgLabel;
            gvLabel.OptionsBehavior.Editable = false;
            Controls.Add(dgLabel);
            Controls.Add(btnPrint);
            Text = "吊牌打印";
            Load += (s, e) => dgLabel.DataSource = Torvoza.Fgs.Agent.DpCardPrint.SelectGoodsLabelDataByID(_Filter).Tables[0];
            btnPrint.Click += (s, e) =>
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(((DataTable)dgLabel.DataSource).Copy());
                ReportManager.SizeManager.Preview(Application.StartupPath + "\\PrintSchema\\ReportSchema\\DpCard.repx", ds);
            };
        }
    }
}
