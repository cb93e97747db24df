using System;
using System.Windows.Forms;

namespace Torvoza.Pos
{
    /// <summary>
    /// 输入App支付条码: the customer's payment barcode and the goods type of the sale; OK takes them,
    /// 查询 (shown when InquireVisible) answers Retry so that the caller asks the payment service.
    /// </summary>
    public class InputAppBarcodeForm : Form
    {
        private TextBox txtBarcode;
        private NumericUpDown numGoodsType;
        private Button btnOK;
        private Button btnInquire;
        private Button btnCancel;

        public InputAppBarcodeForm()
        {
            Label lblBarcode = new Label { Text = "支付条码", Left = 12, Top = 15, Width = 70 };
            Label lblGoodsType = new Label { Text = "商品类型", Left = 12, Top = 45, Width = 70 };
            txtBarcode = new TextBox { Left = 90, Top = 12, Width = 220 };
            numGoodsType = new NumericUpDown { Left = 90, Top = 42, Width = 80 };
            btnOK = new Button { Text = "确定", Left = 70, Top = 80, DialogResult = DialogResult.OK };
            btnInquire = new Button { Text = "查询", Left = 150, Top = 80, DialogResult = DialogResult.Retry, Visible = false };
            btnCancel = new Button { Text = "取消", Left = 230, Top = 80, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lblBarcode, txtBarcode, lblGoodsType, numGoodsType, btnOK, btnInquire, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(330, 115);
            Text = "App支付";
        }

        public string Barcode
        {
            get { return txtBarcode.Text.Trim(); }
            set { txtBarcode.Text = value; }
        }

        public int GoodsType
        {
            get { return (int)numGoodsType.Value; }
            set { numGoodsType.Value = value; }
        }

        public bool InquireVisible
        {
            get { return btnInquire.Visible; }
            set { btnInquire.Visible = value; }
        }
    }
}
