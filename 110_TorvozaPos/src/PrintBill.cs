using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// 重打零售小票：按小票号取出原单，以小票模板打印
    /// </summary>
    public partial class PrintBill : XtraForm
    {
        public string UserID { get; set; }

        public string ShopID { get; set; }

        public PrintBill(GlobalRegent globalRegent)
        {
            InitializeComponent();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataSet dsPrint = Torvoza.Fgs.Agent.Check.SelectByID(txtCheckID.Text.Trim());
            if (dsPrint == null || !dsPrint.Tables.Contains("Check") || dsPrint.Tables["Check"].Rows.Count == 0)
            {
                XtraMessageBox.Show("没有该小票！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Regent.Print.ModulePrint.DirectPrint(Regent.Print.Module.Pos, string.Empty, dsPrint);
        }
    }
}
