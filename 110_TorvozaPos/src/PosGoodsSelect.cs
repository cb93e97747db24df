using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;
using Regent.LocalBusiness;
using Regent.Windows;
using Torvoza.Core;

namespace Torvoza.Pos
{
    /// <summary>
    /// 货品查询：按货号或品名查本地库的货品，所选货品录入销售界面（同按货号扫描一件）
    /// </summary>
    public partial class PosGoodsSelect : FormDialogRegent
    {
        private readonly GlobalRegent _GlobalRegent;

        public PosGoodsSelect(GlobalRegent globalRegent)
        {
            InitializeComponent();
            _GlobalRegent = globalRegent;
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            dgGoods.DataSource = GenericBusiness.GetTableData("Goods", "Goods_No, Goods_Name, UnitPrice",
                " AND (Goods_No LIKE @Key OR Goods_Name LIKE @Key) ORDER BY Goods_No", "@Key", "%" + txtKey.Text.Trim() + "%");
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            DataRow row = gvGoods.GetFocusedDataRow();
            if (row == null) return;
            // 录入到同一主窗口中的销售界面
            BarcodeScan scan = null;
            if (MdiParent != null)
            {
                foreach (System.Windows.Forms.Form form in MdiParent.MdiChildren)
                {
                    scan = QuickPosPanel.FindBarcodeScan(form);
                    if (scan != null) break;
                }
            }
            if (scan == null)
            {
                XtraMessageBox.Show("请先打开销售界面！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            scan.RaiseScanCompletedByGoodsNo(ConvertService.ConvertToString(row["Goods_No"]));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
