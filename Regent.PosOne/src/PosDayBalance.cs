using System;
using System.Drawing;
using System.Windows.Forms;
using Regent.Generic;

namespace Regent.PosOne
{
    /// <summary>
    /// 日结窗口：记下门店营业日的日结与留存备用金；联网时写服务端，离线时先记在本地库，上传时再写服务端
    /// </summary>
    public class PosDayBalance : DevExpress.XtraEditors.XtraForm
    {
        private readonly GlobalRegent _GlobalRegent;
        private readonly TextBox txtReserveMoney = new TextBox { Text = "0" };

        public PosDayBalance(GlobalRegent globalRegent)
        {
            _GlobalRegent = globalRegent;
            Text = "日结";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 120);
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            panel.Controls.Add(new Label { Text = "店铺", AutoSize = true });
            panel.Controls.Add(new Label { Text = globalRegent.ShopID + " " + globalRegent.ShopName, AutoSize = true });
            panel.Controls.Add(new Label { Text = "日结日期", AutoSize = true });
            panel.Controls.Add(new Label { Text = BalanceDate.ToString("yyyy-MM-dd"), AutoSize = true });
            panel.Controls.Add(new Label { Text = "留存备用金", AutoSize = true });
            panel.Controls.Add(txtReserveMoney);
            Button btnOK = new Button { Text = "日结" };
            btnOK.Click += (s, e) => { WriteBalance(GenericObject.ConvertToDecimal(txtReserveMoney.Text)); DialogResult = DialogResult.OK; };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            panel.Controls.Add(btnOK);
            panel.Controls.Add(btnCancel);
            Controls.Add(panel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        private DateTime BalanceDate
        {
            get { return Convert.ToDateTime(_GlobalRegent.ShopDate).Date; }
        }

        /// <summary>
        /// 记下门店营业日的日结
        /// </summary>
        public void WriteBalance(decimal reserveMoney)
        {
            if (GenericObject.IsOffline)
                new Regent.LocalBusiness.PosDayBalanceBusiness().WritePosDayBalanceDate(_GlobalRegent.ShopID, BalanceDate, reserveMoney);
            else
                Torvoza.Fgs.Agent.PosDayBalance.WritePosBalanceDate(_GlobalRegent.ShopID, BalanceDate, reserveMoney, new WebServiceRegentGeneric().GetServerDate());
        }
    }
}
