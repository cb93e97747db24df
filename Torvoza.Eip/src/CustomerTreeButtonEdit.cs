using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// Channel (customer) picker: its button opens the multi-select list of customers; the picked
    /// rows, one Customer_ID each, are SelectData, and their codes are the box's text.
    /// </summary>
    public class CustomerTreeButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
        private FormMultiSelect frmSelect;

        /// <summary>Set by the forms' designers.</summary>
        public bool AllControlStauts { get; set; }

        /// <summary>Set by the forms' designers.</summary>
        public bool IsByCustomerGroup { get; set; }

        /// <summary>The picked customers (column Customer_ID); null until a pick.</summary>
        public DataTable SelectData { get; set; }

        public CustomerTreeButtonEdit()
        {
            this.ButtonClick += new ButtonPressedEventHandler(CustomerTreeButtonEdit_ButtonClick);
        }

        private void CustomerTreeButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (frmSelect == null)
            {
                frmSelect = new FormMultiSelect();
                frmSelect.SelectProperties.DataSourceCaptions = new Dictionary<string, string> { { "Customer_ID", "渠道编号" }, { "Customer_Na", "渠道名称" } };
                DataTable dtCustomer = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "Customer_ID,Customer_Na", "", "");
                dtCustomer.PrimaryKey = new DataColumn[] { dtCustomer.Columns["Customer_ID"] };
                frmSelect.SelectProperties.DataSource = dtCustomer;
            }
            if (frmSelect.ShowDialog() != DialogResult.OK) return;
            frmSelect.SelectProperties.AcceptChanges();
            SetSelectData(frmSelect.SelectProperties.GetSelectedDataTable(false));
        }

        /// <summary>Takes the picked customers and shows their codes.</summary>
        private void SetSelectData(DataTable dtSelect)
        {
            SelectData = dtSelect;
            List<string> codes = new List<string>();
            if (dtSelect != null)
                foreach (DataRow row in dtSelect.Rows) codes.Add(row["Customer_ID"].ToString().Trim());
            this.Text = string.Join(",", codes.ToArray());
        }

        /// <summary>One m_customer_id filter row for each picked customer.</summary>
        public void AddFilterFromSelectData(DataTable dtFilter)
        {
            if (SelectData == null) return;
            foreach (DataRow row in SelectData.Rows)
                Regent.Common.Utility.AddFilter("m_customer_id", row["Customer_ID"], dtFilter);
        }
    }
}
