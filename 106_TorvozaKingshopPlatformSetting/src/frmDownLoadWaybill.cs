using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Eip;
using KS2_ExpressEBill = Torvoza.Brineren.Agent.KS2_ExpressEBill;

namespace Torvoza.Kingshop.PlatformSetting
{
    /// <summary>
    /// 下载电子面单网点: the branches and addresses of one shop's waybill account (电商渠道 and 电子面单编号)
    /// are fetched into KS2_WaybillData on the server.
    /// </summary>
    public class frmDownLoadWaybill : Torvoza.Controls.Form
    {
        private readonly TextEdit txtKSCustomerID = new TextEdit();
        private readonly TextEdit txtCpCode = new TextEdit();
        private readonly SimpleButton btnOK = new SimpleButton();
        private readonly SimpleButton btnCancel = new SimpleButton();

        /// <summary>发货地址设置的选择数据 (KS2_StockAll, KS2_WaybillData, KS2_Logistics)</summary>
        public DataSet dsConditions { get; set; }

        /// <summary>电子面单类型</summary>
        public int EExpressType { get; set; }

        public frmDownLoadWaybill()
        {
            Text = "下载电子面单网点";
            ClientSize = new Size(320, 120);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "电商渠道编号", AutoSize = true, Location = new Point(12, 15) });
            Controls.Add(new Label { Text = "电子面单编号", AutoSize = true, Location = new Point(12, 45) });
            txtKSCustomerID.Location = new Point(100, 12);
            txtKSCustomerID.Size = new Size(200, 20);
            txtCpCode.Location = new Point(100, 42);
            txtCpCode.Size = new Size(200, 20);
            btnOK.Text = "下载";
            btnOK.Location = new Point(140, 80);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(225, 80);
            btnCancel.Click += (s, e) => DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtKSCustomerID, txtCpCode, btnOK, btnCancel });
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string ksCustomerID = txtKSCustomerID.Text.Trim();
            if (ksCustomerID.Length == 0)
            {
                BusinessCommon.ShowMessage("电商渠道编号不能为空", "");
                return;
            }
            ResultString result = KS2_ExpressEBill.GetWaybillData(ksCustomerID, txtCpCode.Text.Trim());
            if (result.Code > 0)
            {
                BusinessCommon.ShowMessage(result.Message, "");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
