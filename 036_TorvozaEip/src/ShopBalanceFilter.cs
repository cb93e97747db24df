using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 店铺损益查询条件: 损益单号, 店铺编号 and 手工单号, as the filter set that Balance.Find takes
    /// for the user (UserID, else the session's).
    /// </summary>
    public class ShopBalanceFilter : XtraUserControl
    {
        private readonly TextEdit txtBalanceID = new TextEdit();
        private readonly TextEdit txtCustomerID = new TextEdit();
        private readonly TextEdit txtManualID = new TextEdit();

        public ShopBalanceFilter()
        {
            int left = 8;
            foreach (var item in new[] { new { Caption = "损益单号", Box = txtBalanceID }, new { Caption = "店铺编号", Box = txtCustomerID }, new { Caption = "手工单号", Box = txtManualID } })
            {
                Controls.Add(new Label { Text = item.Caption, AutoSize = true, Location = new Point(left, 12) });
                item.Box.Location = new Point(left + 62, 8);
                item.Box.Size = new Size(160, 20);
                item.Box.Name = item.Caption;
                Controls.Add(item.Box);
                left += 240;
            }
        }

        public DataTable dtFilter { get; set; }

        public DataTable FilterData { get; set; }

        public string ModuleID { get; set; }

        public string UserID { get; set; }

        public bool EnableIXtraResizeableControlInterfaceProxy { get; set; }

        /// <summary>
        /// 过滤条件: the user, then each non-empty box as one row (ID, Data, CompareType 0)
        /// </summary>
        public DataSet GetFilter()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("__UserNo", string.IsNullOrEmpty(UserID) ? GlobalObject.UserID : UserID, ds.Tables[0]);
            foreach (var item in new[] { new { ID = "BalanceID", Box = txtBalanceID }, new { ID = "Customer_ID", Box = txtCustomerID }, new { ID = "Manual_ID", Box = txtManualID } })
            {
                if (item.Box.Text.Trim() != "")
                    BusinessCommon.AddFilter(item.ID, item.Box.Text.Trim(), 0, ds.Tables[0]);
            }
            return ds;
        }
    }
}
