using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// 可下数差异: lists the sorting rows whose quantities together exceed the usable stock, above
    /// that stock; the quantities (and the stock figures) are corrected in place and handed back
    /// on OK as DtUpdateDetail and DtUpdateStock.
    /// </summary>
    public class DifferentQuantityForm : XtraForm
    {
        private readonly DevGridControl dgDetail = new DevGridControl();
        private readonly GridView gvDetail = new GridView();
        private readonly DevGridControl dgStock = new DevGridControl();
        private readonly GridView gvStock = new GridView();

        public DifferentQuantityForm(DataTable dtStock, DataTable dtSorting)
        {
            this.DtUpdateStock = dtStock;
            this.DtUpdateDetail = dtSorting;
            SplitContainerControl split = new SplitContainerControl { Dock = DockStyle.Fill, Horizontal = false };
            this.Grid(this.dgDetail, this.gvDetail, dtSorting, split.Panel1);
            this.Grid(this.dgStock, this.gvStock, dtStock, split.Panel2);
            PanelControl panel = new PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", Dock = DockStyle.Right, Width = 80, DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = "确定", Dock = DockStyle.Right, Width = 80 };
            btnOK.Click += (sender, e) =>
            {
                this.gvDetail.PostEditor();
                this.gvStock.PostEditor();
                this.DialogResult = DialogResult.OK;
            };
            panel.Controls.Add(btnOK);
            panel.Controls.Add(btnCancel);
            this.Controls.Add(split);
            this.Controls.Add(panel);
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(800, 500);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "配货数超出可用库存";
        }

        /// <summary>
        /// 修改后的配货明细
        /// </summary>
        public DataTable DtUpdateDetail { get; private set; }

        /// <summary>
        /// 修改后的可用库存
        /// </summary>
        public DataTable DtUpdateStock { get; private set; }

        private void Grid(DevGridControl grid, GridView view, DataTable data, Control parent)
        {
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsView.ShowGroupPanel = false;
            grid.DataSource = data;
            parent.Controls.Add(grid);
        }
    }
}
