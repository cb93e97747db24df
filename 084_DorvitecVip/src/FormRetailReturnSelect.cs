using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Dorvitec.Vip
{
    /// <summary>
    /// 按单退换货：按小票号取出原单，确定时 ReturnData 为原单（表 Check、按尺码一行的 Detail，数量为负），
    /// ReturnType 0 为退货、1 为换货
    /// </summary>
    public partial class FormRetailReturnSelect : XtraForm
    {
        private DataSet _DsCheck;

        public DataSet ReturnData { get; private set; }

        public int ReturnType { get; private set; }

        public FormRetailReturnSelect(GlobalRegent globalRegent)
        {
            InitializeComponent();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            _DsCheck = Torvoza.Fgs.Agent.Check.SelectByID(txtCheckID.Text.Trim());
            if (_DsCheck == null || !_DsCheck.Tables.Contains("Check") || _DsCheck.Tables["Check"].Rows.Count == 0)
            {
                _DsCheck = null;
                dgDetail.DataSource = null;
                XtraMessageBox.Show("没有该小票！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dgDetail.DataSource = GetDetail(_DsCheck);
        }

        /// <summary>
        /// 原单的尺码明细：每行 CheckDetail 带上其 CheckGoods 的货品列，数量取负
        /// </summary>
        private static DataTable GetDetail(DataSet dsCheck)
        {
            DataTable goods = dsCheck.Tables["CheckGoods"];
            DataTable sizes = dsCheck.Tables["CheckDetail"];
            DataTable detail = new DataTable("Detail");
            foreach (DataColumn column in goods.Columns) detail.Columns.Add(column.ColumnName, column.DataType);
            foreach (DataColumn column in sizes.Columns)
                if (!detail.Columns.Contains(column.ColumnName)) detail.Columns.Add(column.ColumnName, column.DataType);
            foreach (DataRow size in sizes.Rows)
            {
                DataRow row = detail.NewRow();
                foreach (DataRow good in goods.Select("CheckGoodsID = '" + GenericObject.ConvertToString(size["CheckGoodsID"]).Replace("'", "''") + "'"))
                    foreach (DataColumn column in goods.Columns) row[column.ColumnName] = good[column];
                foreach (DataColumn column in sizes.Columns) row[column.ColumnName] = size[column];
                row["Quantity"] = -Math.Abs(GenericObject.ConvertToDecimal(size["Quantity"]));
                detail.Rows.Add(row);
            }
            return detail;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_DsCheck == null) return;
            ReturnData = new DataSet();
            ReturnData.Tables.Add(_DsCheck.Tables["Check"].Copy());
            ReturnData.Tables.Add(((DataTable)dgDetail.DataSource).Copy());
            if (_DsCheck.Tables.Contains("CheckScale")) ReturnData.Tables.Add(_DsCheck.Tables["CheckScale"].Copy());
            ReturnType = rbExchange.Checked ? 1 : 0;
            DialogResult = DialogResult.OK;
        }
    }
}
