using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 拒单: asks for the reason and refuses the focused order (RetailOrderID) or, in a batch, the
    /// selected rows; a batch row that is shipped already ("已发货" or with a CheckID) is not refused
    /// but added to DtError (RetailOrderID, RetailOrderDate).
    /// </summary>
    public class frmRefuse : Torvoza.Controls.Form
    {
        public bool bIsBatch;
        public DataTable DtError;
        public DataRow[] selectRows;
        public string RetailOrderID = "";

        private readonly DevExpress.XtraEditors.MemoEdit txtReason = new DevExpress.XtraEditors.MemoEdit();
        private readonly DevExpress.XtraEditors.SimpleButton btnOK = new DevExpress.XtraEditors.SimpleButton();
        private readonly DevExpress.XtraEditors.SimpleButton btnCancel = new DevExpress.XtraEditors.SimpleButton();

        public frmRefuse()
        {
            Text = "拒单";
            ClientSize = new Size(360, 180);
            StartPosition = FormStartPosition.CenterParent;
            Label label = new Label { Text = "拒单原因", Location = new Point(12, 12), AutoSize = true };
            txtReason.Name = "txtReason";
            txtReason.Location = new Point(12, 32);
            txtReason.Size = new Size(336, 100);
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnOK.Location = new Point(192, 142);
            btnOK.Click += btnOK_Click;
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(273, 142);
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { label, txtReason, btnOK, btnCancel });
            CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string reason = txtReason.Text.Trim();
            if (reason.Length == 0)
            {
                BusinessCommon.ShowMessage("请输入拒单原因", Text);
                return;
            }
            DataTable dtRefuse = new DataTable("KS2_RefuseOrder");
            dtRefuse.Columns.Add("RetailOrderID");
            dtRefuse.Columns.Add("RefuseReason");
            if (bIsBatch)
            {
                foreach (DataRow row in selectRows)
                {
                    if (ConvertService.ConvertToString(row["ProcessStatus"]) == "已发货" || !string.IsNullOrEmpty(ConvertService.ConvertToString(row["CheckID"])))
                        DtError?.Rows.Add(row["RetailOrderID"], row["RetailOrderDate"]);
                    else
                        dtRefuse.Rows.Add(row["RetailOrderID"], reason);
                }
            }
            else
            {
                dtRefuse.Rows.Add(RetailOrderID, reason);
            }
            if (dtRefuse.Rows.Count > 0)
                KS2_RefuseOrder.RefuseOrder(dtRefuse, GlobalObject.UserID);
            DialogResult = DialogResult.OK;
        }
    }
}
