using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Eip
{
    /// <summary>
    /// 库存预警设置查询条件：类型、店铺、仓库、货号、颜色、内长、尺码、录入日期
    /// </summary>
    public class StockAlertSettingFilter : XtraUserControl
    {
        private readonly ComboBoxEdit cboType = new ComboBoxEdit();
        private readonly TextEdit txtCustomerID = new TextEdit();
        private readonly TextEdit txtWarehouseNo = new TextEdit();
        private readonly TextEdit txtGoodsNo = new TextEdit();
        private readonly TextEdit txtColorID = new TextEdit();
        private readonly TextEdit txtLong = new TextEdit();
        private readonly TextEdit txtSize = new TextEdit();
        private readonly DateEdit dateInput = new DateEdit();

        /// <summary>
        /// 调用方附加的固定条件(ID、Data、CompareType)，查询时一并带上
        /// </summary>
        public DataTable dtFilter { get; set; }

        public StockAlertSettingFilter()
        {
            cboType.Properties.Items.AddRange(new object[] { "", "Warehouse", "Customer" });
            string[] captions = { "类型", "店铺", "仓库", "货号", "颜色", "内长", "尺码", "录入日期" };
            Control[] editors = { cboType, txtCustomerID, txtWarehouseNo, txtGoodsNo, txtColorID, txtLong, txtSize, dateInput };
            for (int i = 0; i < editors.Length; i++)
            {
                int x = 10 + (i % 4) * 210, y = 10 + (i / 4) * 30;
                Controls.Add(new LabelControl { Text = LanguageManager.GetLanguage("StockAlertSetting", "", captions[i]), Location = new System.Drawing.Point(x, y + 3), AutoSize = true });
                editors[i].Location = new System.Drawing.Point(x + 60, y);
                editors[i].Width = 140;
                Controls.Add(editors[i]);
            }
        }

        public DataSet GetFilter()
        {
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable filter = dsFilter.Tables[0];
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, 0, filter);
            BusinessCommon.AddFilter("Type", cboType.Text, 0, filter);
            BusinessCommon.AddFilter("Customer_ID", txtCustomerID.Text, 0, filter);
            BusinessCommon.AddFilter("Warehouse_No", txtWarehouseNo.Text, 0, filter);
            BusinessCommon.AddFilter("Goods_No", txtGoodsNo.Text, 0, filter);
            BusinessCommon.AddFilter("ColorID", txtColorID.Text, 0, filter);
            BusinessCommon.AddFilter("Long", txtLong.Text, 0, filter);
            BusinessCommon.AddFilter("Size", txtSize.Text, 0, filter);
            if (dateInput.Text != "") BusinessCommon.AddFilter("Input_Date", dateInput.DateTime, filter);
            if (dtFilter != null)
                foreach (DataRow row in dtFilter.Rows)
                    BusinessCommon.AddFilter(Convert.ToString(row["ID"]), row["Data"], dtFilter.Columns.Contains("CompareType") ? Convert.ToInt32(row["CompareType"]) : 0, filter);
            return dsFilter;
        }
    }
}
