using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 按单执行：已审核的调价单立即对所列渠道执行；勾选 "按生效日期" 时只执行已到生效日期的价格
    /// </summary>
    public class FormAdjustPriceByBill : XtraForm
    {
        private readonly string _AdjustNo;
        private readonly CheckedListBox lstCustomer = new CheckedListBox { CheckOnClick = true };
        private readonly CheckEdit chkTakeEffectDt = new CheckEdit();

        public FormAdjustPriceByBill(string adjustNo)
        {
            _AdjustNo = adjustNo;
            Text = "按单执行 " + adjustNo;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 300);
            lstCustomer.SetBounds(12, 12, 336, 220);
            chkTakeEffectDt.Text = "按生效日期";
            chkTakeEffectDt.Checked = true;
            chkTakeEffectDt.SetBounds(12, 240, 150, 20);
            SimpleButton btnOK = new SimpleButton { Text = "执行" };
            btnOK.SetBounds(192, 266, 75, 25);
            btnOK.Click += btnOK_Click;
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(273, 266, 75, 25);
            Controls.AddRange(new Control[] { lstCustomer, chkTakeEffectDt, btnOK, btnCancel });
            CancelButton = btnCancel;

            DataSet ds = PriceBatchAdjust.SelectByID(adjustNo);
            if (ds != null && ds.Tables.Contains("PriceBatchAdjustCust"))
                foreach (DataRow row in ds.Tables["PriceBatchAdjustCust"].Rows)
                    lstCustomer.Items.Add(Convert.ToString(row["Customer_ID"]).Trim(), true);
        }

        /// <summary>
        /// 对勾选的每个渠道执行本单
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstCustomer.CheckedItems.Count == 0)
            {
                BusinessCommon.ShowMessage("请选择要执行的渠道", "");
                return;
            }
            foreach (object customerID in lstCustomer.CheckedItems)
                PriceBatchAdjust.Execute(GlobalObject.UserID, (string)customerID, _AdjustNo, chkTakeEffectDt.Checked);
            BusinessCommon.ShowMessage("执行完成", "");
            DialogResult = DialogResult.OK;
        }
    }
}
