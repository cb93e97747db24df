/*
 * A wizard dialog that gathers settings for a batch of discount tickets into one DataSet and
 * passes it, with a ticket count, to DiscountTicket.BatchAdd. On load, SetData builds the lookups
 * and selectors, and prepares _DsMain with a single blank header row and an empty detail table
 * bound to the grid. The generate button commits the grid edit, prunes incomplete detail rows with
 * ClearEmpty and validates the inputs. GetDataToSave then copies the control values into the
 * header row and replaces the customer, goods-condition and VIP tables. AddConditionRecord,
 * reached through GetData, turns the goods selector's selection DataSet into
 * GroupID/FieldName/Value condition rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip
{
    /// <summary>
    /// Callers read DialogResult: OK is set only after BatchAdd returns, and Cancel is set by the
    /// cancel button.
    /// </summary>
    public class WizardForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Working DataSet shared by SetData, GetDataToSave and btnCompute_Click; after SetData its
        /// main table holds one row, read back as Rows[0].
        /// </summary>
        private DataSet _DsMain;
        /// <summary>
        /// Table names inside _DsMain. MAINTABLE is also the caption module passed to
        /// LanguageManager for the grid.
        /// </summary>
        const string MAINTABLE = "DiscountTicket";
        const string DETAILTABLE = "DiscountTicketAdd";
        const string CUSTTABLE = "DiscountTicketCust";
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SimpleButton btnCompute;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Torvoza.Controls.SelectControl sltSendCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkPosted;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit deLapseDate;
        private DevExpress.XtraEditors.DateEdit deTakeEffectDt;
        private DevExpress.XtraEditors.LookUpEdit luePriceType;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SpinEdit speCount;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Torvoza.Controls.DevGridControl dgDiscount;
        private Torvoza.Controls.DevGridView gvDiscount;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SpinEdit seUpperLimit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SpinEdit seLowerLimit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CustomerTreeButtonEdit treeCustomer;
        private System.Windows.Forms.TextBox txtRemarks;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Label label1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
        private System.Windows.Forms.Label label2;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectGoods;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit seQuantity;
        private DevExpress.XtraEditors.LookUpEdit luePriceOrder;
        private System.Windows.Forms.Label label4;
        string LanguageModuleID = "DiscountTicket";
        private System.ComponentModel.IContainer components = null;

        public WizardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// SetData runs first, and the limits are blanked after it; an empty limit Text is what
        /// btnCompute_Click treats as "no limit", so the zero EditValue set by the designer is
        /// never validated.
        /// </summary>
        private void WizardForm_Load(object sender, EventArgs e)
        {
            SetData();
            seLowerLimit.Text = "";
            seUpperLimit.Text = "";
        }

        private void SetData()
        {

            //当前登录用户可访问的客户（例外）
            BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, sltSendCustomer, null);
            // Two fixed price-type choices: the int column is the stored value and the text column
            // is what the user sees.
            DataTable dt = new DataTable();
            dt.Columns.Add("PriceType", typeof(int));
            dt.Columns.Add("PriceName", typeof(string));
            dt.Rows.Add(0, "0-折让价");
            dt.Rows.Add(1, "1-吊牌价");
            luePriceType.Properties.DataSource = dt;
            luePriceType.Properties.DisplayMember = "PriceName";
            luePriceType.Properties.ValueMember = "PriceType";

            // Loading with an empty ID and then calling Clear keeps only the tables' schemas, so
            // the new row added next is the only header row.
            _DsMain = DiscountTicket.SelectByID("");
            _DsMain.Clear();
            DataRow dr = _DsMain.Tables[MAINTABLE].NewRow();
            _DsMain.Tables[MAINTABLE].Rows.Add(dr);

            // Binding the detail table raises DataSourceChanged, which sets the grid captions and
            // hides the key column.
            dgDiscount.DataSource = _DsMain.Tables[DETAILTABLE];

            dr["Operator"] = GlobalObject.UserID;
            dr["Posted"] = false;
            dr["Depose"] = false;
            // This sets only the editor; GetDataToSave copies it into PriceType later.
            luePriceType.EditValue = 0;
            dr["Discount"] = 1;
            // Dates come from the server, not the local clock; the lapse date defaults to one
            // month later, and AddMonths clamps to the last day of a shorter month.
            DateTime Input_Date = Generic.GetServerDate();
            dr["Input_Date"] = Input_Date; 

            deTakeEffectDt.DateTime = Input_Date;
            deLapseDate.DateTime = deTakeEffectDt.DateTime.AddMonths(1);

            bteSelectGoods.Caption = "货品选择";
            // GetDataToSave later reads this selector's QueryCondition to build the goods
            // conditions for group 1.
            bteSelectGoods.FormSelect = new FormSelect
            {
                QueryControl = new QueryGoods(),
                IsMultiSelect = true
            };

            BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, true);

            DataTable dtOrder = new DataTable();
            dtOrder.Columns.Add("PriceOrder", typeof(int));
            dtOrder.Columns.Add("OrderName", typeof(string));
            dtOrder.Rows.Add(0, "0 - 从高到低");
            dtOrder.Rows.Add(1, "1 - 从低到高");
            luePriceOrder.Properties.DataSource = dtOrder;
            luePriceOrder.Properties.DisplayMember = "OrderName";
            luePriceOrder.Properties.ValueMember = "PriceOrder";
            // Lookup columns are created from the table's columns, then the numeric one is hidden
            // so only the names show; two drop-down rows fit the two options.
            foreach (DataColumn column in dtOrder.Columns)
            {
                LookUpColumnInfo lci = new LookUpColumnInfo(column.ColumnName);
                luePriceOrder.Properties.Columns.Add(lci);
            }
            luePriceOrder.Properties.Columns["PriceOrder"].Visible = false;
            luePriceOrder.Properties.DropDownRows = 2;
            gvDiscount.NewRow();
        }

        /// <summary>
        /// Drops detail rows missing any of Discount, DiscountUpLimit or DiscountDownLimit, for
        /// example a blank line left in the grid. btnCompute_Click then uses the remaining row
        /// count to reject an empty discount list.
        /// </summary>
        private void ClearEmpty()
        {
            DataTable dt = dgDiscount.DataSource as DataTable;
            if (dt != null)
            {
                // After AcceptChanges every remaining row is Unchanged, so Remove takes it out of
                // the table outright instead of only marking it Deleted.
                dt.AcceptChanges();
                // The loop runs backward so that removing a row does not shift the index of rows
                // still to be visited.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    DataRow row = dt.Rows[i];
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    if (ConvertService.ConvertToString(row["Discount"]) == ""
                        || ConvertService.ConvertToString(row["DiscountUpLimit"]) == ""
                        || ConvertService.ConvertToString(row["DiscountDownLimit"]) == "")
                    {
                        dt.Rows.Remove(row);
                    }
                }
            }
        }

        /// <summary>
        /// Must run after SetData, because it writes into header row 0. Every call rebuilds the
        /// side tables, so pressing generate again after a failed validation leaves no stale
        /// copies.
        /// </summary>
        private void GetDataToSave()
        {
            DataRow dr = _DsMain.Tables[MAINTABLE].Rows[0];
            // A DataSet rejects two tables with the same name, so the previous customer table is
            // removed first.
            if (_DsMain.Tables.Contains(CUSTTABLE))
                _DsMain.Tables.Remove(CUSTTABLE);
            DataTable _custData = treeCustomer.SelectData;
            if (GenericCommon.IsHasRow(_custData))
            {
                _custData.TableName = CUSTTABLE;
                // A DataTable can belong to only one DataSet, so it is detached from its current
                // one before it is added here.
                if (_custData.DataSet != null)
                    _custData.DataSet.Tables.Remove(_custData);
                _DsMain.Tables.Add(_custData);
            }

            dr["SendCustomer_ID"] = sltSendCustomer.Value;
            // .Date drops the time part, so both bounds are stored as whole days.
            dr["TakeEffectDt"] = deTakeEffectDt.DateTime.Date;
            dr["LapseDate"] = deLapseDate.DateTime.Date;
            dr["Posted"] = chkPosted.Checked;
            dr["PriceType"] = luePriceType.EditValue;
            dr["LowerLimit"] = seLowerLimit.Value;
            dr["UpperLimit"] = seUpperLimit.Value;
            dr["Remarks"] = txtRemarks.Text;
            dr["GoodsQuantity"] = seQuantity.Value;
            // PriceOrder is written only when the user picked an order; otherwise the column keeps
            // whatever NewRow gave it.
            if (luePriceOrder.EditValue != null)
            {
                dr["PriceOrder"] = luePriceOrder.EditValue;
            }

            // The always-false filter returns no rows, only the GroupID, FieldName and Value
            // columns that condition rows need.
            DataTable tblCondition = Generic.GetTableData("DiscountTicketGoodsCondition",
                "GroupID,FieldName,Value", " AND 1 = 0 ").Tables[0];
            tblCondition.Rows.Clear();
            GetData(bteSelectGoods.FormSelect.QueryCondition, tblCondition, 1);
            if (_DsMain.Tables.Contains("DiscountTicketGoodsCondition"))
            {
                _DsMain.Tables.Remove("DiscountTicketGoodsCondition");
            }
            // A copy is added because tblCondition still belongs to the DataSet returned by
            // GetTableData.
            _DsMain.Tables.Add(tblCondition.Copy());

            // The VIP table is added only when at least one VIP is selected, as a copy, so the
            // control's own table stays where it is.
            DataTable tblVip = bmsVip.SelectProperties.GetSelectedDataTable(false);
            if (tblVip != null && tblVip.Rows.Count > 0)
            {
                tblVip.TableName = "CustomerVip";
                if (_DsMain.Tables.Contains("CustomerVip"))
                {
                    _DsMain.Tables.Remove(_DsMain.Tables["CustomerVip"]);
                }
                _DsMain.Tables.Add(tblVip.Copy());
            }
        }

        /// <summary>
        /// Replaces the condition rows of one group: rows with the given GroupID are removed, and
        /// the new ones are appended. Each call passes a fresh field map, because
        /// AddConditionRecord removes the rows it matches.
        /// </summary>
        private void GetData(DataSet selectData, DataTable _DataSource, int groupID)
        {
            DataRow[] dtRows = _DataSource.Select("GroupID = " + groupID);
            foreach (DataRow dtRow in dtRows)
            {
                _DataSource.Rows.Remove(dtRow);
            }
            AddConditionRecord(_DataSource, selectData, groupID, GetFieldDataByShow());
        }


        /// <summary>
        /// Maps selection IDs (SelectFieldName) to the condition field names written out
        /// (ShowFieldName). Here both are identical, and each entry can be matched at most once per
        /// AddConditionRecord call.
        /// </summary>
        private DataTable GetFieldDataByShow()
        {
            var result = new DataTable();
            result.Columns.Add("ShowFieldName");
            result.Columns.Add("SelectFieldName");
            result.Rows.Add("Goods_No", "Goods_No");
            result.Rows.Add("Goods_Name", "Goods_Name");
            result.Rows.Add("Category", "Category");
            result.Rows.Add("Category2", "Category2");
            result.Rows.Add("Authorisation", "Authorisation");
            result.Rows.Add("Property", "Property");
            result.Rows.Add("Pattern", "Pattern");
            result.Rows.Add("Sex", "Sex");
            result.Rows.Add("Unit", "Unit");
            result.Rows.Add("Item", "Item");
            result.Rows.Add("Range", "Range");
            result.Rows.Add("Season", "Season");
            result.Rows.Add("Year", "Year");
            result.Rows.Add("XingZhi", "XingZhi");
            result.Rows.Add("Brand", "Brand");
            result.Rows.Add("NewOld", "NewOld");
            result.Rows.Add("HelpRemember", "HelpRemember");
            result.Rows.Add("Material", "Material");
            result.Rows.Add("Supply_No", "Supply_No");
            result.Rows.Add("Designer", "Designer");
            result.Rows.Add("FillMaterial", "FillMaterial");
            result.Rows.Add("GoodsDate", "GoodsDate");
            result.Rows.Add("InsideMaterial", "InsideMaterial");
            result.Rows.Add("ManuFacturer", "ManuFacturer");
            result.Rows.Add("Material1", "Material1");
            result.Rows.Add("Material2", "Material2");
            result.Rows.Add("Material3", "Material3");
            result.Rows.Add("Reserve1", "Reserve1");
            result.Rows.Add("Reserve2", "Reserve2");
            result.Rows.Add("EstimatedDeliveryDate", "EstimatedDeliveryDate");
            result.Rows.Add("Definition1", "Definition1");
            result.Rows.Add("Definition2", "Definition2");
            result.Rows.Add("Definition3", "Definition3");
            result.Rows.Add("Definition4", "Definition4");
            result.Rows.Add("Definition5", "Definition5");
            result.Rows.Add("Definition6", "Definition6");
            result.Rows.Add("Definition7", "Definition7");
            result.Rows.Add("Definition8", "Definition8");
            return result;
        }
        #region 将用户的选择数据表转换成条件数据表

        /// <summary>
        /// 将用户的选择数据表转换成条件数据表
        /// </summary>
        /// <param name="dtCondition">条件数据表</param>
        /// <param name="selectData">用户选择数据</param>
        /// <param name="groupID">条件组ID</param>
        /// <param name="dtField">条件字段对应表</param>
        public static void AddConditionRecord(DataTable dtCondition, DataSet selectData, int groupID, DataTable dtField)
        {
            // Nothing to map or no selection: no condition rows are added.
            if (dtField == null || dtField.Rows.Count == 0) return;
            if (selectData == null) return;
            List<string> listTableName = new List<string>();
            listTableName.Clear();
            string tableName = "";
            foreach (DataTable selectTable in selectData.Tables)
            {
                //去掉范围选择控件中的起始数据表
                if (selectTable.TableName.Contains("$"))
                    continue;
                //防止出现用重复数据表记录重复条件
                if (listTableName.Contains(selectTable.TableName))
                    continue;

                foreach (DataRow dr in selectTable.Rows)
                {
                    // Each selection row supplies an ID (matched against the map), a Caption and a
                    // Data value, plus a ConditionType used in the switch below.
                    string iD = dr["ID"].ToString();
                    string caption = dr["Caption"].ToString();
                    string data = dr["Data"].ToString().TrimEnd();

                    string showField = "";
                    // The match ignores case. The matched map row is removed, so a given ID
                    // produces conditions only once, even if it appears in several selection
                    // tables. The break right after Remove is required, because continuing a
                    // foreach after changing the collection throws.
                    foreach (DataRow drField in dtField.Rows)
                    {
                        if (ConvertService.ConvertToString(drField["SelectFieldName"])
                            .Equals(iD, StringComparison.CurrentCultureIgnoreCase))
                        {
                            showField = ConvertService.ConvertToString(drField["ShowFieldName"]);
                            dtField.Rows.Remove(drField);
                            break;
                        }
                    }

                    #region 不在条件关系表的跳过！

                    if (string.IsNullOrWhiteSpace(showField))
                        continue;

                    #endregion

                    QueryManager.ConditionType ct = (QueryManager.ConditionType)dr["ConditionType"];
                    switch (ct)
                    {
                        case QueryManager.ConditionType.多选:
                            // Multi-select values sit in a separate table of selectData whose name
                            // QueryManager derives. The DataSet indexer falls back to a
                            // case-insensitive match, so the lowercased name still finds the
                            // table.
                            tableName = QueryManager.GetDataTableNameByID(selectTable.TableName, iD).ToLower();
                            break;
                        case QueryManager.ConditionType.附加:  //根据范围条件取真正的数据表
                            // Extra conditions read their values from a table named after the ID,
                            // for example ID "Brand" becomes "__brand__".
                            tableName = string.Format("__{0}__", iD).ToLower();
                            break;
                        case QueryManager.ConditionType.单选:
                        case QueryManager.ConditionType.范围:
                        case QueryManager.ConditionType.日期:
                        case QueryManager.ConditionType.年月:
                        default:
                            // These types, and any other, carry their value in the Data column
                            // itself, handled below.
                            tableName = "";
                            break;
                    }

                    if (!string.IsNullOrEmpty(tableName))
                    {
                        // Recording the value table's name makes the outer loop skip that table
                        // when it reaches it, so its rows are not read again as selection rows.
                        listTableName.Add(tableName);
                        foreach (DataRow cc in selectData.Tables[tableName].Rows)
                        {
                            DataRow nr = dtCondition.NewRow();
                            dtCondition.Rows.Add(nr);
                            nr["GroupID"] = groupID;
                            nr["FieldName"] = showField;
                            // One condition row per value: the value is the first column of each
                            // value-table row, with trailing spaces trimmed.
                            nr["Value"] = ConvertService.ConvertToString(cc[0]).TrimEnd();
                        }
                    }
                    else if (!string.IsNullOrEmpty(data))
                    {
                        DataRow nr = dtCondition.NewRow();
                        dtCondition.Rows.Add(nr);
                        nr["GroupID"] = groupID;
                        nr["FieldName"] = showField;
                        nr["Value"] = data;
                    }
                }
            }
        }


        #endregion
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on every rebinding. It assumes the bound table has a DiscountTicketID column, which
        /// it hides.
        /// </summary>
        private void dgDiscount_DataSourceChanged(object sender, EventArgs e)
        {
            LanguageManager.GridViewSetCaption(gvDiscount, MAINTABLE,
                new[] { "DiscountUpLimit", "DiscountDownLimit", "Discount" },
                new[] { "买卖折扣上限", "买卖折扣下限", "折扣" });
            gvDiscount.Columns["DiscountTicketID"].Visible = false;
        }

        private void btnCompute_Click(object sender, EventArgs e)
        {
            // PostEditor commits a cell still being edited, so ClearEmpty and the row count see
            // the latest value.
            gvDiscount.PostEditor();
            ClearEmpty();
            // The checks run in order; the first failure shows a message, focuses the field where
            // one applies, and returns before anything is saved.
            if (string.IsNullOrEmpty(sltSendCustomer.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "请输入发放店铺！"), "");
                sltSendCustomer.Focus();
                return;
            }
            if (string.IsNullOrEmpty(treeCustomer.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "", "请输入使用店铺！"), "");
                treeCustomer.Focus();
                return;
            }
            if (gvDiscount.RowCount == 0)
            {
                BusinessCommon.ShowMessage("请输入折扣设置", "");
                return;
            }
            if (speCount.Value <= 0)
            {
                BusinessCommon.ShowMessage("张数必须大于0", "");
                return;
            }
            // A limit left empty passes; only a typed value of zero or less is rejected.
            if (seLowerLimit.Text != "" && seLowerLimit.Value <= 0)
            {
                BusinessCommon.ShowMessage("金额下限必须大于0", "");
                seLowerLimit.Focus();
                return;
            }
            if (seUpperLimit.Text != "" && seUpperLimit.Value <= 0)
            {
                BusinessCommon.ShowMessage("金额上限必须大于0", "");
                seUpperLimit.Focus();
                return;
            }
            // The data is collected only after every check passes, and BatchAdd receives the
            // ticket count as an int.
            GetDataToSave();
            DiscountTicket.BatchAdd(_DsMain,
                ConvertService.ConvertToInt(speCount.Value), Regent.Generic.GlobalRegent.GlobalRegentObject.UserID);
            BusinessCommon.ShowMessage("已批量生成", "");
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Disposes the designer components container, then the base form.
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
        /// Builds two tabs, channel limits and discount input, and wires the Load, both Click and
        /// DataSourceChanged handlers. speCount and seQuantity take digits only through a regex
        /// mask, and seQuantity is capped at 99999999.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.treeCustomer = new CustomerTreeButtonEdit();
            this.sltSendCustomer = new Torvoza.Controls.SelectControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.seLowerLimit = new DevExpress.XtraEditors.SpinEdit();
            this.seUpperLimit = new DevExpress.XtraEditors.SpinEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dgDiscount = new Torvoza.Controls.DevGridControl();
            this.gvDiscount = new Torvoza.Controls.DevGridView();
            this.speCount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.luePriceType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.deLapseDate = new DevExpress.XtraEditors.DateEdit();
            this.deTakeEffectDt = new DevExpress.XtraEditors.DateEdit();
            this.chkPosted = new DevExpress.XtraEditors.CheckEdit();
            this.btnCompute = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bteSelectGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.label2 = new System.Windows.Forms.Label();
            this.seQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.luePriceOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltSendCustomer.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seLowerLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seUpperLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSelectGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceOrder.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(14, 14);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(750, 493);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.bmsVip);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.txtRemarks);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.treeCustomer);
            this.xtraTabPage1.Controls.Add(this.sltSendCustomer);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(744, 464);
            this.xtraTabPage1.Text = "1-渠道限定";
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "选择项目";
            this.bmsVip.Location = new System.Drawing.Point(73, 106);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(198, 20);
            this.bmsVip.TabIndex = 46;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 112);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 14);
            this.label1.TabIndex = 44;
            this.label1.Text = "Vip";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(73, 146);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtRemarks.Size = new System.Drawing.Size(449, 108);
            this.txtRemarks.TabIndex = 43;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(34, 146);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(24, 14);
            this.labelControl9.TabIndex = 42;
            this.labelControl9.Text = "备注";
            // 
            // treeCustomer
            // 
            this.treeCustomer.AllControlStauts = true;
            this.treeCustomer.EditValue = "";
            this.treeCustomer.IsByCustomerGroup = false;
            this.treeCustomer.Location = new System.Drawing.Point(73, 67);
            this.treeCustomer.Name = "treeCustomer";
            this.treeCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.treeCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.treeCustomer.Properties.UseReadOnlyAppearance = false;
            this.treeCustomer.SelectData = null;
            this.treeCustomer.Size = new System.Drawing.Size(198, 20);
            this.treeCustomer.TabIndex = 41;
            // 
            // sltSendCustomer
            // 
            this.sltSendCustomer.CurrentRow = null;
            this.sltSendCustomer.DataSource = null;
            this.sltSendCustomer.Display = "";
            this.sltSendCustomer.DisplayMember = "";
            this.sltSendCustomer.EditValue = "";
            this.sltSendCustomer.Location = new System.Drawing.Point(73, 24);
            this.sltSendCustomer.Name = "sltSendCustomer";
            this.sltSendCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.sltSendCustomer.Separator = "/";
            this.sltSendCustomer.Size = new System.Drawing.Size(198, 20);
            this.sltSendCustomer.TabIndex = 39;
            this.sltSendCustomer.Value = "";
            this.sltSendCustomer.ValueMember = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 28);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 14;
            this.labelControl2.Text = "发放渠道";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "使用渠道";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.label4);
            this.xtraTabPage2.Controls.Add(this.luePriceOrder);
            this.xtraTabPage2.Controls.Add(this.label3);
            this.xtraTabPage2.Controls.Add(this.seQuantity);
            this.xtraTabPage2.Controls.Add(this.label2);
            this.xtraTabPage2.Controls.Add(this.bteSelectGoods);
            this.xtraTabPage2.Controls.Add(this.seLowerLimit);
            this.xtraTabPage2.Controls.Add(this.seUpperLimit);
            this.xtraTabPage2.Controls.Add(this.groupControl1);
            this.xtraTabPage2.Controls.Add(this.speCount);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.luePriceType);
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.labelControl3);
            this.xtraTabPage2.Controls.Add(this.deLapseDate);
            this.xtraTabPage2.Controls.Add(this.deTakeEffectDt);
            this.xtraTabPage2.Controls.Add(this.chkPosted);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(744, 464);
            this.xtraTabPage2.Text = "2-折扣输入";
            // 
            // seLowerLimit
            // 
            this.seLowerLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLowerLimit.Location = new System.Drawing.Point(110, 86);
            this.seLowerLimit.Name = "seLowerLimit";
            this.seLowerLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seLowerLimit.Size = new System.Drawing.Size(143, 20);
            this.seLowerLimit.TabIndex = 51;
            // 
            // seUpperLimit
            // 
            this.seUpperLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seUpperLimit.Location = new System.Drawing.Point(371, 87);
            this.seUpperLimit.Name = "seUpperLimit";
            this.seUpperLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seUpperLimit.Size = new System.Drawing.Size(132, 20);
            this.seUpperLimit.TabIndex = 51;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.dgDiscount);
            this.groupControl1.Location = new System.Drawing.Point(3, 188);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(735, 270);
            this.groupControl1.TabIndex = 50;
            this.groupControl1.Text = "折扣设置";
            // 
            // dgDiscount
            // 
            this.dgDiscount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDiscount.Location = new System.Drawing.Point(2, 22);
            this.dgDiscount.MainView = this.gvDiscount;
            this.dgDiscount.Name = "dgDiscount";
            this.dgDiscount.Size = new System.Drawing.Size(731, 246);
            this.dgDiscount.TabIndex = 49;
            this.dgDiscount.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiscount});
            this.dgDiscount.DataSourceChanged += new System.EventHandler(this.dgDiscount_DataSourceChanged);
            // 
            // gvDiscount
            // 
            this.gvDiscount.AllowAddRow = true;
            this.gvDiscount.AllowDeleteRow = true;
            this.gvDiscount.AllowSetEditColumnColor = true;
            this.gvDiscount.DisplayZeros = false;
            this.gvDiscount.GridControl = this.dgDiscount;
            this.gvDiscount.Name = "gvDiscount";
            this.gvDiscount.OptionsCustomization.AllowFilter = false;
            this.gvDiscount.OptionsCustomization.AllowSort = false;
            this.gvDiscount.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDiscount.OptionsView.ShowFooter = true;
            this.gvDiscount.OptionsView.ShowGroupPanel = false;
            this.gvDiscount.ShowDeleteMessage = true;
            // 
            // speCount
            // 
            this.speCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speCount.Location = new System.Drawing.Point(371, 56);
            this.speCount.Name = "speCount";
            this.speCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.speCount.Properties.Mask.EditMask = "\\d*";
            this.speCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.speCount.Properties.Mask.ShowPlaceHolders = false;
            this.speCount.Size = new System.Drawing.Size(132, 20);
            this.speCount.TabIndex = 48;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(47, 88);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 45;
            this.labelControl8.Text = "金额下限";
            // 
            // luePriceType
            // 
            this.luePriceType.Location = new System.Drawing.Point(110, 56);
            this.luePriceType.Name = "luePriceType";
            this.luePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePriceType.Properties.NullText = "";
            this.luePriceType.Properties.ShowFooter = false;
            this.luePriceType.Properties.ShowHeader = false;
            this.luePriceType.Size = new System.Drawing.Size(143, 20);
            this.luePriceType.TabIndex = 47;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(312, 89);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 45;
            this.labelControl7.Text = "金额上限";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(336, 60);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 14);
            this.labelControl6.TabIndex = 45;
            this.labelControl6.Text = "张数";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(312, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "失效日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 59);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 45;
            this.labelControl5.Text = "价格计算类型";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(47, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.TabIndex = 45;
            this.labelControl3.Text = "生效日期";
            // 
            // deLapseDate
            // 
            this.deLapseDate.EditValue = null;
            this.deLapseDate.Location = new System.Drawing.Point(371, 27);
            this.deLapseDate.Name = "deLapseDate";
            this.deLapseDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLapseDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deLapseDate.Size = new System.Drawing.Size(132, 20);
            this.deLapseDate.TabIndex = 44;
            // 
            // deTakeEffectDt
            // 
            this.deTakeEffectDt.EditValue = null;
            this.deTakeEffectDt.Location = new System.Drawing.Point(110, 27);
            this.deTakeEffectDt.Name = "deTakeEffectDt";
            this.deTakeEffectDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTakeEffectDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTakeEffectDt.Size = new System.Drawing.Size(143, 20);
            this.deTakeEffectDt.TabIndex = 43;
            // 
            // chkPosted
            // 
            this.chkPosted.Location = new System.Drawing.Point(539, 26);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "审核";
            this.chkPosted.Size = new System.Drawing.Size(61, 19);
            this.chkPosted.TabIndex = 40;
            // 
            // btnCompute
            // 
            this.btnCompute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompute.Location = new System.Drawing.Point(566, 515);
            this.btnCompute.Name = "btnCompute";
            this.btnCompute.Size = new System.Drawing.Size(87, 34);
            this.btnCompute.TabIndex = 0;
            this.btnCompute.Text = "生成(&S)";
            this.btnCompute.Click += new System.EventHandler(this.btnCompute_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(659, 514);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 34);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bteSelectGoods
            // 
            this.bteSelectGoods.AllowShutOut = true;
            this.bteSelectGoods.Caption = "货品条件选择";
            this.bteSelectGoods.FormSelect = null;
            this.bteSelectGoods.IsSingleSelect = false;
            this.bteSelectGoods.Location = new System.Drawing.Point(110, 117);
            this.bteSelectGoods.Name = "bteSelectGoods";
            this.bteSelectGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSelectGoods.Size = new System.Drawing.Size(143, 20);
            this.bteSelectGoods.TabIndex = 57;
            this.bteSelectGoods.ToolTipTitle = "条件";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "货号";
            // 
            // seQuantity
            // 
            this.seQuantity.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seQuantity.EnterMoveNextControl = true;
            this.seQuantity.Location = new System.Drawing.Point(371, 117);
            this.seQuantity.Name = "seQuantity";
            this.seQuantity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seQuantity.Properties.Mask.EditMask = "\\d*";
            this.seQuantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.seQuantity.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.seQuantity.Size = new System.Drawing.Size(132, 20);
            this.seQuantity.TabIndex = 59;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(329, 120);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 60;
            this.label3.Text = "件数";
            // 
            // luePriceOrder
            // 
            this.luePriceOrder.Location = new System.Drawing.Point(110, 147);
            this.luePriceOrder.Name = "luePriceOrder";
            this.luePriceOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.luePriceOrder.Properties.NullText = "";
            this.luePriceOrder.Properties.ShowFooter = false;
            this.luePriceOrder.Properties.ShowHeader = false;
            this.luePriceOrder.Size = new System.Drawing.Size(393, 20);
            this.luePriceOrder.TabIndex = 61;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 149);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 14);
            this.label4.TabIndex = 62;
            this.label4.Text = "折扣计算顺序";
            // 
            // WizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 562);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCompute);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "WizardForm";
            this.Text = "电子扣券向导";
            this.Load += new System.EventHandler(this.WizardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltSendCustomer.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seLowerLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seUpperLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLapseDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTakeEffectDt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSelectGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luePriceOrder.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
