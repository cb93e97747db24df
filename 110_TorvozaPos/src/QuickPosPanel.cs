using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.LocalBusiness;
using Torvoza.Core;

namespace Torvoza.Pos
{
    /// <summary>
    /// 销售界面的货品按钮版面（选项 POSSaleShowGoodsModel）：点货品按钮即按货号录入一件，下方显示合计
    /// </summary>
    public partial class QuickPosPanel : XtraUserControl
    {
        public QuickPosPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按本地库中未停用的货品生成货品按钮
        /// </summary>
        public void InitGoodsButton()
        {
            flpGoods.Controls.Clear();
            DataTable dtGoods = GenericBusiness.GetTableData("Goods", "Goods_No, Goods_Name", " AND IFNULL(ShutOut, 0) = 0 ORDER BY Goods_No");
            foreach (DataRow row in dtGoods.Rows)
            {
                SimpleButton button = new SimpleButton();
                button.Name = "btnGoods" + flpGoods.Controls.Count;
                button.Text = ConvertService.ConvertToString(row["Goods_Name"]) + Environment.NewLine + ConvertService.ConvertToString(row["Goods_No"]);
                button.Tag = ConvertService.ConvertToString(row["Goods_No"]);
                button.Size = new System.Drawing.Size(110, 60);
                button.Click += GoodsButton_Click;
                flpGoods.Controls.Add(button);
            }
        }

        /// <summary>
        /// 合计数量与金额（销售界面合计栏的文字）
        /// </summary>
        public void ShowTotal(string quantity, string amount)
        {
            lblQuantity.Text = quantity;
            lblAmount.Text = amount;
        }

        private void GoodsButton_Click(object sender, EventArgs e)
        {
            BarcodeScan scan = FindBarcodeScan(FindForm());
            if (scan != null)
                scan.RaiseScanCompletedByGoodsNo((string)((Control)sender).Tag);
        }

        /// <summary>
        /// 销售界面中录入货品的条码扫描控件
        /// </summary>
        internal static BarcodeScan FindBarcodeScan(Control parent)
        {
            if (parent == null) return null;
            foreach (Control control in parent.Controls)
            {
                BarcodeScan scan = control as BarcodeScan ?? FindBarcodeScan(control);
                if (scan != null) return scan;
            }
            return null;
        }
    }
}
