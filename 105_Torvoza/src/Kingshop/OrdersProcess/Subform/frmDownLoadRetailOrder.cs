using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>下载平台订单: downloads a shop's platform orders of a time span (and of a platform status, if given).</summary>
    public class frmDownLoadRetailOrder : Torvoza.Controls.Form
    {
        private readonly LookUpEdit lueShop = new LookUpEdit { Name = "lueShop", Location = new Point(80, 12), Size = new Size(220, 20) };
        private readonly DateEdit dateBegin = new DateEdit { Name = "dateBegin", Location = new Point(80, 40), Size = new Size(220, 20) };
        private readonly DateEdit dateEnd = new DateEdit { Name = "dateEnd", Location = new Point(80, 68), Size = new Size(220, 20) };
        private readonly TextEdit txtStatus = new TextEdit { Name = "txtStatus", Location = new Point(80, 96), Size = new Size(220, 20) };
        private readonly SimpleButton btnOK = new SimpleButton { Name = "btnOK", Text = "下载", Location = new Point(144, 128) };
        private readonly SimpleButton btnCancel = new SimpleButton { Name = "btnCancel", Text = "取消", Location = new Point(225, 128), DialogResult = DialogResult.Cancel };

        public frmDownLoadRetailOrder()
        {
            Text = "下载平台订单";
            ClientSize = new Size(312, 162);
            StartPosition = FormStartPosition.CenterParent;
            lueShop.Properties.DataSource = CacheData.DtKSCustomer;
            lueShop.Properties.ValueMember = "KSCustomer_ID";
            lueShop.Properties.DisplayMember = "SellerNo";
            lueShop.Properties.NullText = "";
            dateBegin.DateTime = DateTime.Today;
            dateEnd.DateTime = DateTime.Now;
            Controls.AddRange(new Control[]
            {
                new Label { Text = "网店", Location = new Point(12, 15), AutoSize = true }, lueShop,
                new Label { Text = "开始时间", Location = new Point(12, 43), AutoSize = true }, dateBegin,
                new Label { Text = "结束时间", Location = new Point(12, 71), AutoSize = true }, dateEnd,
                new Label { Text = "平台状态", Location = new Point(12, 99), AutoSize = true }, txtStatus,
                btnOK, btnCancel
            });
            btnOK.Click += (s, e) => Download();
            CancelButton = btnCancel;
        }

        private void Download()
        {
            string shop = ConvertService.ConvertToString(lueShop.EditValue).Trim();
            if (shop.Length == 0) { Torvoza.Eip.BusinessCommon.ShowMessage("请选择网店", Text); return; }
            if (dateBegin.DateTime > dateEnd.DateTime) { Torvoza.Eip.BusinessCommon.ShowMessage("开始时间不能大于结束时间", Text); return; }
            KS2_RetailOrderProcess.Download(shop, dateBegin.DateTime, dateEnd.DateTime, txtStatus.Text.Trim());
            DialogResult = DialogResult.OK;
        }
    }
}
