using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.ShowScheme;

namespace Torvoza.Eip
{
    /// <summary>
    /// 客户资料(模块 AgentCustomer, 由联动按客户编号打开): 上为按编号查得的客户, 列按所选显示方案;
    /// 下为当前客户的资料, 可改后保存. 客户的扩展(替换 CustomerExtendObject 的插件)在加载与保存后执行
    /// </summary>
    public class CustomerForm : FormBill
    {
        private const string ModuleID = "AgentCustomer";
        private readonly TextEdit txtCustomerID = new TextEdit { Width = 160 };
        private readonly ComboBoxEdit cbeScheme = new ComboBoxEdit { Width = 160 };
        private readonly SimpleButton btnQuery = new SimpleButton { Text = "查询" };
        private readonly SimpleButton btnScheme = new SimpleButton { Text = "显示方案" };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "保存" };
        private readonly GridControl gridList = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewList = new GridView();
        private readonly GridControl gridDetail = new GridControl { Dock = DockStyle.Bottom, Height = 240 };
        private readonly GridView viewDetail = new GridView();
        private DataTable schemeList;
        private DataSet _DsMain;
        private DataTable detail;

        public CustomerForm() : this(string.Empty)
        {
        }

        public CustomerForm(string customerID)
        {
            Text = "客户资料";
            Width = 800;
            Height = 600;
            gridList.MainView = viewList;
            gridDetail.MainView = viewDetail;
            viewList.OptionsBehavior.Editable = false;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { new Label { Text = "客户编号", AutoSize = true }, txtCustomerID, new Label { Text = "显示方案", AutoSize = true }, cbeScheme, btnQuery, btnScheme, btnSave });
            Controls.Add(gridList);
            Controls.Add(gridDetail);
            Controls.Add(top);
            txtCustomerID.Text = customerID;
            btnQuery.Click += (s, e) => Query();
            btnScheme.Click += btnScheme_Click;
            btnSave.Click += (s, e) => Save();
            viewList.FocusedRowChanged += (s, e) => ShowCustomer(FocusedCustomerID());
            Extend = new PluginManager.PluginManager { PluginPath = Application.StartupPath }
                .GetInstanceByReplaceModule(typeof(CustomerExtendObject), Type.EmptyTypes, new object[0]) as CustomerExtendObject ?? new CustomerExtendObject();
            Extend.Form = this;
            Load += CustomerForm_Load;
        }

        /// <summary>
        /// 客户资料的扩展
        /// </summary>
        public CustomerExtendObject Extend { get; private set; }

        private void CustomerForm_Load(object sender, EventArgs e)
        {
            LoadSchemes();
            Extend.FormLoadExtend();
            if (txtCustomerID.Text.Trim().Length > 0) Query();
        }

        private void LoadSchemes()
        {
            schemeList = Torvoza.Fgs.Agent.Customer.GetShowSchemeList();
            cbeScheme.Properties.Items.Clear();
            foreach (DataRow row in schemeList.Select("", "OrderIndex")) cbeScheme.Properties.Items.Add(row["SchemeName"].ToString());
            if (cbeScheme.Properties.Items.Count > 0) cbeScheme.SelectedIndex = 0;
        }

        private Guid SelectedSchemeID()
        {
            DataRow[] rows = schemeList.Select("SchemeName = '" + cbeScheme.Text.Replace("'", "''") + "'");
            return rows.Length == 0 ? Guid.Empty : (Guid)rows[0]["SchemeID"];
        }

        /// <summary>
        /// 按编号(逗号分隔多个, 空为全部)查客户, 列为所选方案的显示项目
        /// </summary>
        private void Query()
        {
            QueryManager queryManager = new QueryManager(QueryManager.CONDITION_TABLENAME_CUSTOMER);
            queryManager.AddCondition(QueryManager.ID_USER, "", GlobalObject.UserID, QueryManager.ConditionType.Default);
            queryManager.AddCondition("Customer_ID", "客户编号", txtCustomerID.Text.Trim(), QueryManager.ConditionType.Contain);
            DataSet result = Torvoza.Fgs.Agent.Customer.Find(queryManager.QueryCondition, SelectedSchemeID());
            viewList.Columns.Clear();
            gridList.DataSource = result != null && result.Tables.Count > 0 ? result.Tables[0] : null;
            ShowCustomer(FocusedCustomerID());
        }

        private string FocusedCustomerID()
        {
            DataRow row = viewList.GetFocusedDataRow();
            return row == null || !row.Table.Columns.Contains("Customer_ID") ? string.Empty : ConvertService.ConvertToString(row["Customer_ID"]);
        }

        /// <summary>
        /// 下方列出客户的各字段(字段, 值)
        /// </summary>
        private void ShowCustomer(string customerID)
        {
            _DsMain = customerID.Length == 0 ? null : Torvoza.Fgs.Agent.Customer.SelectByID(customerID);
            detail = new DataTable("Detail");
            detail.Columns.Add("Field", typeof(string));
            detail.Columns.Add("Value", typeof(string));
            if (_DsMain != null && _DsMain.Tables.Count > 0 && _DsMain.Tables[0].Rows.Count > 0)
            {
                DataRow customer = _DsMain.Tables[0].Rows[0];
                foreach (DataColumn column in customer.Table.Columns) detail.Rows.Add(column.ColumnName, ConvertService.ConvertToString(customer[column]));
            }
            detail.Columns["Field"].ReadOnly = true;
            gridDetail.DataSource = detail;
        }

        /// <summary>
        /// 改过的字段写回客户资料后保存, 再执行扩展
        /// </summary>
        private void Save()
        {
            if (_DsMain == null || _DsMain.Tables[0].Rows.Count == 0) return;
            viewDetail.PostEditor();
            DataRow customer = _DsMain.Tables[0].Rows[0];
            foreach (DataRow row in detail.Rows)
            {
                DataColumn column = customer.Table.Columns[row["Field"].ToString()];
                string value = ConvertService.ConvertToString(row["Value"]);
                if (column.ReadOnly || ConvertService.ConvertToString(customer[column]) == value) continue;
                customer[column] = value.Length == 0 ? (object)DBNull.Value : Convert.ChangeType(value, column.DataType);
            }
            string customerID = ConvertService.ConvertToString(customer["Customer_ID"]);
            Torvoza.Fgs.Agent.Customer.Save(_DsMain, true, customerID, GlobalObject.UserID);
            Extend.AfterCustomerSaveExtend(customerID, _DsMain, GlobalObject.UserID, new Dictionary<string, object>());
        }

        private void btnScheme_Click(object sender, EventArgs e)
        {
            using (DialogFormShowScheme form = new DialogFormShowScheme())
            {
                form.ShowDialog();
            }
            LoadSchemes();
        }
    }
}
