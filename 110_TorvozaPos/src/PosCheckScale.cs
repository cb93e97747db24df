using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;
using Torvoza.Core;

namespace Torvoza.Pos
{
    /// <summary>
    /// 营业员销售比例：本单的业绩按比例分给本店的营业员（Employee、Scale，合计为 1），确定时交回有比例的行
    /// </summary>
    public partial class PosCheckScale : XtraForm
    {
        private readonly GlobalRegent _GlobalRegent;
        private DataTable _DtScale;

        public PosCheckScale(GlobalRegent globalRegent)
        {
            InitializeComponent();
            _GlobalRegent = globalRegent;
        }

        /// <summary>
        /// 本单的销售比例（Employee、Scale）；确定后为比例不为 0 的行
        /// </summary>
        public DataTable DataSource { get; set; }

        private void PosCheckScale_Load(object sender, EventArgs e)
        {
            _DtScale = new DataTable("CheckScale");
            _DtScale.Columns.Add("Employee", typeof(string));
            _DtScale.Columns.Add("Name", typeof(string));
            _DtScale.Columns.Add("Scale", typeof(decimal));
            foreach (Regent.Generic.WsRegentModule.SalesMan salesMan in new Regent.PosOne.Dictionary().GetSalesManListByCustomer(_GlobalRegent.ShopID))
            {
                decimal scale = 0m;
                if (DataSource != null)
                {
                    foreach (DataRow row in DataSource.Rows)
                    {
                        if (row.RowState != DataRowState.Deleted && ConvertService.ConvertToString(row["Employee"]) == salesMan.SalesManId)
                            scale = ConvertService.ConvertToDecimal(row["Scale"]);
                    }
                }
                _DtScale.Rows.Add(salesMan.SalesManId, salesMan.SalesManName, scale);
            }
            dgScale.DataSource = _DtScale;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            gvScale.CloseEditor();
            gvScale.UpdateCurrentRow();
            DataTable result = DataSource != null ? DataSource.Clone() : new DataTable("CheckScale");
            if (!result.Columns.Contains("Employee")) result.Columns.Add("Employee", typeof(string));
            if (!result.Columns.Contains("Scale")) result.Columns.Add("Scale", typeof(decimal));
            decimal total = 0m;
            foreach (DataRow row in _DtScale.Rows)
            {
                decimal scale = ConvertService.ConvertToDecimal(row["Scale"]);
                if (scale == 0m) continue;
                total += scale;
                DataRow newRow = result.NewRow();
                newRow["Employee"] = row["Employee"];
                newRow["Scale"] = scale;
                result.Rows.Add(newRow);
            }
            if (result.Rows.Count > 0 && total != 1m)
            {
                XtraMessageBox.Show("营业员的销售比例合计须为 1（100%）！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataSource = result;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
