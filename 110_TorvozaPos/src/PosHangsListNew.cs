using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Core;

namespace Torvoza.Pos
{
    /// <summary>
    /// 挂单：有销售明细时挂入（OK，NumbID 为新挂单号），没有时取出所选的挂单（Yes，NumbID 为其挂单号）
    /// </summary>
    public partial class PosHangsListNew : XtraForm
    {
        public PosHangsListNew(DataTable dtSale, string languageID)
        {
            InitializeComponent();
            bool hasSale = dtSale != null && dtSale.Select().Length > 0;
            DataTable dtHangsList = HangsListXML.GetHangsList();
            dgHangsList.DataSource = dtHangsList;
            btnHangIn.Enabled = hasSale;
            // 取单会清空当前销售，所以当前有明细时不能取
            btnHangOut.Enabled = !hasSale && dtHangsList.Rows.Count > 0;
        }

        /// <summary>
        /// 挂入或取出的挂单号
        /// </summary>
        public string NumbID { get; private set; }

        private void btnHangIn_Click(object sender, EventArgs e)
        {
            NumbID = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            DialogResult = DialogResult.OK;
        }

        private void btnHangOut_Click(object sender, EventArgs e)
        {
            DataRow row = gvHangsList.GetFocusedDataRow();
            if (row == null) return;
            NumbID = ConvertService.ConvertToString(row["NumbID"]);
            DialogResult = DialogResult.Yes;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
