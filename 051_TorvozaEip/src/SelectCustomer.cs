/*
 * A WinForms dialog built on DevExpress editors that collects customer filter conditions: Region,
 * Group, Mathod, City, FictitiousPerson, Sort, Company, RepOffice, and individual customers. Each
 * condition's ButtonEdit opens a multi-select picker through Utility. GetData expects the editor's
 * Tag to hold the chosen rows as a DataTable whenever its Text is non-blank. On Load, SetData
 * pushes any tables already in _ReturnValue back into the editors. On OK, the private GetData
 * rebuilds _ReturnValue with one named table per condition and rejects customers combined with any
 * other condition. ConvertDataset and the public GetData move the same conditions between a
 * grouped flat table and a DataSet.
 */
namespace Torvoza.Eip
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Eip;
    using Torvoza.Fgs.Agent;

    public class SelectCustomer : SelectForm
    {
        /// <summary>
        /// Each of these eight ButtonEdits is read-only; its Text shows the chosen values and its
        /// Tag is read as a DataTable by GetData and restored by SetData.
        /// </summary>
        private ButtonEdit bteCity;
        private ButtonEdit bteCompany;
        private ButtonEdit bteFictitiousPerson;
        private ButtonEdit bteGroup;
        private ButtonEdit bteMathod;
        private ButtonEdit bteRegion;
        private ButtonEdit bteRepOffice;
        private ButtonEdit bteSort;
        private IContainer components = null;
        /// <summary>
        /// Multi-select editor for individual customers; its list comes from the
        /// CustomerSelectFilter attached in SelectCustomer_Load, and GetSelectedDataTable(true)
        /// supplies its picks to GetData and btnOk_Click.
        /// </summary>
        private ButtonEditMultiSelect pemCustomer;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private LabelControl labelRegent1;
        private LabelControl labelRegent2;
        private LabelControl labelRegent3;
        private LabelControl labelRegent4;
        private LabelControl labelRegent5;
        private LabelControl labelRegent6;
        private LabelControl labelRegent7;
        private LabelControl labelRegent8;
        private LabelControl lblCustomer;

        public SelectCustomer()
        {
            this.InitializeComponent();
        }

        private void bteCity_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Dictionary-backed pickers pass a dictionary key, the target editor, the column name
            // that SetData later joins for display, and a caption.
            Utility.ButtonEditShowMultiSelectDict("DictCity", this.bteCity, "City", "城市");
        }

        private void bteCompany_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Company and rep-office pickers load rows limited by the current user's rights
            // instead of a dictionary; the last argument names the key column.
            DataTable company = this.GetCompany();
            Utility.ButtonEditShowMultiSelect(this.bteCompany, company, "Company_id,Company_abv,Company_Na", "公司编号,公司简称,公司名称", "Company_id");
        }

        private void bteFictitiousPerson_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictFictitiousPerson", this.bteFictitiousPerson, "FictitiousPerson", "法人");
        }

        private void bteGroup_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictGroup", this.bteGroup, "Group", "组");
        }

        private void bteMathod_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Operating methods are a fixed in-memory list of five values, matching the five flags
            // SelectCustomer_Load turns on for the customer filter.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("Mathod", typeof(string));
            // Each row is added before its value is set; the DataRow is a reference, so the later
            // assignment still fills the row held by the table.
            DataRow row = dataTable.NewRow();
            dataTable.Rows.Add(row);
            row["Mathod"] = "自营";
            row = dataTable.NewRow();
            dataTable.Rows.Add(row);
            row["Mathod"] = "专柜";
            row = dataTable.NewRow();
            dataTable.Rows.Add(row);
            row["Mathod"] = "加盟";
            row = dataTable.NewRow();
            dataTable.Rows.Add(row);
            row["Mathod"] = "代理";
            row = dataTable.NewRow();
            dataTable.Rows.Add(row);
            row["Mathod"] = "批发";
            Utility.ButtonEditShowMultiSelect(this.bteMathod, dataTable, "Mathod", "经营方式", "Mathod");
        }

        private void bteRegion_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictRegion", this.bteRegion, "Region", "区域");
        }

        private void bteRepOffice_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable repOffice = this.GetRepOffice();
            Utility.ButtonEditShowMultiSelect(this.bteRepOffice, repOffice, "RepOffice_ID,RepOffice_Abv", "办事处编号,办事处简称", "RepOffice_ID");
        }

        private void bteSort_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictSort", this.bteSort, "Sort", "类别");
        }

        /// <summary>
        /// Builds a DataSet from dtDataSource's rows for groupID, one table per condition. Each
        /// call pairs a field name with a table name, and Company, RepOffice and Customer map an
        /// _ID field to a shorter table name. This pair list must stay in step with the public
        /// GetData and with the table names SetData reads.
        /// </summary>
        public override DataSet ConvertDataset(int groupID, DataTable dtDataSource)
        {
            DataSet returnValue = new DataSet();
            Utility.ConvertConditionTable(returnValue, dtDataSource, "Mathod", "Mathod", groupID);
            Utility.ConvertConditionTable(returnValue, dtDataSource, "Region", "Region", groupID);
            Utility.ConvertConditionTable(returnValue, dtDataSource, "Group", "Group", groupID);
            Utility.ConvertConditionTable(returnValue, dtDataSource, "City", "City", groupID);
            Utility.ConvertConditionTable(returnValue, dtDataSource, "FictitiousPerson", "FictitiousPerson", groupID);
            Utility.ConvertConditionTable(returnValue, dtDataSource, "Sort", "Sort", groupID);
            Utility.ConvertConditionTable(returnValue, dtDataSource, "Company_ID", "Company", groupID);
            Utility.ConvertConditionTable(returnValue, dtDataSource, "RepOffice_ID", "RepOffice", groupID);
            Utility.ConvertConditionTable(returnValue, dtDataSource, "Customer_ID", "Customer", groupID);
            return returnValue;
        }

        /// <summary>
        /// Wired only in SelectCustomer_Load, which is why the cast holds; it copies the filter's
        /// new data source into pemCustomer so the picker lists the filtered customers.
        /// </summary>
        private void CustomerFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            CustomerSelectFilter filter = (CustomerSelectFilter)sender;
            this.pemCustomer.SelectProperties.DataSource = filter.DataSource;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Rebuilds _ReturnValue from scratch on each OK click, adding a table only for editors
        /// with non-blank text, so cleared conditions drop out. Each Tag table is renamed in place
        /// and then copied, because a DataTable can belong to only one DataSet. A Tag restored by
        /// SetData still belongs to the previous _ReturnValue, so adding it directly would throw.
        /// </summary>
        private void GetData()
        {
            this._ReturnValue = new DataSet();
            if (this.IsHaveData(this.bteRegion))
            {
                // The cast throws if an editor's text is set while its Tag holds no DataTable.
                DataTable dtRegion = (DataTable)this.bteRegion.Tag;
                dtRegion.TableName = "Region";
                this._ReturnValue.Tables.Add(dtRegion.Copy());
            }
            if (this.IsHaveData(this.bteGroup))
            {
                DataTable dtGroup = (DataTable)this.bteGroup.Tag;
                dtGroup.TableName = "Group";
                this._ReturnValue.Tables.Add(dtGroup.Copy());
            }
            if (this.IsHaveData(this.bteMathod))
            {
                DataTable dtMathod = (DataTable)this.bteMathod.Tag;
                dtMathod.TableName = "Mathod";
                this._ReturnValue.Tables.Add(dtMathod.Copy());
            }
            if (this.IsHaveData(this.bteCity))
            {
                DataTable dtCity = (DataTable)this.bteCity.Tag;
                dtCity.TableName = "City";
                this._ReturnValue.Tables.Add(dtCity.Copy());
            }
            if (this.IsHaveData(this.bteFictitiousPerson))
            {
                DataTable dtFictitiousPerson = (DataTable)this.bteFictitiousPerson.Tag;
                dtFictitiousPerson.TableName = "FictitiousPerson";
                this._ReturnValue.Tables.Add(dtFictitiousPerson.Copy());
            }
            if (this.IsHaveData(this.bteSort))
            {
                DataTable dtSort = (DataTable)this.bteSort.Tag;
                dtSort.TableName = "Sort";
                this._ReturnValue.Tables.Add(dtSort.Copy());
            }
            if (this.IsHaveData(this.bteCompany))
            {
                DataTable dtCompany = (DataTable)this.bteCompany.Tag;
                dtCompany.TableName = "Company";
                this._ReturnValue.Tables.Add(dtCompany.Copy());
            }
            if (this.IsHaveData(this.bteRepOffice))
            {
                DataTable dtRepOffice = (DataTable)this.bteRepOffice.Tag;
                dtRepOffice.TableName = "RepOffice";
                this._ReturnValue.Tables.Add(dtRepOffice.Copy());
            }
            // The customer selection is fetched twice; only the Copy is renamed and added to the
            // DataSet.
            if (this.pemCustomer.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtCustomer = this.pemCustomer.SelectProperties.GetSelectedDataTable(true).Copy();
                dtCustomer.TableName = "Customer";
                this._ReturnValue.Tables.Add(dtCustomer);
            }
        }

        /// <summary>
        /// Replaces every dtDataSource row for groupID with rows built from selectData, using the
        /// same field-to-table pairs as ConvertDataset. Select returns an array, so removing rows
        /// while looping over it does not disturb the loop, unlike removing while enumerating Rows.
        /// </summary>
        public override void GetData(DataSet selectData, int groupID, DataTable dtDataSource)
        {
            DataRow[] rowArray = dtDataSource.Select("GroupID = " + groupID.ToString());
            foreach (DataRow row in rowArray)
            {
                dtDataSource.Rows.Remove(row);
            }
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Mathod", "Mathod");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Region", "Region");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Group", "Group");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "City", "City");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "FictitiousPerson", "FictitiousPerson");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Sort", "Sort");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Company_ID", "Company");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "RepOffice_ID", "RepOffice");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Customer_ID", "Customer");
        }

        /// <summary>
        /// Keeps only Company_ID, Company_Abv and Company_Na, compared trimmed and
        /// case-insensitively. The loop runs from the last column down so a removal never shifts a
        /// column not yet checked. For example, with columns A, Company_ID, B, index 2 (B) goes
        /// first, then index 0 (A), leaving only Company_ID.
        /// </summary>
        private DataTable GetCompany()
        {
            DataTable table = Company.SelectAllByRight(GlobalObject.UserID);
            for (int i = table.Columns.Count - 1; i >= 0; i--)
            {
                DataColumn column = table.Columns[i];
                if ((!column.ColumnName.Trim().Equals("Company_ID", StringComparison.OrdinalIgnoreCase) && !column.ColumnName.Trim().Equals("Company_Abv", StringComparison.OrdinalIgnoreCase)) && !column.ColumnName.Trim().Equals("Company_Na", StringComparison.OrdinalIgnoreCase))
                {
                    table.Columns.Remove(column);
                }
            }
            return table;
        }

        /// <summary>
        /// Lowercases first, so "Customer_ID" and "customer_id" get the same caption. The last case
        /// is a Chinese field name that lowercasing leaves unchanged, and it maps to the same
        /// caption as customer_id. Any other name returns an empty string, and a null name throws
        /// at ToLower.
        /// </summary>
        public override string GetFieldCaption(string fieldName)
        {
            string str = "";
            fieldName = fieldName.ToLower();
            switch (fieldName)
            {
                case "region":
                    return "区域";

                case "group":
                    return "组";

                case "mathod":
                    return "经营方式";

                case "city":
                    return "城市";

                case "fictitiousperson":
                    return "法人";

                case "sort":
                    return "类别";

                case "company_id":
                    return "公司";

                case "repoffice_id":
                    return "办事处";

                case "customer_id":
                    return "店铺";

                case "店铺编号":
                    return "店铺";
            }
            return str;
        }

        /// <summary>
        /// Same trimming as GetCompany, keeping only the RepOffice_ID and RepOffice_Abv columns.
        /// </summary>
        private DataTable GetRepOffice()
        {
            DataTable table = RepOffice.SelectAllByRight(GlobalObject.UserID);
            for (int i = table.Columns.Count - 1; i >= 0; i--)
            {
                DataColumn column = table.Columns[i];
                if (!column.ColumnName.Trim().Equals("RepOffice_ID", StringComparison.OrdinalIgnoreCase) && !column.ColumnName.Trim().Equals("RepOffice_Abv", StringComparison.OrdinalIgnoreCase))
                {
                    table.Columns.Remove(column);
                }
            }
            // Column lookup by name falls back to a case-insensitive match, so these lines rewrite
            // whatever casing the query returned to exactly RepOffice_ID and RepOffice_Abv. If
            // either column is absent, the indexer returns null and the assignment throws.
            table.Columns["RepOffice_ID"].ColumnName = "RepOffice_ID";
            table.Columns["RepOffice_Abv"].ColumnName = "RepOffice_Abv";
            return table;
        }

        /// <summary>
        /// A condition counts as set when the editor's trimmed text is non-empty; Tag is not
        /// checked, so text and Tag must be set together.
        /// </summary>
        private bool IsHaveData(ButtonEdit bte)
        {
            return !string.IsNullOrEmpty(bte.Text.Trim());
        }

        /// <summary>
        /// Order matters: the filter must be in AlFilterControls before SetData runs, because
        /// SetData reaches it as element 0 when pemCustomer has no data source yet.
        /// </summary>
        private void SelectCustomer_Load(object sender, EventArgs e)
        {
            RegentControl item = new RegentControl();
            CustomerSelectFilter control = new CustomerSelectFilter();
            control.DatsSourceChanged += new EventHandler<EventArgs>(this.CustomerFilter_DatsSourceChanged);
            item.Control = control;
            this.pemCustomer.FormMultiSelect.FilterProperties.AlFilterControls.Add(item);
            this.pemCustomer.SelectProperties.DataSourceCaptions = control.GetGridCaption();
            control.CustomerMathod = CustomerSelectFilter.CustomerMathodEnum.自营 | CustomerSelectFilter.CustomerMathodEnum.专柜 | CustomerSelectFilter.CustomerMathodEnum.加盟 | CustomerSelectFilter.CustomerMathodEnum.代理 | CustomerSelectFilter.CustomerMathodEnum.批发;
            this.SetData();
        }

        /// <summary>
        /// Hides the base SetData with new, so only calls made through a SelectCustomer reference
        /// reach this version. For each table present in _ReturnValue, it restores the editor's Tag
        /// and joins the key column into a comma-separated Text. That column is Company_ID and
        /// RepOffice_ID for those two tables. A null _ReturnValue leaves every editor empty.
        /// </summary>
        private new void SetData()
        {
            if (this._ReturnValue != null)
            {
                if (this._ReturnValue.Tables.Contains("Region"))
                {
                    this.bteRegion.Tag = this._ReturnValue.Tables["Region"];
                    this.bteRegion.Text = Utility.StringConnecter(this._ReturnValue.Tables["Region"], "Region", ",");
                }
                if (this._ReturnValue.Tables.Contains("Group"))
                {
                    this.bteGroup.Tag = this._ReturnValue.Tables["Group"];
                    this.bteGroup.Text = Utility.StringConnecter(this._ReturnValue.Tables["Group"], "Group", ",");
                }
                if (this._ReturnValue.Tables.Contains("Mathod"))
                {
                    this.bteMathod.Tag = this._ReturnValue.Tables["Mathod"];
                    this.bteMathod.Text = Utility.StringConnecter(this._ReturnValue.Tables["Mathod"], "Mathod", ",");
                }
                if (this._ReturnValue.Tables.Contains("City"))
                {
                    this.bteCity.Tag = this._ReturnValue.Tables["City"];
                    this.bteCity.Text = Utility.StringConnecter(this._ReturnValue.Tables["City"], "City", ",");
                }
                if (this._ReturnValue.Tables.Contains("FictitiousPerson"))
                {
                    this.bteFictitiousPerson.Tag = this._ReturnValue.Tables["FictitiousPerson"];
                    this.bteFictitiousPerson.Text = Utility.StringConnecter(this._ReturnValue.Tables["FictitiousPerson"], "FictitiousPerson", ",");
                }
                if (this._ReturnValue.Tables.Contains("Sort"))
                {
                    this.bteSort.Tag = this._ReturnValue.Tables["Sort"];
                    this.bteSort.Text = Utility.StringConnecter(this._ReturnValue.Tables["Sort"], "Sort", ",");
                }
                if (this._ReturnValue.Tables.Contains("Company"))
                {
                    this.bteCompany.Tag = this._ReturnValue.Tables["Company"];
                    this.bteCompany.Text = Utility.StringConnecter(this._ReturnValue.Tables["Company"], "Company_ID", ",");
                }
                if (this._ReturnValue.Tables.Contains("RepOffice"))
                {
                    this.bteRepOffice.Tag = this._ReturnValue.Tables["RepOffice"];
                    this.bteRepOffice.Text = Utility.StringConnecter(this._ReturnValue.Tables["RepOffice"], "RepOffice_ID", ",");
                }
                if (this._ReturnValue.Tables.Contains("Customer"))
                {
                    DataTable dtSaved = this._ReturnValue.Tables["Customer"];
                    // This turns the comma list into a quoted SQL IN list. For example, "A01,B02"
                    // becomes "A01','B02", and the RowFilter below wraps it as Customer_ID IN('A01','B02').
                    string customerIdList = Utility.StringConnecter(dtSaved, "Customer_ID", ",").Replace(",", "','");
                    // The customer list is not taken from the saved table; full rows are fetched
                    // again through Customer.Find and narrowed with the IN filter, so saved IDs no
                    // longer returned drop out.
                    if (!string.IsNullOrEmpty(customerIdList))
                    {
                        DataSet filterDateSet = BusinessCommon.GetFilterDataSet();
                        DataView defaultView = Customer.Find(filterDateSet).DefaultView;
                        defaultView.RowFilter = "Customer_ID IN('" + customerIdList + "')";
                        DataTable dtCustomer = defaultView.ToTable();
                        dtCustomer.TableName = "Customer";
                        // Remove throws if Customer.Find yields no Customer_Na column;
                        // AcceptChanges then marks the remaining rows unchanged.
                        dtCustomer.Columns.Remove("Customer_Na");
                        dtCustomer.AcceptChanges();
                        // When the picker has no data source yet, the filter added in Load is
                        // asked to create an empty one before the selection is set.
                        if (this.pemCustomer.SelectProperties.DataSource == null)
                        {
                            RegentControl filterControl = (RegentControl)this.pemCustomer.FormMultiSelect.FilterProperties.AlFilterControls[0];
                            CustomerSelectFilter customerFilter = (CustomerSelectFilter)filterControl.Control;
                            customerFilter.CreateEmptyDataSource();
                        }
                        // Selected rows are keyed by the first column of the rebuilt table, then
                        // the editor's text is refreshed to show them.
                        this.pemCustomer.SelectProperties.RetainSelected = true;
                        this.pemCustomer.SelectProperties.SetSelectData(dtCustomer, new object[] { dtCustomer.Columns[0].ColumnName });
                        this.pemCustomer.ResetDisplayText();
                    }
                }
            }
        }

        /// <summary>
        /// The Customer table is one of _ReturnValue's tables, so customer rows together with a
        /// count of two or more means another condition is also set. In that case the dialog shows
        /// a message and stays open. Otherwise DialogResult OK ends a ShowDialog call.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.GetData();
            if (GenericCommon.IsHasRow(this.pemCustomer.SelectProperties.GetSelectedDataTable(true)) && (this._ReturnValue.Tables.Count >= 2))
            {
                BusinessCommon.ShowMessage("店铺不能和其他条件同时存在", null);
            }
            else
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also carries DialogResult.Cancel and is the form's CancelButton, so
            // pressing Escape or clicking it both end with a Cancel result.
            base.Close();
        }

        /// <summary>
        /// Lays the editors out in one column with tab indexes 0 to 7 for the eight ButtonEdits,
        /// each opening its picker from the combo button or F4. Properties.BeginInit and EndInit
        /// bracket the setup so the editor properties are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.bteRegion = new ButtonEdit();
            this.labelRegent1 = new LabelControl();
            this.labelRegent2 = new LabelControl();
            this.bteGroup = new ButtonEdit();
            this.labelRegent3 = new LabelControl();
            this.bteMathod = new ButtonEdit();
            this.labelRegent4 = new LabelControl();
            this.bteCity = new ButtonEdit();
            this.labelRegent5 = new LabelControl();
            this.bteFictitiousPerson = new ButtonEdit();
            this.labelRegent6 = new LabelControl();
            this.bteSort = new ButtonEdit();
            this.labelRegent7 = new LabelControl();
            this.bteCompany = new ButtonEdit();
            this.labelRegent8 = new LabelControl();
            this.bteRepOffice = new ButtonEdit();
            this.lblCustomer = new LabelControl();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.pemCustomer = new ButtonEditMultiSelect();
            this.bteRegion.Properties.BeginInit();
            this.bteGroup.Properties.BeginInit();
            this.bteMathod.Properties.BeginInit();
            this.bteCity.Properties.BeginInit();
            this.bteFictitiousPerson.Properties.BeginInit();
            this.bteSort.Properties.BeginInit();
            this.bteCompany.Properties.BeginInit();
            this.bteRepOffice.Properties.BeginInit();
            this.pemCustomer.Properties.BeginInit();
            base.SuspendLayout();
            this.bteRegion.EnterMoveNextControl = true;
            this.bteRegion.Location = new Point(0x4e, 12);
            this.bteRegion.Name = "bteRegion";
            this.bteRegion.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, ImageLocation.MiddleRight, null, new KeyShortcut(Keys.F4)) });
            this.bteRegion.Properties.ReadOnly = true;
            this.bteRegion.Size = new Size(0x155, 0x15);
            this.bteRegion.TabIndex = 0;
            this.bteRegion.ButtonClick += new ButtonPressedEventHandler(this.bteRegion_ButtonClick);
            this.labelRegent1.Appearance.BackColor = Color.Transparent;
            this.labelRegent1.Appearance.Options.UseBackColor = true;
            this.labelRegent1.Location = new Point(40, 15);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new Size(0x1c, 14);
            this.labelRegent1.TabIndex = 1;
            this.labelRegent1.Text = "区域:";
            this.labelRegent2.Appearance.BackColor = Color.Transparent;
            this.labelRegent2.Appearance.Options.UseBackColor = true;
            this.labelRegent2.Location = new Point(0x34, 0x2a);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.Size = new Size(0x10, 14);
            this.labelRegent2.TabIndex = 1;
            this.labelRegent2.Text = "组:";
            this.bteGroup.EnterMoveNextControl = true;
            this.bteGroup.Location = new Point(0x4e, 0x27);
            this.bteGroup.Name = "bteGroup";
            this.bteGroup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, ImageLocation.MiddleRight, null, new KeyShortcut(Keys.F4)) });
            this.bteGroup.Properties.ReadOnly = true;
            this.bteGroup.Size = new Size(0x155, 0x15);
            this.bteGroup.TabIndex = 1;
            this.bteGroup.ButtonClick += new ButtonPressedEventHandler(this.bteGroup_ButtonClick);
            this.labelRegent3.Appearance.BackColor = Color.Transparent;
            this.labelRegent3.Appearance.Options.UseBackColor = true;
            this.labelRegent3.Location = new Point(0x10, 0x45);
            this.labelRegent3.Name = "labelRegent3";
            this.labelRegent3.Size = new Size(0x34, 14);
            this.labelRegent3.TabIndex = 1;
            this.labelRegent3.Tag = "";
            this.labelRegent3.Text = "经营方式:";
            this.bteMathod.EnterMoveNextControl = true;
            this.bteMathod.Location = new Point(0x4e, 0x42);
            this.bteMathod.Name = "bteMathod";
            this.bteMathod.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, ImageLocation.MiddleRight, null, new KeyShortcut(Keys.F4)) });
            this.bteMathod.Properties.ReadOnly = true;
            this.bteMathod.Size = new Size(0x155, 0x15);
            this.bteMathod.TabIndex = 2;
            this.bteMathod.ButtonClick += new ButtonPressedEventHandler(this.bteMathod_ButtonClick);
            this.labelRegent4.Appearance.BackColor = Color.Transparent;
            this.labelRegent4.Appearance.Options.UseBackColor = true;
            this.labelRegent4.Location = new Point(40, 0x60);
            this.labelRegent4.Name = "labelRegent4";
            this.labelRegent4.Size = new Size(0x1c, 14);
            this.labelRegent4.TabIndex = 1;
            this.labelRegent4.Text = "城市:";
            this.bteCity.EnterMoveNextControl = true;
            this.bteCity.Location = new Point(0x4e, 0x5d);
            this.bteCity.Name = "bteCity";
            this.bteCity.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, ImageLocation.MiddleRight, null, new KeyShortcut(Keys.F4)) });
            this.bteCity.Properties.ReadOnly = true;
            this.bteCity.Size = new Size(0x155, 0x15);
            this.bteCity.TabIndex = 3;
            this.bteCity.ButtonClick += new ButtonPressedEventHandler(this.bteCity_ButtonClick);
            this.labelRegent5.Appearance.BackColor = Color.Transparent;
            this.labelRegent5.Appearance.Options.UseBackColor = true;
            this.labelRegent5.Location = new Point(40, 0x7b);
            this.labelRegent5.Name = "labelRegent5";
            this.labelRegent5.Size = new Size(0x1c, 14);
            this.labelRegent5.TabIndex = 1;
            this.labelRegent5.Text = "法人:";
            this.bteFictitiousPerson.EnterMoveNextControl = true;
            this.bteFictitiousPerson.Location = new Point(0x4e, 120);
            this.bteFictitiousPerson.Name = "bteFictitiousPerson";
            this.bteFictitiousPerson.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, ImageLocation.MiddleRight, null, new KeyShortcut(Keys.F4)) });
            this.bteFictitiousPerson.Properties.ReadOnly = true;
            this.bteFictitiousPerson.Size = new Size(0x155, 0x15);
            this.bteFictitiousPerson.TabIndex = 4;
            this.bteFictitiousPerson.ButtonClick += new ButtonPressedEventHandler(this.bteFictitiousPerson_ButtonClick);
            this.labelRegent6.Appearance.BackColor = Color.Transparent;
            this.labelRegent6.Appearance.Options.UseBackColor = true;
            this.labelRegent6.Location = new Point(40, 150);
            this.labelRegent6.Name = "labelRegent6";
            this.labelRegent6.Size = new Size(0x1c, 14);
            this.labelRegent6.TabIndex = 1;
            this.labelRegent6.Text = "类别:";
            this.bteSort.EnterMoveNextControl = true;
            this.bteSort.Location = new Point(0x4e, 0x93);
            this.bteSort.Name = "bteSort";
            this.bteSort.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, ImageLocation.MiddleRight, null, new KeyShortcut(Keys.F4)) });
            this.bteSort.Properties.ReadOnly = true;
            this.bteSort.Size = new Size(0x155, 0x15);
            this.bteSort.TabIndex = 5;
            this.bteSort.ButtonClick += new ButtonPressedEventHandler(this.bteSort_ButtonClick);
            this.labelRegent7.Appearance.BackColor = Color.Transparent;
            this.labelRegent7.Appearance.Options.UseBackColor = true;
            this.labelRegent7.Location = new Point(40, 0xb1);
            this.labelRegent7.Name = "labelRegent7";
            this.labelRegent7.Size = new Size(0x1c, 14);
            this.labelRegent7.TabIndex = 1;
            this.labelRegent7.Text = "公司:";
            this.bteCompany.EnterMoveNextControl = true;
            this.bteCompany.Location = new Point(0x4e, 0xae);
            this.bteCompany.Name = "bteCompany";
            this.bteCompany.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, ImageLocation.MiddleRight, null, new KeyShortcut(Keys.F4)) });
            this.bteCompany.Properties.ReadOnly = true;
            this.bteCompany.Size = new Size(0x155, 0x15);
            this.bteCompany.TabIndex = 6;
            this.bteCompany.ButtonClick += new ButtonPressedEventHandler(this.bteCompany_ButtonClick);
            this.labelRegent8.Appearance.BackColor = Color.Transparent;
            this.labelRegent8.Appearance.Options.UseBackColor = true;
            this.labelRegent8.Location = new Point(0x1c, 0xcc);
            this.labelRegent8.Name = "labelRegent8";
            this.labelRegent8.Size = new Size(40, 14);
            this.labelRegent8.TabIndex = 1;
            this.labelRegent8.Text = "办事处:";
            this.bteRepOffice.EnterMoveNextControl = true;
            this.bteRepOffice.Location = new Point(0x4e, 0xc9);
            this.bteRepOffice.Name = "bteRepOffice";
            this.bteRepOffice.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo, "", -1, true, true, false, ImageLocation.MiddleRight, null, new KeyShortcut(Keys.F4)) });
            this.bteRepOffice.Properties.ReadOnly = true;
            this.bteRepOffice.Size = new Size(0x155, 0x15);
            this.bteRepOffice.TabIndex = 7;
            this.bteRepOffice.ButtonClick += new ButtonPressedEventHandler(this.bteRepOffice_ButtonClick);
            this.lblCustomer.Appearance.BackColor = Color.Transparent;
            this.lblCustomer.Appearance.Options.UseBackColor = true;
            this.lblCustomer.Location = new Point(40, 0xe7);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(0x1c, 14);
            this.lblCustomer.TabIndex = 3;
            this.lblCustomer.Text = "渠道:";
            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(0x12e, 0x111);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(0x49, 30);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x17d, 0x111);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x49, 30);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.pemCustomer.Caption = "多选控件";
            this.pemCustomer.Location = new Point(0x4e, 0xe4);
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.pemCustomer.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.pemCustomer.Size = new Size(0x155, 0x15);
            this.pemCustomer.TabIndex = 11;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x1d2, 0x13b);
            base.Controls.Add(this.pemCustomer);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.lblCustomer);
            base.Controls.Add(this.bteRepOffice);
            base.Controls.Add(this.bteCity);
            base.Controls.Add(this.labelRegent8);
            base.Controls.Add(this.labelRegent4);
            base.Controls.Add(this.bteCompany);
            base.Controls.Add(this.bteMathod);
            base.Controls.Add(this.labelRegent7);
            base.Controls.Add(this.labelRegent3);
            base.Controls.Add(this.bteSort);
            base.Controls.Add(this.bteGroup);
            base.Controls.Add(this.labelRegent6);
            base.Controls.Add(this.labelRegent2);
            base.Controls.Add(this.bteFictitiousPerson);
            base.Controls.Add(this.labelRegent5);
            base.Controls.Add(this.bteRegion);
            base.Controls.Add(this.labelRegent1);
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.Name = "SelectCustomer";
            this.Text = "选择渠道条件";
            base.Load += new EventHandler(this.SelectCustomer_Load);
            this.bteRegion.Properties.EndInit();
            this.bteGroup.Properties.EndInit();
            this.bteMathod.Properties.EndInit();
            this.bteCity.Properties.EndInit();
            this.bteFictitiousPerson.Properties.EndInit();
            this.bteSort.Properties.EndInit();
            this.bteCompany.Properties.EndInit();
            this.bteRepOffice.Properties.EndInit();
            this.pemCustomer.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
