/*
 * Builds warehouse query conditions from a DevExpress filter panel: warehouse number and name,
 * company, region, warehouse group, a shut-out choice, an exclude flag and twenty custom text
 * fields, all written into a DataSet through QueryManager. InitializeData first checks the
 * database schema. It then hides or relabels the custom fields and loads lookup data on a
 * BackgroundWorker. The completion handler fills the pickers, restores any DataSet passed to
 * SetFilterValue, and raises InitializeDataCompleted. bIsOldVar is set in InitializeData and read
 * by both the restore step and GetQueryCondition, so InitializeData must run before conditions are
 * built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Torvoza.Eip.Agent.Controls;
using System.Data;
using Torvoza.Fgs.Agent;
using Torvoza.Common;
using Warehouse = Torvoza.Eip.Agent.Controls.Warehouse;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 仓库查询条件控件
    /// </summary>
    public class QueryWarehouse : QueryControl, IQueryControl, IEffectiveConditionSave, IEidtRightControl
    {
        /// <summary>
        /// 数据访问。
        /// </summary>
        private IQueryControlDataAccess _DataAccess;

        /// <summary>
        /// 加载数据标志
        /// </summary>
        private Boolean loadedData = false;

        /// <summary>
        /// 是否为老的数据库
        /// </summary>
        private Boolean bIsOldVar = true;

        #region IQueryControl Members

        /// <summary>
        /// 条件控件初始化完成事件
        /// </summary>
        public event EventHandler InitializeDataCompleted;

        /// <summary>
        /// ID文本框
        /// </summary>
        public DevExpress.XtraEditors.TextEdit IDTextEdit
        {
            // The warehouse-number box; the completion handler writes the restored "warehouse_no"
            // value through this property, and QueryByID reads the same box.
            get { return txtWarehouse_No; }
        }

        /// <summary>
        /// ID备用的文本框
        /// </summary>
        public DevExpress.XtraEditors.TextEdit ID2TextEdit
        {
            // The warehouse-name box that QueryByID2 reads.
            get { return txtWarehouse_Na; }
        }

        /// <summary>
        /// 是否自动查询
        /// </summary>
        public Boolean AutoQuery
        {
            // Fixed at true for this control; callers cannot switch it off here.
            get { return true; }
        }

        /// <summary>
        /// 数据操作接口
        /// </summary>
        public IQueryControlDataAccess DataAccess
        {
            get
            {
                // Created lazily on the first read, so the background load and later callers share
                // one Warehouse data-access instance.
                if (_DataAccess == null)
                    _DataAccess = new Warehouse();
                return _DataAccess;
            }
        }

        /// <summary>
        /// 模块名称
        /// </summary>
        public string ModuleName
        {
            // A fixed module name, independent of ConditonTableName.
            get { return "仓库"; }
        }

        /// <summary>
        /// 条件暂时定义的表名
        /// </summary>
        public string ConditonTableName { get; set; }

        /// <summary>
        /// 是否实现权限
        /// </summary>
        public Boolean IsControlRight { get; set; }

        /// <summary>
        /// 资料权限的参数
        /// </summary>
        public Dictionary<string, Object> Parameters { get; set; }

        /// <summary>
        /// 查询结果数据显示名
        /// </summary>
        public Dictionary<string, string> DataCaption
        {
            get
            {
                // A new dictionary is built on every read, so a caller that changes it does not
                // affect later reads.
                return new Dictionary<string, string> { 
                    { "Warehouse_No", "仓库编号" },
                    { "Warehouse_Na", "仓库名称" }
                };
            }
        }

        /// <summary>
        /// 导入模版的字段列表
        /// </summary>
        public string[] ImportTemplateFieldList
        {
            get
            {
                // The single template caption; ConvertImportData renames the imported ID and Name
                // columns to match this control's fields.
                return new string[] { "仓库编号" };
            }
        }

        /// <summary>
        /// 设置过滤数据
        /// </summary>
        public void SetFilterValue(DataSet queryCondition)
        {
            // Only stored here. It is read once in getDataWorker_RunWorkerCompleted, so a DataSet
            // set after that handler has run is never copied into the controls.
            _QueryConditionSelect = queryCondition;
        }
        #endregion

        /// <summary>
        /// 需要保存的条件值
        /// </summary>
        public bool IsNeedSaveCondition { get; set; }

        /// <summary>
        /// 是否按编辑权限查询
        /// </summary>
        public bool IsEditRight { get; set; }

        /// <summary>
        /// 保存查询条件的数据集
        /// </summary>
        private DataSet _QueryConditionSelect = null;

        /// <summary>
        /// 构造函数。
        /// </summary>
        public QueryWarehouse()
        {
            InitializeComponent();
            // Defaults to true, so AddDefaultCondition adds the current user's ID unless the
            // caller clears this flag.
            IsControlRight = true;
            // The default table name for QueryType.OK and the text overload; the other query types
            // always use this same constant, whatever value is assigned later.
            ConditonTableName = QueryManager.CONDITION_TABLENAME_WAREHOUSE;
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void InitializeData()
        {
            // The schema is treated as old when the Warehouse table has no Definition1 column; the
            // custom labels and editors are then hidden at every nesting level.
            bIsOldVar = !Generic.IsExistColumn("Warehouse", "Definition1");
            if (bIsOldVar)
                TraverseControlByVisible(this.Controls);

            // Relabelling runs only at run time on the newer schema, and only when the customize
            // table has an OldCaption column. The hide path and the relabel path therefore never
            // both run.
            if (!DesignMode && !bIsOldVar)
            {
                if (Generic.IsExistColumn("ReportOutputItemCustomize", "OldCaption"))
                    ReplaceWarehouseDefinitionByText(this.Controls);
            }
            
            // DoWork runs on a pool thread and must not touch controls. RunWorkerCompleted is
            // raised on the thread that started the worker, which is why the picker filling is
            // done there.
            System.ComponentModel.BackgroundWorker getDataWorker = new System.ComponentModel.BackgroundWorker();
            getDataWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(getDataWorker_DoWork);
            getDataWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(getDataWorker_RunWorkerCompleted);
            getDataWorker.RunWorkerAsync();

            //添加是否停用的下拉选择器
            cbeShutOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // The empty first item means "no shut-out filter". The length check in
            // GetQueryCondition depends on that empty text.
            cbeShutOut.Properties.Items.AddRange(new object[] { string.Empty, "是", "否" });
        }

        /// <summary>
        /// 获取控件的数据
        /// </summary>
        void getDataWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // After the first completed load this returns without a result, so a repeated
            // InitializeData leaves e.Result null and skips refilling the pickers. The restore
            // step and the event still run.
            if (loadedData)
                return;
            // Blocks this worker thread until the task ends. If it throws, reading e.Result in the
            // completion handler rethrows the error on the UI thread, wrapped in a
            // TargetInvocationException.
            e.Result = DataAccess.GetDictData(GlobalObject.UserID).Result;
        }

        /// <summary>
        /// 初始化控件数据后的事件
        /// </summary>
        void getDataWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                // The lookup tables are taken by the names Region, WareGroup and Company; a
                // missing name yields a null table for that picker.
                DataSet dsData = Common.PackageEmptyData((DataSet)e.Result);
                InitMutiSelectControl(bteRegion, dsData.Tables["Region"], "区域");
                InitMutiSelectControl(bteWareGroup, dsData.Tables["WareGroup"], "仓库组");

                // Overrides the designer's DisableTextEditor setting, so only the company picker
                // allows typed input.
                bteCompany_ID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                bteCompany_ID.SelectProperties.DataSourceCaptions = new Dictionary<string, string> { 
                    { "Company_ID", "公司编号" },
                    { "Company_Abv", "公司简称" }
                };
                bteCompany_ID.SelectProperties.DataSource = dsData.Tables["Company"];
                // The Tag holds the condition field name and caption, in that order. The default
                // branch of GetQueryCondition casts every multi-select Tag to List<String> and
                // reads items 0 and 1, so each picker needs such a list before a query is built.
                bteCompany_ID.Tag = new List<string> { "Company", "公司" };
            }
            // Set even when no result came back, so a failed or empty load is not retried.
            loadedData = true;

            if (_QueryConditionSelect != null)
            {
                // Restore keys are lower-case ("warehouse_no", "company_id"); only the company
                // restore passes a table name ("company").
                QueryManager qry = new QueryManager(_QueryConditionSelect, ConditonTableName);
                IDTextEdit.Text = qry.GetDataByID("warehouse_no");
                InitSelectDataToControl(qry, bteCompany_ID, _QueryConditionSelect, "company_id", "company");
                InitSelectDataToControl(qry, bteRegion, _QueryConditionSelect, "region", "");
                InitSelectDataToControl(qry, bteWareGroup, _QueryConditionSelect, "waregroup", "");
                // Custom values are restored only when the schema has the custom columns, matching
                // the fields GetQueryCondition writes.
                if (!bIsOldVar)
                {
                    Custom1.Text = qry.GetDataByID("Custom1");
                    Custom2.Text = qry.GetDataByID("Custom2");
                    Custom3.Text = qry.GetDataByID("Custom3");
                    Custom4.Text = qry.GetDataByID("Custom4");
                    Custom5.Text = qry.GetDataByID("Custom5");
                    Custom6.Text = qry.GetDataByID("Custom6");
                    Custom7.Text = qry.GetDataByID("Custom7");
                    Custom8.Text = qry.GetDataByID("Custom8");
                    Custom9.Text = qry.GetDataByID("Custom9");
                    Custom10.Text = qry.GetDataByID("Custom10");
                    Custom11.Text = qry.GetDataByID("Custom11");
                    Custom12.Text = qry.GetDataByID("Custom12");
                    Custom13.Text = qry.GetDataByID("Custom13");
                    Custom14.Text = qry.GetDataByID("Custom14");
                    Custom15.Text = qry.GetDataByID("Custom15");
                    Custom16.Text = qry.GetDataByID("Custom16");
                    Custom17.Text = qry.GetDataByID("Custom17");
                    Custom18.Text = qry.GetDataByID("Custom18");
                    Custom19.Text = qry.GetDataByID("Custom19");
                    Custom20.Text = qry.GetDataByID("Custom20");
                }
            }

            // Marks the labels of fields whose values are saved: the name, the exclude flag and
            // the custom fields. The warehouse-number, company, region, group and shut-out labels
            // keep their default color.
            if (IsNeedSaveCondition)
            {
                label6.ForeColor = System.Drawing.Color.Blue;
                label2.ForeColor = System.Drawing.Color.Blue;
                label11.ForeColor = System.Drawing.Color.Blue;
                label12.ForeColor = System.Drawing.Color.Blue;
                label13.ForeColor = System.Drawing.Color.Blue;
                label14.ForeColor = System.Drawing.Color.Blue;
                label17.ForeColor = System.Drawing.Color.Blue;
                label18.ForeColor = System.Drawing.Color.Blue;
                label19.ForeColor = System.Drawing.Color.Blue;
                label20.ForeColor = System.Drawing.Color.Blue;
                label20.ForeColor = System.Drawing.Color.Blue;
                label21.ForeColor = System.Drawing.Color.Blue;
                label22.ForeColor = System.Drawing.Color.Blue;
                label23.ForeColor = System.Drawing.Color.Blue;
                label24.ForeColor = System.Drawing.Color.Blue;
                label25.ForeColor = System.Drawing.Color.Blue;
                label26.ForeColor = System.Drawing.Color.Blue;
                label27.ForeColor = System.Drawing.Color.Blue;
                label28.ForeColor = System.Drawing.Color.Blue;
                label29.ForeColor = System.Drawing.Color.Blue;
                label30.ForeColor = System.Drawing.Color.Blue;
                label31.ForeColor = System.Drawing.Color.Blue;
                label32.ForeColor = System.Drawing.Color.Blue;
            }
            // Raised last, after the restore, whether or not lookup data arrived; listeners can
            // rely on the controls already holding restored values.
            OnInitializeDataCompleted(new EventArgs());
        }

        /// <summary>
        /// 抛出初始化完成事件
        /// </summary>
        protected virtual void OnInitializeDataCompleted(EventArgs e)
        {
            // No subscriber means nothing happens.
            if (InitializeDataCompleted != null)
            {
                InitializeDataCompleted(this, e);
            }
        }

        /// <summary>
        /// 界面形成查询条件
        /// </summary>
        /// <returns>从界面形成的查询条件</returns>
        public DataSet GetQueryCondition(QueryType queryType, DataTable selectData)
        {
            QueryManager queryManager;
            // Only QueryType.OK writes to the configurable ConditonTableName; the ID, name and
            // default queries use the fixed warehouse table.
            if (queryType == QueryType.OK)
                queryManager = new QueryManager(ConditonTableName);
            else queryManager = new QueryManager(QueryManager.CONDITION_TABLENAME_WAREHOUSE);
            // The user condition goes in first, so it is counted in ConditionCount below.
            AddDefaultCondition(queryManager);
            // Rows picked in a result grid take precedence and return at once. For example, 3
            // selected rows give the user condition, one Warehouse_No condition holding the table,
            // and IsExclude if it is checked. No shut-out, QueryContainID or edit-right condition
            // is added in this case.
            if (selectData != null && selectData.Rows.Count > 0)
            {
                queryManager.AddCondition("Warehouse_No", "仓库编号", selectData);
                if (chkExclude.Checked)
                    queryManager.AddCondition("IsExclude", "排除", "√", QueryManager.ConditionType.Default);
                return queryManager.QueryCondition;
            }
            if (queryType == QueryType.QueryByID)
            {
                // The trimmed number text goes through String2DataTable, so this path passes a
                // table, not a plain string, to QueryManager.
                queryManager.AddCondition("Warehouse_No", "仓库编号",
                    String2DataTable("Warehouse", "Warehouse_No", txtWarehouse_No.Text.Trim()),
                    QueryManager.ConditionType.Default);
            }
            else if (queryType == QueryType.QueryByID2)
            {
                // The trimmed name text, default match.
                queryManager.AddCondition("Warehouse_Na", "仓库名称", txtWarehouse_Na.Text.Trim(),
                    QueryManager.ConditionType.Default);
            }
            else
            {
                // Only direct children of tableLayoutPanel1 are scanned. The exact-type test skips
                // any subclass of ButtonEditCheckedMultiSelect.
                foreach (Control ctl in this.tableLayoutPanel1.Controls)
                {
                    if (ctl.GetType() == typeof(Torvoza.Controls.ButtonEditCheckedMultiSelect))
                    {
                        List<String> lstTag = (List<String>)ctl.Tag;
                        queryManager.AddCondition(lstTag[0], lstTag[1],
                            ((Torvoza.Controls.ButtonEditCheckedMultiSelect)ctl).GetData(),
                            QueryManager.ConditionType.Default);
                    }
                }

                // Number and name are passed even when empty; the earlier branches use only one of
                // them.
                queryManager.AddCondition("Warehouse_No", "仓库编号", txtWarehouse_No.Text.Trim(), QueryManager.ConditionType.Default);
                queryManager.AddCondition("Warehouse_Na", "仓库名称", txtWarehouse_Na.Text.Trim(), QueryManager.ConditionType.Default);
                // The custom fields take part only on the newer schema; on the old one they are
                // hidden and ignored.
                if (!bIsOldVar)
                {
                    queryManager.AddCondition("Custom1", "自定义1", Custom1.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom2", "自定义2", Custom2.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom3", "自定义3", Custom3.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom4", "自定义4", Custom4.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom5", "自定义5", Custom5.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom6", "自定义6", Custom6.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom7", "自定义7", Custom7.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom8", "自定义8", Custom8.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom9", "自定义9", Custom9.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom10", "自定义10", Custom10.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom11", "自定义11", Custom11.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom12", "自定义12", Custom12.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom13", "自定义13", Custom13.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom14", "自定义14", Custom14.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom15", "自定义15", Custom15.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom16", "自定义16", Custom16.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom17", "自定义17", Custom17.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom18", "自定义18", Custom18.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom19", "自定义19", Custom19.Text.Trim(), QueryManager.ConditionType.Default);
                    queryManager.AddCondition("Custom20", "自定义20", Custom20.Text.Trim(), QueryManager.ConditionType.Default);
                }
            }
            // Checked on the untrimmed text, so a number made only of whitespace adds no
            // QueryContainID. This runs for the ID, name and default branches alike.
            if (!string.IsNullOrWhiteSpace(txtWarehouse_No.Text))
                queryManager.AddCondition("QueryContainID", "1", QueryManager.ConditionType.Default);

            // Exclude applies only when something besides the first condition exists. For example,
            // ConditionCount 1 with shut-out set to "是" adds IsExclude, while ConditionCount 1
            // with an empty shut-out does not. The ShutOut condition itself is added after this
            // check, so it is not counted.
            if (queryManager.ConditionCount > 1 || (queryManager.ConditionCount.Equals(1) && cbeShutOut.Text.Trim().Length > 0))
            {
                if (chkExclude.Checked)
                    queryManager.AddCondition("IsExclude", "排除", "√", QueryManager.ConditionType.Default);
            }

            //添加是否停用条件
            queryManager.AddCondition("ShutOut", "是否停用", cbeShutOut.Text, QueryManager.ConditionType.Default);
            // IsEditRight also makes AddDefaultCondition add the user ID, even when IsControlRight
            // is false.
            if (IsEditRight)
            {
                queryManager.AddCondition("IsEditRight", string.Empty, "1", QueryManager.ConditionType.Default);
            }
            return queryManager.QueryCondition;
        }

        /// <summary>
        /// 界面形成查询条件
        /// </summary>
        /// <returns>从界面形成的查询条件</returns>
        public DataSet GetQueryCondition(String text)
        {
            // The free-text overload always uses ConditonTableName and matches the warehouse
            // number with Contain rather than Default.
            QueryManager queryManager = new QueryManager(ConditonTableName);
            AddDefaultCondition(queryManager);
            queryManager.AddCondition("Warehouse_No", "仓库编号", text, QueryManager.ConditionType.Contain);
            return queryManager.QueryCondition;
        }

        /// <summary>
        /// 增加默认条件
        /// </summary>
        private void AddDefaultCondition(QueryManager queryManager)
        {
            // Either flag is enough to add the user ID under QueryManager.ID_USER with an empty
            // caption.
            if (IsControlRight || IsEditRight)
                queryManager.AddCondition(QueryManager.ID_USER, "", GlobalObject.UserID, QueryManager.ConditionType.Default);
        }

        /// <summary>
        /// 用于导入的数据转换
        /// </summary>
        public DataTable ConvertImportData(DataTable data)
        {
            // Renames the columns in place and returns the same instance. If ID or Name is
            // missing, the column indexer gives null and this throws a NullReferenceException.
            data.Columns["ID"].ColumnName = "Warehouse_No";
            data.Columns["Name"].ColumnName = "Warehouse_Na";
            return data;
        }

        /// <summary>
        /// 将显示条件中的ID控件和隐藏的控件内容清空。
        /// </summary>
        public void ClearControls()
        {
            // Passes null to the other ClearControls overload.
            ClearControls(null);
        }

        /// <summary>
        /// 这里把SysReportOutputItem表中配置的caption定义自定义部分显示成自定义
        /// </summary>
        /// <param name="ctlControls"></param>
        private static void ReplaceWarehouseDefinitionByText(ControlCollection ctlControls)
        {
            DataTable dtReportOutputItemCustomize = DefinitionManager.GetWarehouseCustomTable();
            // Only rows with a non-empty Caption are applied. For example, a row with OldCaption
            // "自定义3" sets label13's text to that row's Caption.
            DataRow[] drCustomOut = dtReportOutputItemCustomize.Select("Caption <> ''");

            foreach (DataRow dr in drCustomOut)
                TraverseControlByText(ctlControls, dr["OldCaption"].ToString().Trim(), dr["Caption"].ToString().Trim());
        }

        /// <summary>
        /// 这里把custom表中配置的caption定义自定义部分显示成自定义，遍历容器控件（如Panel控件）中的分层的子控件，更改Text属性，递归调用。
        /// </summary>
        /// <param name="ctlControls"></param>
        private static void TraverseControlByText(ControlCollection ctlControls, string sOldFieldName, string sNewFieldName)
        {
            // Searches depth first. Each collection renames at most its first matching label.
            // Child collections are searched only when the current level has no match, and each
            // child subtree is searched on its own.
            Boolean bExistLabel = false;

            foreach (Control ctl in ctlControls)
            {
                if (ctl is Label && ctl.Text == sOldFieldName)
                {
                    ctl.Text = sNewFieldName;
                    bExistLabel = true;
                }

                // Stops after the first matching label in this collection, so a second label with
                // the same old text at the same level keeps its text.
                if (bExistLabel)
                    break;
            }

            if (!bExistLabel)
            {
                // With no match at this level, every child is searched. From this.Controls that
                // means tableLayoutPanel1, where the custom labels sit.
                foreach (Control ctl in ctlControls)
                    TraverseControlByText(ctl.Controls, sOldFieldName, sNewFieldName);
            }
        }

        /// <summary>
        /// 老的数据库中隐藏自定义部分的标签和文本框，遍历容器控件（如Panel控件）中的分层的子控件，更改Visible属性，递归调用。
        /// </summary>
        /// <param name="ctlControls"></param>
        private static void TraverseControlByVisible(ControlCollection ctlControls)
        {
            foreach (Control ctl in ctlControls)
            {
                // Matching is by substring: label text containing "自定义", or a text-editor name
                // containing "Custom". That catches all 20 label/editor pairs, including "自定义20"
                // and Custom20.
                if ((ctl is Label && ctl.Text.IndexOf("自定义") > -1) ||
                    (ctl is DevExpress.XtraEditors.TextEdit && ctl.Name.IndexOf("Custom") > -1))
                {
                    ctl.Visible = false;
                }
            }

            // Recurses into every child after handling this level, so nested containers are hidden
            // too.
            foreach (Control ctl in ctlControls)
                TraverseControlByVisible(ctl.Controls);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container, then lets the base class release the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Custom20 = new DevExpress.XtraEditors.TextEdit();
            this.Custom19 = new DevExpress.XtraEditors.TextEdit();
            this.Custom18 = new DevExpress.XtraEditors.TextEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.Custom17 = new DevExpress.XtraEditors.TextEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.Custom16 = new DevExpress.XtraEditors.TextEdit();
            this.label28 = new System.Windows.Forms.Label();
            this.Custom15 = new DevExpress.XtraEditors.TextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.Custom14 = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.Custom13 = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.Custom12 = new DevExpress.XtraEditors.TextEdit();
            this.Custom11 = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.Custom10 = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.Custom9 = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.Custom8 = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.Custom7 = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.Custom6 = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.Custom5 = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.Custom4 = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.Custom3 = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.Custom2 = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.Custom1 = new DevExpress.XtraEditors.TextEdit();
            this.bteWareGroup = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.txtWarehouse_Na = new DevExpress.XtraEditors.TextEdit();
            this.bteCompany_ID = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bteRegion = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblNotIncShutOut = new System.Windows.Forms.Label();
            this.txtWarehouse_No = new DevExpress.XtraEditors.TextEdit();
            this.chkExclude = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cbeShutOut = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Custom20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteWareGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_Na.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCompany_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExclude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShutOut.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.Custom20, 1, 26);
            this.tableLayoutPanel1.Controls.Add(this.Custom19, 1, 25);
            this.tableLayoutPanel1.Controls.Add(this.Custom18, 1, 24);
            this.tableLayoutPanel1.Controls.Add(this.label30, 0, 24);
            this.tableLayoutPanel1.Controls.Add(this.Custom17, 1, 23);
            this.tableLayoutPanel1.Controls.Add(this.label29, 0, 23);
            this.tableLayoutPanel1.Controls.Add(this.Custom16, 1, 22);
            this.tableLayoutPanel1.Controls.Add(this.label28, 0, 22);
            this.tableLayoutPanel1.Controls.Add(this.Custom15, 1, 21);
            this.tableLayoutPanel1.Controls.Add(this.label27, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.Custom14, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.label26, 0, 20);
            this.tableLayoutPanel1.Controls.Add(this.Custom13, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.label25, 0, 19);
            this.tableLayoutPanel1.Controls.Add(this.Custom12, 1, 18);
            this.tableLayoutPanel1.Controls.Add(this.Custom11, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.label24, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.label23, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.Custom10, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.label22, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.Custom9, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.label21, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.Custom8, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.Custom7, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.Custom6, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.label18, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.Custom5, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.label17, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.Custom4, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.Custom3, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label13, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.Custom2, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.Custom1, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.bteWareGroup, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtWarehouse_Na, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.bteCompany_ID, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.bteRegion, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label15, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label16, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblNotIncShutOut, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtWarehouse_No, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkExclude, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbeShutOut, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label11, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label32, 0, 26);
            this.tableLayoutPanel1.Controls.Add(this.label31, 0, 25);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 28;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(269, 694);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // Custom20
            // 
            this.Custom20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom20.EnterMoveNextControl = true;
            this.Custom20.Location = new System.Drawing.Point(105, 662);
            this.Custom20.Name = "Custom20";
            this.Custom20.Size = new System.Drawing.Size(161, 20);
            this.Custom20.TabIndex = 78;
            // 
            // Custom19
            // 
            this.Custom19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom19.EnterMoveNextControl = true;
            this.Custom19.Location = new System.Drawing.Point(105, 636);
            this.Custom19.Name = "Custom19";
            this.Custom19.Size = new System.Drawing.Size(161, 20);
            this.Custom19.TabIndex = 76;
            // 
            // Custom18
            // 
            this.Custom18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom18.EnterMoveNextControl = true;
            this.Custom18.Location = new System.Drawing.Point(105, 611);
            this.Custom18.Name = "Custom18";
            this.Custom18.Size = new System.Drawing.Size(161, 20);
            this.Custom18.TabIndex = 74;
            // 
            // label30
            // 
            this.label30.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(42, 613);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(57, 14);
            this.label30.TabIndex = 73;
            this.label30.Text = "自定义18";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom17
            // 
            this.Custom17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom17.EnterMoveNextControl = true;
            this.Custom17.Location = new System.Drawing.Point(105, 587);
            this.Custom17.Name = "Custom17";
            this.Custom17.Size = new System.Drawing.Size(161, 20);
            this.Custom17.TabIndex = 72;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(42, 589);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(57, 14);
            this.label29.TabIndex = 71;
            this.label29.Text = "自定义17";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom16
            // 
            this.Custom16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom16.EnterMoveNextControl = true;
            this.Custom16.Location = new System.Drawing.Point(105, 562);
            this.Custom16.Name = "Custom16";
            this.Custom16.Size = new System.Drawing.Size(161, 20);
            this.Custom16.TabIndex = 70;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(42, 564);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(57, 14);
            this.label28.TabIndex = 69;
            this.label28.Text = "自定义16";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom15
            // 
            this.Custom15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom15.EnterMoveNextControl = true;
            this.Custom15.Location = new System.Drawing.Point(105, 536);
            this.Custom15.Name = "Custom15";
            this.Custom15.Size = new System.Drawing.Size(161, 20);
            this.Custom15.TabIndex = 68;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(42, 539);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 14);
            this.label27.TabIndex = 67;
            this.label27.Text = "自定义15";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom14
            // 
            this.Custom14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom14.EnterMoveNextControl = true;
            this.Custom14.Location = new System.Drawing.Point(105, 510);
            this.Custom14.Name = "Custom14";
            this.Custom14.Size = new System.Drawing.Size(161, 20);
            this.Custom14.TabIndex = 66;
            // 
            // label26
            // 
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(42, 513);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 14);
            this.label26.TabIndex = 65;
            this.label26.Text = "自定义14";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom13
            // 
            this.Custom13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom13.EnterMoveNextControl = true;
            this.Custom13.Location = new System.Drawing.Point(105, 486);
            this.Custom13.Name = "Custom13";
            this.Custom13.Size = new System.Drawing.Size(161, 20);
            this.Custom13.TabIndex = 64;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(42, 488);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(57, 14);
            this.label25.TabIndex = 63;
            this.label25.Text = "自定义13";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom12
            // 
            this.Custom12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom12.EnterMoveNextControl = true;
            this.Custom12.Location = new System.Drawing.Point(105, 462);
            this.Custom12.Name = "Custom12";
            this.Custom12.Size = new System.Drawing.Size(161, 20);
            this.Custom12.TabIndex = 62;
            // 
            // Custom11
            // 
            this.Custom11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom11.EnterMoveNextControl = true;
            this.Custom11.Location = new System.Drawing.Point(105, 437);
            this.Custom11.Name = "Custom11";
            this.Custom11.Size = new System.Drawing.Size(161, 20);
            this.Custom11.TabIndex = 61;
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(42, 464);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(57, 14);
            this.label24.TabIndex = 60;
            this.label24.Text = "自定义12";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(42, 439);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(57, 14);
            this.label23.TabIndex = 59;
            this.label23.Text = "自定义11";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom10
            // 
            this.Custom10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom10.EnterMoveNextControl = true;
            this.Custom10.Location = new System.Drawing.Point(105, 412);
            this.Custom10.Name = "Custom10";
            this.Custom10.Size = new System.Drawing.Size(161, 20);
            this.Custom10.TabIndex = 58;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(42, 414);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(57, 14);
            this.label22.TabIndex = 57;
            this.label22.Text = "自定义10";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom9
            // 
            this.Custom9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom9.EnterMoveNextControl = true;
            this.Custom9.Location = new System.Drawing.Point(105, 388);
            this.Custom9.Name = "Custom9";
            this.Custom9.Size = new System.Drawing.Size(161, 20);
            this.Custom9.TabIndex = 56;
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(49, 390);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(50, 14);
            this.label21.TabIndex = 55;
            this.label21.Text = "自定义9";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom8
            // 
            this.Custom8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom8.EnterMoveNextControl = true;
            this.Custom8.Location = new System.Drawing.Point(105, 363);
            this.Custom8.Name = "Custom8";
            this.Custom8.Size = new System.Drawing.Size(161, 20);
            this.Custom8.TabIndex = 54;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(49, 365);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(50, 14);
            this.label20.TabIndex = 53;
            this.label20.Text = "自定义8";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom7
            // 
            this.Custom7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom7.EnterMoveNextControl = true;
            this.Custom7.Location = new System.Drawing.Point(105, 338);
            this.Custom7.Name = "Custom7";
            this.Custom7.Size = new System.Drawing.Size(161, 20);
            this.Custom7.TabIndex = 52;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(49, 340);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(50, 14);
            this.label19.TabIndex = 51;
            this.label19.Text = "自定义7";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom6
            // 
            this.Custom6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom6.EnterMoveNextControl = true;
            this.Custom6.Location = new System.Drawing.Point(105, 313);
            this.Custom6.Name = "Custom6";
            this.Custom6.Size = new System.Drawing.Size(161, 20);
            this.Custom6.TabIndex = 50;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(49, 315);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 14);
            this.label18.TabIndex = 49;
            this.label18.Text = "自定义6";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom5
            // 
            this.Custom5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom5.EnterMoveNextControl = true;
            this.Custom5.Location = new System.Drawing.Point(105, 286);
            this.Custom5.Name = "Custom5";
            this.Custom5.Size = new System.Drawing.Size(161, 20);
            this.Custom5.TabIndex = 48;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(49, 289);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 14);
            this.label17.TabIndex = 47;
            this.label17.Text = "自定义5";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom4
            // 
            this.Custom4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom4.EnterMoveNextControl = true;
            this.Custom4.Location = new System.Drawing.Point(105, 263);
            this.Custom4.Name = "Custom4";
            this.Custom4.Size = new System.Drawing.Size(161, 20);
            this.Custom4.TabIndex = 46;
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(49, 264);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 14);
            this.label14.TabIndex = 45;
            this.label14.Text = "自定义4";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom3
            // 
            this.Custom3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom3.EnterMoveNextControl = true;
            this.Custom3.Location = new System.Drawing.Point(105, 237);
            this.Custom3.Name = "Custom3";
            this.Custom3.Size = new System.Drawing.Size(161, 20);
            this.Custom3.TabIndex = 44;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(49, 240);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 14);
            this.label13.TabIndex = 43;
            this.label13.Text = "自定义3";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom2
            // 
            this.Custom2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom2.EnterMoveNextControl = true;
            this.Custom2.Location = new System.Drawing.Point(105, 210);
            this.Custom2.Name = "Custom2";
            this.Custom2.Size = new System.Drawing.Size(161, 20);
            this.Custom2.TabIndex = 42;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(49, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 14);
            this.label12.TabIndex = 41;
            this.label12.Text = "自定义2";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Custom1
            // 
            this.Custom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Custom1.EnterMoveNextControl = true;
            this.Custom1.Location = new System.Drawing.Point(105, 184);
            this.Custom1.Name = "Custom1";
            this.Custom1.Size = new System.Drawing.Size(161, 20);
            this.Custom1.TabIndex = 40;
            // 
            // bteWareGroup
            // 
            this.bteWareGroup.Caption = "";
            this.bteWareGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteWareGroup.EnterMoveNextControl = true;
            this.bteWareGroup.Location = new System.Drawing.Point(105, 107);
            this.bteWareGroup.Name = "bteWareGroup";
            this.bteWareGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteWareGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteWareGroup.Size = new System.Drawing.Size(161, 20);
            this.bteWareGroup.TabIndex = 9;
            // 
            // txtWarehouse_Na
            // 
            this.txtWarehouse_Na.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWarehouse_Na.EnterMoveNextControl = true;
            this.txtWarehouse_Na.Location = new System.Drawing.Point(105, 29);
            this.txtWarehouse_Na.Name = "txtWarehouse_Na";
            this.txtWarehouse_Na.Size = new System.Drawing.Size(161, 20);
            this.txtWarehouse_Na.TabIndex = 3;
            // 
            // bteCompany_ID
            // 
            this.bteCompany_ID.Caption = "";
            this.bteCompany_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteCompany_ID.EnterMoveNextControl = true;
            this.bteCompany_ID.Location = new System.Drawing.Point(105, 55);
            this.bteCompany_ID.Name = "bteCompany_ID";
            this.bteCompany_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteCompany_ID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteCompany_ID.Size = new System.Drawing.Size(161, 20);
            this.bteCompany_ID.TabIndex = 5;
            // 
            // bteRegion
            // 
            this.bteRegion.Caption = "";
            this.bteRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteRegion.EnterMoveNextControl = true;
            this.bteRegion.Location = new System.Drawing.Point(105, 81);
            this.bteRegion.Name = "bteRegion";
            this.bteRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteRegion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bteRegion.Size = new System.Drawing.Size(161, 20);
            this.bteRegion.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "仓库编号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(3, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 26);
            this.label6.TabIndex = 2;
            this.label6.Text = "仓库名称";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Location = new System.Drawing.Point(3, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 26);
            this.label10.TabIndex = 4;
            this.label10.Text = "公司编号";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(3, 78);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 26);
            this.label15.TabIndex = 6;
            this.label15.Text = "区域";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(3, 104);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(96, 26);
            this.label16.TabIndex = 8;
            this.label16.Text = "仓库组";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNotIncShutOut
            // 
            this.lblNotIncShutOut.AutoSize = true;
            this.lblNotIncShutOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNotIncShutOut.Location = new System.Drawing.Point(3, 130);
            this.lblNotIncShutOut.Name = "lblNotIncShutOut";
            this.lblNotIncShutOut.Size = new System.Drawing.Size(96, 26);
            this.lblNotIncShutOut.TabIndex = 10;
            this.lblNotIncShutOut.Text = "是否停用";
            this.lblNotIncShutOut.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWarehouse_No
            // 
            this.txtWarehouse_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWarehouse_No.Location = new System.Drawing.Point(105, 3);
            this.txtWarehouse_No.Name = "txtWarehouse_No";
            this.txtWarehouse_No.Size = new System.Drawing.Size(161, 20);
            this.txtWarehouse_No.TabIndex = 1;
            // 
            // chkExclude
            // 
            this.chkExclude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkExclude.Location = new System.Drawing.Point(105, 159);
            this.chkExclude.Name = "chkExclude";
            this.chkExclude.Properties.Caption = "";
            this.chkExclude.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.chkExclude.Size = new System.Drawing.Size(161, 19);
            this.chkExclude.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(3, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 25);
            this.label2.TabIndex = 12;
            this.label2.Text = "排除";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbeShutOut
            // 
            this.cbeShutOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbeShutOut.Location = new System.Drawing.Point(105, 133);
            this.cbeShutOut.Name = "cbeShutOut";
            this.cbeShutOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeShutOut.Size = new System.Drawing.Size(161, 20);
            this.cbeShutOut.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(49, 187);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 14);
            this.label11.TabIndex = 39;
            this.label11.Text = "自定义1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(42, 665);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(57, 14);
            this.label32.TabIndex = 77;
            this.label32.Text = "自定义20";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(42, 639);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(57, 14);
            this.label31.TabIndex = 75;
            this.label31.Text = "自定义19";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // QueryWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScroll = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "QueryWarehouse";
            this.Size = new System.Drawing.Size(272, 619);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Custom20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Custom1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteWareGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_Na.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCompany_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExclude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeShutOut.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The two-column grid: labels in column 0 and editors in column 1. The default branch of
        /// GetQueryCondition scans it directly.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteWareGroup;
        private DevExpress.XtraEditors.TextEdit txtWarehouse_Na;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteCompany_ID;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect bteRegion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblNotIncShutOut;
        private DevExpress.XtraEditors.TextEdit txtWarehouse_No;
        private DevExpress.XtraEditors.CheckEdit chkExclude;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit cbeShutOut;
        /// <summary>
        /// Label numbers do not follow the custom numbers: label11 through label32 carry captions
        /// 自定义1 through 自定义20. For example, label30 holds "自定义18" for Custom18, and label15,
        /// label16 belong to region and group.
        /// </summary>
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit Custom1;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit Custom2;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit Custom3;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit Custom4;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit Custom5;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit Custom6;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit Custom7;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit Custom8;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit Custom9;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit Custom10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.TextEdit Custom11;
        private DevExpress.XtraEditors.TextEdit Custom12;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit Custom13;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.TextEdit Custom14;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit Custom15;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.TextEdit Custom16;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.TextEdit Custom17;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.TextEdit Custom18;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.TextEdit Custom19;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.TextEdit Custom20;

        #endregion
    }
}
