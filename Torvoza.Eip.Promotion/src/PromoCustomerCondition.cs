/*
 * Shows and edits the customer conditions of a promotion as a grid with an add, modify and delete
 * toolbar. The caller passes in a DataTable of raw condition rows, each with a GroupID, a
 * FieldName and one Value. ShowData leaves that table unchanged and builds a merged copy, one row
 * per group, for the grid. The toolbar handlers open a customer selection dialog, replace the rows
 * of one GroupID in the raw table through GetData, and then call ShowData so the grid matches the
 * raw table. When SetControlStatus turns editing off, double-clicking a row instead shows that
 * group's customers, fetched by the promotion ID in SPromoID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// A user control that holds the raw condition rows and shows them in the grid in merged form.
    /// </summary>
    public class PromoCustomerCondition : Regent.Windows.UserControlRegent
    {
        private Regent.Windows.DataGridViewRegent dgCustomerCondition;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerCondition;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barItemAdd;
        private DevExpress.XtraBars.BarButtonItem barItemModify;
        private DevExpress.XtraBars.BarButtonItem barItemDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        /// <summary>
        /// Raw condition rows with one value per row. Every add, modify, delete and reset changes
        /// this table; the grid only ever shows a merged copy rebuilt from it.
        /// </summary>
        private DataTable _DataSource = null;
        /// <summary>
        /// Used only when a row is double-clicked while the Modify button is disabled. While it is
        /// blank, that double-click does nothing.
        /// </summary>
        private string _SPromoID = "";
        private System.ComponentModel.IContainer components = null;
        public PromoCustomerCondition()
        {
            InitializeComponent();
            GridSeting();
        }

        /// <summary>
        /// Keeps both scrollbars visible at all times, because merged rows can be both tall and
        /// wide.
        /// </summary>
        private void GridSeting()
        {
            gvCustomerCondition.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gvCustomerCondition.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        }

        public DataTable DataSource
        {
            get { return _DataSource; }
            // ShowData runs before the columns are set up, so the grid already has the merged
            // columns when they are looked up by name. The table therefore needs FieldCaption,
            // Value, SPromoID, GroupID and FieldName columns. Assigning null makes ShowData return
            // early, and the grid keeps whatever rows it had before.
            set
            {
                _DataSource = value;
                ShowData();
                if (dgCustomerCondition.DataSource != null)
                {
                    // Memo editors, together with RowAutoHeight, let the newline-joined captions
                    // and values that ShowData builds show as several lines in one row.
                    DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit conditionDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                    gvCustomerCondition.Columns["FieldCaption"].ColumnEdit = conditionDescription;

                    DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit conditionDataDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                    gvCustomerCondition.Columns["Value"].ColumnEdit = conditionDataDescription;

                    // The key and ID columns stay in the data for lookups and focused-row reads
                    // but are hidden from the user.
                    gvCustomerCondition.Columns["SPromoID"].Visible = false;
                    gvCustomerCondition.Columns["GroupID"].Visible = false;
                    gvCustomerCondition.Columns["FieldName"].Visible = false;

                    gvCustomerCondition.OptionsView.RowAutoHeight = true;
                    gvCustomerCondition.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Stored only. The setter does not reload anything.
        /// </summary>
        public string SPromoID
        {
            get { return _SPromoID; }
            set { _SPromoID = value; }
        }

        /// <summary>
        /// Empties the caller's table in place and rebuilds the grid, which then has no rows. It
        /// does nothing before DataSource has been set.
        /// </summary>
        public void Reset()
        {
            if (_DataSource != null)
            {
                _DataSource.Rows.Clear();
                ShowData();
            }
        }

        /// <summary>
        /// Builds the grid table in two passes. The first pass merges rows that share both GroupID
        /// and FieldName into one comma-joined value. The second pass merges those results by
        /// GroupID, joining values and captions with newlines. For example, group 1 with Region=A,
        /// Region=B and City=X becomes Region "A,B" and City "X", and then a single row with Value
        /// "A,B\nX" and the Region and City captions on two lines.
        /// </summary>
        private void ShowData()
        {
            if (_DataSource == null)
                return;
            // Clone copies only the columns, so showData starts empty and gains one row per new
            // GroupID and FieldName pair.
            DataTable showData = _DataSource.Clone(); //去除重复的条件类型
            DataRow showDataRow = null;
            //增加中英文的客户显示
            showData.Columns.Add("FieldCaption", typeof(string));
            // Places the caption column fourth. SetOrdinal(3) throws unless the source table
            // already has at least three columns.
            showData.Columns["FieldCaption"].SetOrdinal(3);

            DataTable customerTable = new DataTable(); //重新记录渠道列的数据
            // Collects every customer ID used in any group, so the abbreviations can be fetched in
            // a single lookup instead of one per row.
            DataRow[] customerCondition = _DataSource.Select("fieldName = 'Customer_ID'");
            if (customerCondition != null)
            {
                customerTable.Columns.Add("Customer_ID");
                DataRow customerDr = null;
                foreach (DataRow conditionRow in customerCondition)
                {
                    customerDr = customerTable.NewRow();
                    customerTable.Rows.Add(customerDr);
                    customerDr["Customer_ID"] = Torvoza.Core.ConvertService.ConvertToString(conditionRow["Value"]).Trim();
                }
                // The trimmed IDs are sent as a table to the lookup. The first result table is
                // then used as an ID-to-Abbrev map by the loops below.
                customerTable = SPromoEx.GetTableData("Customer", "Customer_ID,Abbrev", " AND EXISTS (SELECT 1 FROM [{0}] WHERE Customer.Customer_ID = Customer_ID)", Common.GenericCommon.GetDataTableDataSet(customerTable)).Tables[0];
            }

            // The rows are read in source order, so the first row of each pair becomes the merged
            // row and later rows are appended to it.
            foreach (DataRow dr in _DataSource.Rows)
            {
                string findExpress = "GroupID = '{0}' and fieldName = '{1}'";
                string selectStr = string.Format(findExpress, dr["GroupID"].ToString(), dr["FieldName"].ToString());
                DataRow findRow = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(showData, selectStr);
                DataRow findcRow = null;
                // This is the first row of this group and field. It is copied, captioned, and for
                // a customer ID its value is rewritten as "ID/Abbrev" when the lookup finds the
                // ID. Otherwise the raw value stays.
                if (findRow == null)
                {
                    //记录不存在
                    showData.ImportRow(dr);
                    showDataRow = showData.Rows[showData.Rows.Count - 1];
                    // The caption comes from the fixed table in GetFieldCaption. An unknown field
                    // name gives an empty caption.
                    showDataRow["FieldCaption"] = GetFieldCaption(showDataRow["FieldName"].ToString());

                    //得到客户英文名称
                    if (customerTable != null && customerTable.Rows.Count > 0)
                    {
                        if (dr["FieldName"].ToString() == "Customer_ID")
                        {
                            string strCustomerID = Torvoza.Core.ConvertService.ConvertToString(dr["Value"]).Trim();
                            findcRow = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(customerTable, string.Format("Customer_ID = '{0}'", strCustomerID));
                            if (findcRow != null)
                            {
                                showDataRow["Value"] = strCustomerID + "/" + Torvoza.Core.ConvertService.ConvertToString(findcRow["Abbrev"]);
                            }
                        }
                    }

                }
                else
                {
                    showDataRow = findRow;
                    // Limits a merged value to ten items. Tracing values v1 to v12: after v10 the
                    // value holds ten comma-separated items, so v11 only adds "..." to the end.
                    // From v12 on, the value already ends with "..." and nothing more is added.
                    if ( showDataRow["Value"].ToString().Split(',').Length == 10 )
                    {
                        if (!showDataRow["Value"].ToString().EndsWith("..."))
                            showDataRow["Value"] += "...";
                    }

                    //得到客户英文名称
                    else if (customerTable != null && customerTable.Rows.Count > 0)
                    {
                        if (dr["FieldName"].ToString() == "Customer_ID")
                        {
                            // The first-row branch trims this ID and so does this one. If the
                            // lookup still misses, the raw value is appended without an
                            // abbreviation.
                            string strCustomerID = Torvoza.Core.ConvertService.ConvertToString(dr["Value"]).Trim();
                            findcRow = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(customerTable, string.Format("Customer_ID = '{0}'", strCustomerID));
                            if (findcRow != null)
                            {
                                showDataRow["Value"] += "," + strCustomerID + "/" + Torvoza.Core.ConvertService.ConvertToString(findcRow["Abbrev"]);
                            }
                            else
                            {
                                showDataRow["Value"] += "," + dr["Value"].ToString();
                            }
                        }
                        else
                        {
                            // Fields other than customer IDs are appended as they are.
                            showDataRow["Value"] += "," + dr["Value"].ToString();                        
                        }
                    }
                    else
                    {
                        // This branch is reached when no abbreviations were loaded, and then
                        // customer IDs are appended without "/Abbrev".
                        showDataRow["Value"] += "," + dr["Value"].ToString();
                    }
                }
            }
            // Second pass. The clone now includes FieldCaption, so captions are merged along with
            // values.
            DataTable showTable = showData.Clone();
            foreach (DataRow dr in showData.Rows)
            {
                string findGroupExpress = "GroupID = '{0}'";
                string findGroupStr = string.Format(findGroupExpress, dr["GroupID"].ToString());
                DataRow findGroupRow = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(showTable, findGroupStr);
                if (findGroupRow == null)
                {
                    showTable.ImportRow(dr);
                }
                else
                {
                    // The group already has a row, so this field's merged value and caption are
                    // added as a new line below the ones already there.
                    showDataRow = findGroupRow;
                    showDataRow["Value"] += "\n" + dr["Value"].ToString();
                    showDataRow["FieldCaption"] += "\n" + dr["FieldCaption"].ToString();
                }
            }

            // The grid is given a fresh table each time. Nothing in the grid points back to the
            // rows of _DataSource.
            dgCustomerCondition.DataSource = showTable;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gridcol in gvCustomerCondition.Columns)
            {
                gridcol.BestFit();
            }
        }

        /// <summary>
        /// Maps a condition field name to its display caption. The match ignores case because the
        /// name is lowercased first, so "Mathod" and "mathod" give the same caption.
        /// </summary>
        private string GetFieldCaption(string fieldName)
        {
            string caption = "";
            fieldName = fieldName.ToLower();
            switch (fieldName)
            {
                case "region":
                    caption = "区域";
                    break;
                case "group":
                    caption = "组";
                    break;
                case "mathod":
                    caption = "经营方式";
                    break;
                case "city":
                    caption = "城市";
                    break;
                case "fictitiousperson":
                    caption = "法人";
                    break;
                case "sort":
                    caption = "类别";
                    break;
                case "company_id":
                    caption = "公司编号";
                    break;
                case "repoffice_id":
                    caption = "办事处";
                    break;
                case "vipusegroup":
                    caption = "会员使用组";
                    break;
                case "customer_id":
                    caption = "渠道编号";
                    break;
                case "abbrev":
                    caption = "渠道简称";
                    break;
                case "country":
                    caption = "国家";
                    break;
                case "dealinpattern":
                    caption = "经营模式";
                    break;
                case "level":
                    caption = "等级";
                    break;
                case "propertylevel":
                    caption = "道具级别";
                    break;
                case "province":
                    caption = "省份";
                    break;
                case "saleman":
                    caption = "业务员";
                    break;
                case "shutout":
                    caption = "是否停用";
                    break;
                // Any other field name gives an empty string rather than null, so appending
                // captions in ShowData never fails.
                default:
                    break;
            }
            return caption;
        }

        /// <summary>
        /// Adds a new condition group from a multi-select customer dialog.
        /// </summary>
        private void barItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FormSelect formSeleect = new FormSelect();
            formSeleect.QueryControl = new QueryCustomer();
            formSeleect.IsMultiSelect = true;
            formSeleect.IsSpromo = true;
            if (Common.GlobalObject.VersionMode == Common.VersionMode.Report && Common.GlobalObject.IsRegentReport)
                formSeleect.IsMustSelectData = true;
            formSeleect.Text = "渠道选择";
            // The new group gets an ID one higher than the largest existing GroupID. The ID is
            // worked out before the dialog opens, and it is used only if the user confirms.
            int groupIDMax = Core.ConvertService.ConvertToInt(_DataSource.Compute("Max(GroupID)", "")) + 1;
            // On Cancel nothing changes. On OK, GetData first removes any rows with this ID, which
            // matches none for a new group, then adds the selection, and ShowData rebuilds the
            // grid.
            if (formSeleect.ShowDialog() == DialogResult.OK)
            {
                GetData(formSeleect.QueryCondition, groupIDMax);
                ShowData();
            }
            formSeleect.Dispose();
        }

        /// <summary>
        /// Reopens the dialog for the focused group, filled with that group's current conditions
        /// and selected customer IDs. On OK the group's rows are replaced under the same GroupID.
        /// </summary>
        private void barItemModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvCustomerCondition.RowCount == 0)
                return;
            // The GroupID is read from the merged grid row, which carries the GroupID of the first
            // raw row of its group.
            int groupID = Core.ConvertService.ConvertToInt(gvCustomerCondition.GetFocusedRowCellValue("GroupID"));
            FormSelect formSeleect = new FormSelect();
            formSeleect.QueryControl = new QueryCustomer();
            formSeleect.IsMultiSelect = true;
            formSeleect.IsSpromo = true;
            if (Common.GlobalObject.VersionMode == Common.VersionMode.Report && Common.GlobalObject.IsRegentReport)
                formSeleect.IsMustSelectData = true;
            formSeleect.Text = "渠道选择";
            // The conditions are set on the dialog first and then pushed into its query control,
            // so the filter opens already filled.
            formSeleect.QueryCondition = ConvertDataset(groupID);
            formSeleect.QueryControl.SetFilterValue(formSeleect.QueryCondition);
            // Marks the customer IDs already in this group as selected.
            formSeleect.SetSelectedData(Utility.GetSelectIDData(_DataSource, groupID, "Customer_ID"));
            if (formSeleect.ShowDialog() == DialogResult.OK)
            {
                GetData(formSeleect.QueryCondition, groupID);
                ShowData();
            }
            formSeleect.Dispose();
        }

        /// <summary>
        /// Deletes every raw row of the focused group, then rebuilds the grid.
        /// </summary>
        private void barItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The confirmation comes before the empty-grid check, so on an empty grid the user is
            // still asked and then nothing happens. The default button is No.
            if (XtraMessageBox.Show("请确认是否删除", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;
            if (gvCustomerCondition.RowCount == 0)
            {
                return;
            }
            int groupID = Core.ConvertService.ConvertToInt(gvCustomerCondition.GetFocusedRowCellValue("GroupID"));
            DataRow[] drs = _DataSource.Select(string.Format("GroupID = '{0}'", groupID.ToString()));
            foreach (DataRow dr in drs)
            {
                _DataSource.Rows.Remove(dr);
            }
            ShowData();
        }
        
        /// <summary>
        /// 把GroupID里的数据转化为条件数据启动查看数据
        /// </summary>
        private DataSet ConvertDataset(int groupID)
        {
            // Builds the dialog's condition set from one group: a "__customer__" table whose first
            // row carries the current user ID, plus whatever rows ConvertConditionTable adds for
            // each field.
            DataSet ds = new DataSet();
            DataTable table = new DataTable("__customer__");
            ds.Tables.Add(table);
            table = ds.Tables[0];
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("Caption", typeof(string));
            table.Columns.Add("Data", typeof(string));
            table.Columns.Add("ConditionType", typeof(string));  //idAndCaption = 0, id = 1, caption = 2
            DataRow dr1 = table.NewRow();
            table.Rows.Add(dr1);
            dr1["ID"] = "userno";
            dr1["Data"] = Common.GlobalObject.UserID;
            dr1["ConditionType"] = "0";
            dr1 = table.NewRow();
            // Each call receives a field name, its caption from GetFieldCaption and two extra
            // strings. For Company_ID and Customer_ID the first extra string is "Company" or
            // "Customer".
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Mathod", GetFieldCaption("Mathod"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Region", GetFieldCaption("Region"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Group", GetFieldCaption("Group"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "City", GetFieldCaption("City"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Province", GetFieldCaption("Province"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "FictitiousPerson", GetFieldCaption("FictitiousPerson"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Sort", GetFieldCaption("Sort"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Company_ID", GetFieldCaption("Company_ID"), "Company", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Customer_ID", GetFieldCaption("Customer_ID"), "Customer", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "SaleMan", GetFieldCaption("SaleMan"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Country", GetFieldCaption("Country"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "DealInPattern", GetFieldCaption("DealInPattern"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Level", GetFieldCaption("Level"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "PropertyLevel", GetFieldCaption("PropertyLevel"), "", "");
            Utility.ConvertConditionTable(ds, _DataSource, groupID, "Abbrev", GetFieldCaption("Abbrev"), "", "");
            return ds;
        }

        /// <summary>
        /// Replaces one group. All raw rows with this GroupID are removed, and then
        /// AddConditionRecord adds rows from the dialog's selection under the same ID. Callers must
        /// run ShowData afterwards to refresh the grid.
        /// </summary>
        private void GetData(DataSet selectData, int groupID)
        {
            DataRow[] drs = _DataSource.Select("GroupID = " + groupID.ToString());
            foreach (DataRow dr in drs)
            {
                _DataSource.Rows.Remove(dr);
            }
            Utility.AddConditionRecord(_DataSource, selectData, groupID, GetFieldDataByShow());
        }

        /// <summary>
        /// Pairs each stored field name with the name used in the dialog's selection. Only
        /// Company_ID differs; it maps to Company.
        /// </summary>
        private DataTable GetFieldDataByShow()
        {
            DataTable fieldn = new DataTable();
            fieldn.Columns.Add("ShowFieldName");
            fieldn.Columns.Add("SelectFieldName");


            fieldn.Rows.Add("Mathod", "Mathod");
            fieldn.Rows.Add("Region", "Region");
            fieldn.Rows.Add("Province", "Province");
            fieldn.Rows.Add("Country", "Country");
            fieldn.Rows.Add("Group", "Group");
            fieldn.Rows.Add("City", "City");
            fieldn.Rows.Add("FictitiousPerson", "FictitiousPerson");
            fieldn.Rows.Add("Sort", "Sort");
            fieldn.Rows.Add("Company_ID", "Company");
            fieldn.Rows.Add("Customer_ID", "Customer_ID");
            fieldn.Rows.Add("SaleMan", "SaleMan");
            fieldn.Rows.Add("DealinPattern", "DealinPattern");
            fieldn.Rows.Add("Level", "Level");
            fieldn.Rows.Add("PropertyLevel", "PropertyLevel");
            fieldn.Rows.Add("Abbrev", "Abbrev");
            return fieldn;
        }
        
        /// <summary>
        /// Turns the three toolbar buttons on or off. This also changes double-clicks, because the
        /// double-click handler checks whether Modify is enabled.
        /// </summary>
        public void SetControlStatus(bool enabled)
        {
            barItemAdd.Enabled = enabled;
            barItemModify.Enabled = enabled;
            barItemDelete.Enabled = enabled;
        }

        /// <summary>
        /// When editing is allowed a double-click acts as Modify, which does not use the event
        /// arguments, so null is passed. Otherwise it opens the read-only customer list.
        /// </summary>
        private void gvCustomerCondition_DoubleClick(object sender, EventArgs e)
        {
            if (barItemModify.Enabled)
                barItemModify_ItemClick(sender, null);
            else
            {
                DoubleClickShowCustomerData();
            }
        }

        /// <summary>
        /// Shows the customers of the focused group, fetched by promotion ID and GroupID. Nothing
        /// opens when the grid or source table is empty, SPromoID is blank or the fetch returns
        /// null.
        /// </summary>
        private void DoubleClickShowCustomerData()
        {
            if (gvCustomerCondition.RowCount == 0)
                return;
            int groupID = Core.ConvertService.ConvertToInt(gvCustomerCondition.GetFocusedRowCellValue("GroupID"));
            if (_DataSource != null && _DataSource.Rows.Count > 0)
            {
                if (!String.IsNullOrWhiteSpace(_SPromoID))
                {
                    DataSet ds = SPromoEx.GetCustomerDataByGroupID(_SPromoID, groupID);
                    if (ds != null)
                    {
                        // The viewer gets the first returned table and shows only its Customer_ID
                        // and Abbrev columns, with the captions listed in the same order.
                        GridViewerForm gridViewerForm = new GridViewerForm(ds.Tables[0]);
                        gridViewerForm.Width = 350;
                        gridViewerForm.Text = "渠道条件";

                        gridViewerForm.FieldCaptionListStrings = "渠道编号,渠道简称";
                        gridViewerForm.FieldListStrings = "Customer_ID,Abbrev";
                        gridViewerForm.ShowDialog();
                        gridViewerForm.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Releases the components container, which owns the bar manager, along with the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the control: the toolbar is docked at the top, and below it sits a read-only
        /// grid with no column headers or filtering, anchored on all sides so it resizes with the
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoCustomerCondition));
            this.dgCustomerCondition = new Regent.Windows.DataGridViewRegent();
            this.gvCustomerCondition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barItemAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barItemModify = new DevExpress.XtraBars.BarButtonItem();
            this.barItemDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomerCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgCustomerCondition
            // 
            this.dgCustomerCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgCustomerCondition.Location = new System.Drawing.Point(0, 27);
            this.dgCustomerCondition.MainView = this.gvCustomerCondition;
            this.dgCustomerCondition.Name = "dgCustomerCondition";
            this.dgCustomerCondition.Size = new System.Drawing.Size(591, 155);
            this.dgCustomerCondition.TabIndex = 12;
            this.dgCustomerCondition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomerCondition});
            // 
            // gvCustomerCondition
            // 
            this.gvCustomerCondition.GridControl = this.dgCustomerCondition;
            this.gvCustomerCondition.IndicatorWidth = 5;
            this.gvCustomerCondition.Name = "gvCustomerCondition";
            this.gvCustomerCondition.OptionsBehavior.Editable = false;
            this.gvCustomerCondition.OptionsCustomization.AllowFilter = false;
            this.gvCustomerCondition.OptionsView.ColumnAutoWidth = false;
            this.gvCustomerCondition.OptionsView.ShowColumnHeaders = false;
            this.gvCustomerCondition.OptionsView.ShowGroupPanel = false;
            this.gvCustomerCondition.DoubleClick += new System.EventHandler(this.gvCustomerCondition_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemAdd,
            this.barItemModify,
            this.barItemDelete,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarItemHorzIndent = 8;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItemAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItemModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barItemDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // barItemAdd
            // 
            this.barItemAdd.Caption = "新增(&A)";
            this.barItemAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemAdd.Glyph")));
            this.barItemAdd.Id = 0;
            this.barItemAdd.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemAdd.LargeGlyph")));
            this.barItemAdd.Name = "barItemAdd";
            this.barItemAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemAdd_ItemClick);
            // 
            // barItemModify
            // 
            this.barItemModify.Caption = "修改(&M)";
            this.barItemModify.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemModify.Glyph")));
            this.barItemModify.Id = 1;
            this.barItemModify.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemModify.LargeGlyph")));
            this.barItemModify.Name = "barItemModify";
            this.barItemModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemModify_ItemClick);
            // 
            // barItemDelete
            // 
            this.barItemDelete.Caption = "删除(&D)";
            this.barItemDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("barItemDelete.Glyph")));
            this.barItemDelete.Id = 2;
            this.barItemDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barItemDelete.LargeGlyph")));
            this.barItemDelete.Name = "barItemDelete";
            this.barItemDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barItemDelete_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(592, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 182);
            this.barDockControlBottom.Size = new System.Drawing.Size(592, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 151);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(592, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 151);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // PromoCustomerCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgCustomerCondition);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PromoCustomerCondition";
            this.Size = new System.Drawing.Size(592, 182);
            ((System.ComponentModel.ISupportInitialize)(this.dgCustomerCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
