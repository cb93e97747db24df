using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Kingshop.Agent;
using Torvoza.ReportManager;

namespace Torvoza.Kingshop.JDExpressPrint
{
    /// <summary>
    /// 设置快递单号: fills the express numbers of the bill's rows, then (unless isUpdate) prints the
    /// express bills and saves the numbers. printType 1 (扫描打印): each number entered goes to the
    /// next row without one; 2 (批量打印) and 3: the number entered is the first of a run that
    /// numbers every row in turn. With isUpdate the caller saves the table.
    /// </summary>
    public class frmSetLgcId : Torvoza.Controls.Form
    {
        public readonly TextEdit txtExpressNo = new TextEdit { Name = "txtExpressNo", Location = new Point(80, 12), Size = new Size(220, 20) };
        public readonly DataGridView grdBill = new DataGridView { Name = "grdBill", Location = new Point(12, 40), Size = new Size(460, 220) };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "确定", Location = new Point(316, 270) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(397, 270), DialogResult = DialogResult.Cancel };
        private readonly DataTable dtBill;
        private readonly string expressColumn;
        private readonly string logisticsID;
        private readonly bool isUpdate;
        private readonly int printType;

        public frmSetLgcId(string caption, DataSet dsBill, string logisticsID, bool isUpdate, DataRow[] selectedRows, int printType)
        {
            Text = caption;
            ClientSize = new Size(484, 304);
            StartPosition = FormStartPosition.CenterParent;
            this.dtBill = dsBill.Tables[0];
            this.expressColumn = dtBill.Columns.Contains("ExpressNo") ? "ExpressNo" : "快递单";
            this.logisticsID = logisticsID;
            this.isUpdate = isUpdate;
            this.printType = printType;
            grdBill.DataSource = dtBill;
            Controls.AddRange(new Control[] { new Label { Text = "快递单号", Location = new Point(12, 15), AutoSize = true }, txtExpressNo, grdBill, btnOK, btnCancel });
            CancelButton = btnCancel;
            txtExpressNo.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Enter) return;
                FillExpressNo(txtExpressNo.Text.Trim());
                txtExpressNo.Text = "";
            };
            btnOK.Click += (s, e) => Confirm();
        }

        /// <summary>填入快递单号</summary>
        public void FillExpressNo(string expressNo)
        {
            if (expressNo.Length == 0) return;
            foreach (DataRow row in dtBill.Rows)
            {
                if (printType == 1)
                {
                    if (Convert.ToString(row[expressColumn]).Trim().Length > 0) continue;
                    row[expressColumn] = expressNo;
                    return;
                }
                row[expressColumn] = expressNo;
                expressNo = NextExpressNo(expressNo);
            }
        }

        /// <summary>下一个单号: the trailing digits plus one, their width kept ("JD0099" gives "JD0100").</summary>
        private static string NextExpressNo(string expressNo)
        {
            int i = expressNo.Length;
            while (i > 0 && char.IsDigit(expressNo[i - 1])) i--;
            if (i == expressNo.Length) return expressNo;
            string digits = expressNo.Substring(i);
            return expressNo.Substring(0, i) + (decimal.Parse(digits) + 1).ToString().PadLeft(digits.Length, '0');
        }

        private void Confirm()
        {
            grdBill.EndEdit();
            foreach (DataRow row in dtBill.Rows)
            {
                if (Convert.ToString(row[expressColumn]).Trim().Length == 0)
                {
                    Torvoza.Eip.BusinessCommon.ShowMessage("请输入快递单号", Text);
                    return;
                }
            }
            if (!isUpdate)
            {
                string printPath = Application.StartupPath + "\\PrintSchema\\ReportSchema\\" + logisticsID + ".repx";
                SizeManager.Print(printPath, dtBill.DataSet, false, KS2_RetailOrderExpressPrint.GetPrinterNameByOther(Environment.MachineName, logisticsID));
                if (dtBill.Columns.Contains("SortingID"))
                {
                    DataTable dtExpress = new DataTable("KS2_Print");
                    dtExpress.Columns.Add("SortingID");
                    dtExpress.Columns.Add("ExpressNo");
                    dtExpress.Columns.Add("LogisticsID");
                    foreach (DataRow row in dtBill.Rows)
                    {
                        dtExpress.Rows.Add(row["SortingID"], row[expressColumn], logisticsID);
                        KS2_RetailOrderExpressPrint.UpdateIsPrintExpressBySortingID(Convert.ToString(row["SortingID"]), true, GlobalObject.UserID);
                    }
                    DataSet dsExpress = new DataSet();
                    dsExpress.Tables.Add(dtExpress);
                    KS2_RetailOrderExpressPrint.UpdateSortingExpress(dsExpress);
                }
            }
            DialogResult = DialogResult.OK;
        }
    }
}
