using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// 条码扫描: a barcode is typed or scanned and Enter looks it up; F11 switches to entering
    /// the goods by 货号, 颜色, 内长 and 尺码. Each entry raises ScanCompleted, and Row then holds
    /// Goods_No, ColorID, Long, Size, BarCode and Quantity (the quantity box, 1 unless changed) of what was entered.
    /// </summary>
    public partial class BarcodeScan : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly TextBox txtBarcode = new TextBox();
        private readonly TextBox txtGoodsNo = new TextBox();
        private readonly TextBox txtColor = new TextBox();
        private readonly TextBox txtLong = new TextBox();
        private readonly TextBox txtSize = new TextBox();
        private readonly Label lblInput = new Label();
        private DataRow _row;

        public event EventHandler<EventArgs> ScanCompleted;

        public BarcodeScan()
        {
            lblInput.Text = "条码";
            lblInput.AutoSize = true;
            lblInput.Location = new Point(3, 6);
            txtBarcode.Location = new Point(45, 3);
            txtBarcode.Width = 160;
            Controls.Add(lblInput);
            Controls.Add(txtBarcode);
            int left = 45;
            foreach (TextBox box in new[] { txtGoodsNo, txtColor, txtLong, txtSize })
            {
                box.Location = new Point(left, 3);
                box.Width = box == txtGoodsNo ? 100 : 50;
                box.Visible = false;
                left += box.Width + 4;
                Controls.Add(box);
                box.KeyDown += Input_KeyDown;
            }
            txtBarcode.KeyDown += Input_KeyDown;
            AddQuantity();
            Height = 28;
        }

        /// <summary>可扫描的种类</summary>
        [Flags]
        public enum ScanEnum { Barcode = 1, Goods = 2, Label = 4, BarCode = Barcode }

        /// <summary>可扫描的种类（渠道参数决定是否含标签）</summary>
        public ScanEnum ScanType { get; set; } = ScanEnum.Barcode | ScanEnum.Goods;

        /// <summary>Whether a negative quantity may be entered; a scan enters the quantity box's value.</summary>
        public bool IsAllowNegative { get; set; } = true;

        /// <summary>只许扫描标签</summary>
        public bool OnlyLabelScan { get; set; }

        /// <summary>扫描标签时核验标签状态</summary>
        public bool ForceCheckLabelStatus { get; set; }

        /// <summary>是否可扫描标签</summary>
        public bool IsLableScanMode()
        {
            return (ScanType & ScanEnum.Label) == ScanEnum.Label;
        }

        /// <summary>渠道: 条码按此渠道查找</summary>
        public string CustomerID { get; set; } = "";

        /// <summary>最后一次扫描的货品</summary>
        public DataRow Row { get { return _row; } }

        /// <summary>扫描的货号、货品名称、颜色、颜色名称、内长、数量 (取自 Row)</summary>
        public string GoodsNo { get { return RowText("Goods_No"); } }
        public string GoodsName { get { return RowText("Goods_Name"); } }
        public string ColorID { get { return RowText("ColorID"); } }
        public string ColorName { get { return RowText("Color"); } }
        public string LongNo { get { return RowText("Long"); } }
        public decimal Quantity { get { return _row == null ? 0 : ConvertService.ConvertToDecimal(_row["Quantity"]); } }

        /// <summary>尺码所在的尺码列 (S1, S2 …): 条码资料给出的尺码列号</summary>
        public string SizeFieldName { get { return RowText("SizeFieldName").Length > 0 ? RowText("SizeFieldName") : "S" + RowText("Size"); } }

        /// <summary>输入框所在的容器 (其控件随单据状态启用或禁用)</summary>
        public Control GetLayoutCrl { get { return this; } }

        private string RowText(string column)
        {
            return _row == null || !_row.Table.Columns.Contains(column) ? "" : ConvertService.ConvertToString(_row[column]);
        }

        /// <summary>是否按条码输入 (否则按货号、颜色、内长、尺码)</summary>
        public bool IsBarcode()
        {
            return _isBarcodeInput;
        }

        // Visible is false too while the form or tab holding the control is not shown.
        private bool _isBarcodeInput = true;

        /// <summary>F11 在条码输入与货号输入间切换</summary>
        public void SwitchInput(KeyEventArgs e)
        {
            if (e.KeyCode != Keys.F11 || OnlyBarcodeScan)
                return;
            bool barcode = !_isBarcodeInput;
            _isBarcodeInput = barcode;
            txtBarcode.Visible = barcode;
            foreach (TextBox box in new[] { txtGoodsNo, txtColor, txtLong, txtSize })
                box.Visible = !barcode;
            lblInput.Text = barcode ? "条码" : "货号";
            (barcode ? txtBarcode : txtGoodsNo).Focus();
        }

        private void Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;
            IsLabelScan = false;
            DtLable = null;
            DataRow row = IsBarcode() ? (FindLabel(txtBarcode.Text.Trim()) ?? FindBarcode(txtBarcode.Text.Trim())) : GoodsRow();
            if (row == null)
            {
                MessageBox.Show("条码不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!CheckLabelStatus())
                return;
            if (ConvertService.ConvertToString(row["SizeFieldName"]) == "")
                row["SizeFieldName"] = "S" + ConvertService.ConvertToString(row["Size"]);
            _row = row;
            txtBarcode.Text = "";
            if (!IsBarcode() && txtSize.Text.Trim().Length == 0 && ScanCompletedByFastGoodsNo != null)
            {
                ScanCompletedByFastGoodsNo(this, EventArgs.Empty);
                return;
            }
            CommonCustomerEventArgs before = new CommonCustomerEventArgs();
            ScanBefore?.Invoke(this, before);
            if (!before.Cancel)
                ScanCompleted?.Invoke(this, new CommonCustomerEventArgs());
        }

        private static DataTable NewRowTable()
        {
            DataTable dt = new DataTable("Barcode");
            foreach (string col in new[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size", "BarCode", "SizeFieldName", "Size_Class", "Item" })
                dt.Columns.Add(col, typeof(string));
            dt.Columns.Add("DpPrice", typeof(decimal));
            dt.Columns.Add("Quantity", typeof(int));
            return dt;
        }

        private DataRow FindBarcode(string barcode)
        {
            if (barcode.Length == 0)
                return null;
            DataSet ds = BarCode.GetBarcodeData(barcode, CustomerID);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return null;
            DataRow found = ds.Tables[0].Rows[0];
            DataRow row = NewRowTable().NewRow();
            row["Goods_No"] = ConvertService.ConvertToString(found["Goods_No"]).Trim();
            row["ColorID"] = ConvertService.ConvertToString(found["ColorID"]).Trim();
            foreach (string col in new[] { "Goods_Name", "Color", "SizeFieldName", "Size_Class", "Item", "DpPrice" })
                if (found.Table.Columns.Contains(col) && !found.IsNull(col))
                    row[col] = col == "DpPrice" ? found[col] : ConvertService.ConvertToString(found[col]).Trim();
            row["Long"] = ConvertService.ConvertToString(found["Long"]).Trim();
            row["Size"] = ConvertService.ConvertToString(found["Size"]).Trim();
            row["BarCode"] = barcode;
            row["Quantity"] = ScanQuantity;
            return row;
        }

        private DataRow GoodsRow()
        {
            if (txtGoodsNo.Text.Trim().Length == 0)
                return null;
            DataRow row = NewRowTable().NewRow();
            row["Goods_No"] = txtGoodsNo.Text.Trim();
            row["ColorID"] = txtColor.Text.Trim();
            row["Long"] = txtLong.Text.Trim();
            row["Size"] = txtSize.Text.Trim();
            row["BarCode"] = "";
            row["Quantity"] = ScanQuantity;
            return row;
        }
    }
}
