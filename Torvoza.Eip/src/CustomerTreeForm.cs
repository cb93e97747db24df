using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 店铺选择: the shops (Customer_ID, Customer_Na) to tick; DsAppendFilter's m_customer_id rows,
    /// when there are any, limit the list to those shops.
    /// </summary>
    public class CustomerTree : UserControl
    {
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private DataTable customers;

        public CustomerTree()
        {
            Controls.Add(list);
        }

        /// <summary>A filter set (ID, Data ...) whose m_customer_id rows name the shops offered.</summary>
        public DataSet DsAppendFilter { get; set; }

        /// <summary>Whether several shops may be ticked; otherwise a tick clears the others.</summary>
        public bool IsMultiSelect { get; set; }

        /// <summary>Fills the list with the shops that the filter allows.</summary>
        public void LoadCustomers()
        {
            customers = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "Customer_ID,Customer_Na", "", "");
            HashSet<string> allowed = new HashSet<string>();
            if (DsAppendFilter != null && DsAppendFilter.Tables.Count > 0)
                foreach (DataRow row in DsAppendFilter.Tables[0].Rows)
                    if (row["ID"].ToString() == "m_customer_id") allowed.Add(row["Data"].ToString().Trim());
            foreach (DataRow row in customers.Select().Where(r => allowed.Count == 0 || allowed.Contains(r["Customer_ID"].ToString().Trim())))
                list.Items.Add(row["Customer_ID"].ToString().Trim() + " " + row["Customer_Na"]);
            list.ItemCheck += (s, e) =>
            {
                if (!IsMultiSelect && e.NewValue == CheckState.Checked)
                    foreach (int i in list.CheckedIndices.Cast<int>().Where(i => i != e.Index).ToList()) list.SetItemChecked(i, false);
            };
        }

        /// <summary>The ticked shops, one Customer_ID a row.</summary>
        public DataSet GetMultiValue()
        {
            DataSet ds = new DataSet();
            DataTable table = ds.Tables.Add("Customer");
            table.Columns.Add("Customer_ID", typeof(string));
            foreach (object item in list.CheckedItems)
                table.Rows.Add(item.ToString().Split(' ')[0]);
            return ds;
        }
    }

    /// <summary>选择店铺: the shop list with OK and cancel.</summary>
    public class CustomerTreeForm : Torvoza.Controls.Form
    {
        public CustomerTree customerTree1 = new CustomerTree { Dock = DockStyle.Fill };

        public CustomerTreeForm()
        {
            Text = "选择店铺";
            ClientSize = new Size(360, 420);
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            SimpleButton btnOK = new SimpleButton { Text = "确定", DialogResult = DialogResult.OK };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);
            Controls.Add(customerTree1);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Load += (s, e) => customerTree1.LoadCustomers();
        }
    }
}
