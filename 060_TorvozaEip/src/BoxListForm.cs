using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 选择箱单: the boxes of a delivery advice. Enter in 发货计划 checks the advice
    /// (MergeShopTinByBox.CheckDeliveryAdvice: an empty answer passes, else it is the message) and lists
    /// its boxes (SelectBoxList); OK keeps the ticked boxes in BillData. SelectRecord pre-ticks an earlier
    /// choice by BoxNo.
    /// </summary>
    public class BoxListForm : XtraForm
    {
        private const string SelectField = "Select";
        private readonly TextEdit txtDeliveryAdviceID = new TextEdit { Dock = DockStyle.Top };
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView view = new GridView();
        private DataTable boxes;

        public BoxListForm()
        {
            grid.MainView = view;
            view.GridControl = grid;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = "确定" };
            btnOK.Click += (s, e) => Confirm();
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            txtDeliveryAdviceID.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) LoadBoxes(txtDeliveryAdviceID.Text.Trim()); };
            Controls.Add(grid);
            Controls.Add(txtDeliveryAdviceID);
            Controls.Add(buttons);
            Text = "选择箱单";
            Width = 520;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
        }

        /// <summary>已选的箱</summary>
        public DataSet SelectRecord { get; set; }

        /// <summary>选中的箱</summary>
        public DataSet BillData { get; private set; }

        /// <summary>发货计划</summary>
        public string DeliveryAdviceID { get; private set; } = "";

        /// <summary>
        /// 发货计划的箱: false (with the service's message shown) when the advice does not pass the check.
        /// </summary>
        public bool LoadBoxes(string deliveryAdviceID)
        {
            string message = MergeShopTinByBox.CheckDeliveryAdvice(deliveryAdviceID);
            if (!string.IsNullOrEmpty(message))
            {
                XtraMessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            DeliveryAdviceID = deliveryAdviceID;
            boxes = MergeShopTinByBox.SelectBoxList(deliveryAdviceID).Tables[0].Copy();
            if (!boxes.Columns.Contains(SelectField)) boxes.Columns.Add(SelectField, typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in boxes.Rows)
                row[SelectField] = SelectRecord != null && SelectRecord.Tables[0].Select(string.Format("BoxNo = '{0}'", Convert.ToString(row["BoxNo"]).Replace("'", "''"))).Length > 0;
            grid.DataSource = boxes;
            return true;
        }

        private void Confirm()
        {
            view.CloseEditor();
            if (boxes == null) return;
            DataTable result = boxes.Clone();
            foreach (DataRow row in boxes.Rows)
                if (row[SelectField] is bool ticked && ticked) result.ImportRow(row);
            if (result.Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择箱", "提示");
                return;
            }
            result.Columns.Remove(SelectField);
            BillData = new DataSet();
            BillData.Tables.Add(result);
            DialogResult = DialogResult.OK;
        }
    }
}
