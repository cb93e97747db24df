using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.JDExpressPrint
{
    /// <summary>
    /// 打印机设置: this computer's express printers, one per logistics company, as the server keeps
    /// them (KS2_RetailOrderExpressPrint.GetExpressPrintSetByComputerName / SaveExpressPrintSet).
    /// </summary>
    public class frmSetPrint : Torvoza.Controls.Form
    {
        private readonly DataGridView grdPrintSet = new DataGridView { Name = "grdPrintSet", Location = new Point(12, 12), Size = new Size(400, 200) };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "保存", Location = new Point(256, 222) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(337, 222), DialogResult = DialogResult.Cancel };
        private DataSet dsPrintSet;

        public frmSetPrint()
        {
            Text = "打印机设置";
            ClientSize = new Size(424, 256);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { grdPrintSet, btnOK, btnCancel });
            CancelButton = btnCancel;
            Load += (s, e) =>
            {
                dsPrintSet = KS2_RetailOrderExpressPrint.GetExpressPrintSetByComputerName(Environment.MachineName);
                if (dsPrintSet != null && dsPrintSet.Tables.Count > 0)
                {
                    grdPrintSet.DataSource = dsPrintSet.Tables[0];
                }
            };
            btnOK.Click += (s, e) =>
            {
                grdPrintSet.EndEdit();
                if (dsPrintSet != null && !KS2_RetailOrderExpressPrint.SaveExpressPrintSet(dsPrintSet))
                {
                    Torvoza.Eip.BusinessCommon.ShowMessage("保存失败", Text);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
        }
    }
}
