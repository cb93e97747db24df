using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Eip.Agent.Controls;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 按编号、名称查询资料的条件控件(客户、会员): 编号可用逗号分隔多个, 名称模糊查询, 可排除所选
    /// </summary>
    public class QueryCodeName : QueryControl, IQueryControl, IEffectiveConditionSave, IEidtRightControl
    {
        private readonly string moduleName;
        private readonly string idField;
        private readonly string idCaption;
        private readonly string nameField;
        private readonly string nameCaption;
        private readonly IQueryControlDataAccess dataAccess;
        private readonly TextEdit txtID = new TextEdit { Name = "txtID", Dock = DockStyle.Fill };
        private readonly TextEdit txtName = new TextEdit { Name = "txtName", Dock = DockStyle.Fill };
        private readonly CheckEdit chkExclude = new CheckEdit { Name = "chkExclude", Text = "排除所选", Dock = DockStyle.Fill };

        protected bool ExcludeVisible
        {
            get { return chkExclude.Visible; }
            set { chkExclude.Visible = value; if (!value) chkExclude.Checked = false; }
        }

        public event EventHandler InitializeDataCompleted;

        protected QueryCodeName(string moduleName, string conditionTableName, string idField, string idCaption,
            string nameField, string nameCaption, IQueryControlDataAccess dataAccess)
        {
            this.moduleName = moduleName;
            this.idField = idField;
            this.idCaption = idCaption;
            this.nameField = nameField;
            this.nameCaption = nameCaption;
            this.dataAccess = dataAccess;
            ConditonTableName = conditionTableName;
            IsControlRight = true;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Top, Height = 90, ColumnCount = 2, RowCount = 3 };
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80));
            panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            panel.Controls.Add(new Label { Text = idCaption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 0);
            panel.Controls.Add(txtID, 1, 0);
            panel.Controls.Add(new Label { Text = nameCaption, Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 1);
            panel.Controls.Add(txtName, 1, 1);
            panel.Controls.Add(chkExclude, 1, 2);
            Controls.Add(panel);
        }

        public TextEdit IDTextEdit { get { return txtID; } }

        public TextEdit ID2TextEdit { get { return txtName; } }

        public bool AutoQuery { get { return true; } }

        public IQueryControlDataAccess DataAccess { get { return dataAccess; } }

        public string ModuleName { get { return moduleName; } }

        public string ConditonTableName { get; set; }

        public bool IsControlRight { get; set; }

        public Dictionary<string, object> Parameters { get; set; }

        public Dictionary<string, string> DataCaption
        {
            get { return new Dictionary<string, string> { { idField, idCaption }, { nameField, nameCaption } }; }
        }

        public string[] ImportTemplateFieldList { get { return new string[] { idCaption }; } }

        public bool IsNeedSaveCondition { get; set; }

        public bool IsEditRight { get; set; }

        /// <summary>
        /// 编号框还原为所存条件中的编号
        /// </summary>
        public void SetFilterValue(DataSet queryCondition)
        {
            if (queryCondition != null) txtID.Text = new QueryManager(queryCondition, ConditonTableName).GetDataByID(idField);
        }

        /// <summary>
        /// 无需预先加载资料; 完成事件经后台线程的完成回调抛出, 使调用后才订阅的 FormSelect 也能收到
        /// </summary>
        public void InitializeData()
        {
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.RunWorkerCompleted += (sender, e) => InitializeDataCompleted?.Invoke(this, EventArgs.Empty);
            worker.RunWorkerAsync();
        }

        public DataSet GetQueryCondition(QueryType queryType, DataTable selectData)
        {
            QueryManager queryManager = new QueryManager(ConditonTableName);
            if (IsControlRight || IsEditRight)
                queryManager.AddCondition(QueryManager.ID_USER, "", GlobalObject.UserID, QueryManager.ConditionType.Default);
            if (selectData != null && selectData.Rows.Count > 0)
                queryManager.AddCondition(idField, idCaption, selectData);
            else if (queryType == QueryType.QueryByID)
                queryManager.AddCondition(idField, idCaption, String2DataTable(ConditonTableName, idField, txtID.Text.Trim()), QueryManager.ConditionType.Default);
            else if (queryType == QueryType.QueryByID2)
                queryManager.AddCondition(nameField, nameCaption, txtName.Text.Trim(), QueryManager.ConditionType.Contain);
            else
            {
                queryManager.AddCondition(idField, idCaption, txtID.Text.Trim(), QueryManager.ConditionType.Contain);
                queryManager.AddCondition(nameField, nameCaption, txtName.Text.Trim(), QueryManager.ConditionType.Contain);
            }
            if (chkExclude.Checked)
                queryManager.AddCondition("IsExclude", "排除", "√", QueryManager.ConditionType.Default);
            if (IsEditRight)
                queryManager.AddCondition("IsEditRight", string.Empty, "1", QueryManager.ConditionType.Default);
            return queryManager.QueryCondition;
        }

        /// <summary>
        /// 条件框中直接输入的编号(逗号分隔)
        /// </summary>
        public DataSet GetQueryCondition(string text)
        {
            QueryManager queryManager = new QueryManager(ConditonTableName);
            if (IsControlRight || IsEditRight)
                queryManager.AddCondition(QueryManager.ID_USER, "", GlobalObject.UserID, QueryManager.ConditionType.Default);
            queryManager.AddCondition(idField, idCaption, String2DataTable(ConditonTableName, idField, text ?? string.Empty), QueryManager.ConditionType.Default);
            return queryManager.QueryCondition;
        }

        public DataTable ConvertImportData(DataTable data)
        {
            data.Columns["ID"].ColumnName = idField;
            data.Columns["Name"].ColumnName = nameField;
            return data;
        }

        public void ClearControls()
        {
            ClearControls(null);
        }
    }

    /// <summary>
    /// 客户(渠道)查询条件控件
    /// </summary>
    public class QueryCustomer : QueryCodeName
    {
        public QueryCustomer()
            : base("渠道", QueryManager.CONDITION_TABLENAME_CUSTOMER, "Customer_ID", "渠道编号", "Customer_Na", "渠道名称", new Customer())
        {
        }
    }

    /// <summary>
    /// 会员查询条件控件
    /// </summary>
    public class QueryVip : QueryCodeName
    {
        public QueryVip()
            : base("会员", QueryManager.CONDITION_TABLENAME_VIP, "VIP", "会员卡号", "Name", "会员姓名", new Torvoza.Eip.Agent.Controls.Vip())
        {
        }

        /// <summary>
        /// 不给"排除所选"(促销的会员条件只取所选)
        /// </summary>
        public bool IsHidePartControl
        {
            get { return !ExcludeVisible; }
            set { ExcludeVisible = !value; }
        }
    }

    /// <summary>
    /// 货品查询条件控件
    /// </summary>
    public class QueryGoods : QueryCodeName
    {
        public QueryGoods()
            : base("货品", "Goods", "Goods_No", "货号", "Goods_Name", "品名", new Torvoza.Eip.Agent.Controls.Goods())
        {
        }
    }
}
