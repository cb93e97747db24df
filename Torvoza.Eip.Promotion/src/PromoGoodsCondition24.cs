/*
 * Edits the goods conditions of a promotion. They live in a caller-supplied DataTable where each
 * row holds one value of one field in one numbered condition group, and the grid shows one merged
 * row per group. Setting DataSource, and each add, modify or delete, runs ShowData. ShowData
 * collapses the source rows first by group and field into comma-joined values, then by group into
 * newline-separated lines, and binds that copy. Add and Modify open a goods query dialog, and
 * GetData with AddConditionRecord turn the returned condition DataSet back into source rows for
 * one group. Set ID before adding: new rows take that key, and Add refuses to run while it is
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Regent.Generic;
using Regent.Common;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Regent.Windows;
using Torvoza.Common;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 单一数据调整条件
    /// </summary>
    public partial class PromoGoodsCondition24 : UserControlRegent
    {
        /// <summary>
        /// Click 事件：Add 新增 Modify 修改 Delete 删除
        /// </summary>
        public event EventHandler<ObjectEventArgs> Click = null;


        /// <summary>
        /// The caller's own table, not a copy. Reset, delete, GetData and Quantity edits change it
        /// in place, and the grid only ever shows a merged copy of it.
        /// </summary>
        DataTable _DataSource = null; //绑定表数据
        /// <summary>
        /// Name of the column in each condition row that holds the parent key. AddConditionRecord
        /// writes _ID into it, and the DataSource setter hides it.
        /// </summary>
        string _DetailIDField = "ID"; //明细表关连主表字段 
        /// <summary>
        /// Parent key stamped on every row AddConditionRecord creates. Add is blocked while this is
        /// null.
        /// </summary>
        object _ID = null;  //主表关连的值

        public PromoGoodsCondition24()
        {
            // Builds the grid, toolbar and radio buttons and wires the grid and toolbar handlers
            // below.
            InitializeComponent();
        }

        private void GridSeting()
        {
            // Repeats the scrollbar settings made at design time so that Reset can restore them
            // after the grid is rebound.
            gvDetail.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gvDetail.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        }

        public string DetailIDField
        {
            // Must be set before DataSource, because the setter hides the column by this name and
            // AddConditionRecord writes the key into it.
            set { this._DetailIDField = value; }
        }

        public object ID
        {
            set
            {
                this._ID = value;
                // Filters the grid view on a column literally named ID, so only groups stamped
                // with this key are shown. The value is quoted as a string literal in the filter
                // expression.
                gvDetail.ActiveFilterString = string.Format("ID = '{0}'", value);
            }
        }

        public int GroupType
        {
            get
            {
                // The first radio button is checked by default, so this reads 1 until the user or
                // the setter picks the second.
                if (rdoGroupType1.Checked)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
            set
            {
                // Values other than 1 and 2 are ignored and leave the current choice unchanged.
                if (value == 1)
                {
                    this.rdoGroupType1.Checked = true;
                }
                else if (value == 2)
                {
                    this.rdoGroupType2.Checked = true;
                }
            }
        }

        public bool GroupVisible
        {
            get
            {
                // Reports whether either option is checked, not whether the buttons are visible;
                // the setter below controls only visibility.
                if (this.rdoGroupType1.Checked || this.rdoGroupType2.Checked)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                this.rdoGroupType1.Visible = value;
                this.rdoGroupType2.Visible = value;
            }
        }

        public DataTable DataSource
        {
            get { return _DataSource; }
            set
            {
                // The same table reference is kept, so later edits here are seen by the caller.
                _DataSource = value;
                //显示信息
                ShowData();
                // After ShowData the grid is bound whenever the table is non-null. The bound table
                // must then have columns named FieldCaption, Value, GroupID, FieldName, Quantity
                // and the DetailIDField name, or these indexers find no column.
                if (dgDetail.DataSource != null)
                {
                    //字段显示设置
                    this.gvDetail.Columns["FieldCaption"].ColumnEdit = new RepositoryItemMemoEdit();
                    // Memo editors, together with RowAutoHeight, let the newline-joined captions
                    // and values of a merged group show as several lines in one cell.
                    this.gvDetail.Columns["Value"].ColumnEdit = new RepositoryItemMemoEdit();
                    //显示其它列
                    this.gvDetail.Columns[_DetailIDField].Visible = false;
                    this.gvDetail.Columns["GroupID"].Visible = false;
                    this.gvDetail.Columns["FieldName"].Visible = false;
                    // Puts Quantity before Value so that each row reads condition, quantity,
                    // values.
                    this.gvDetail.Columns["Quantity"].VisibleIndex = 1;
                    this.gvDetail.Columns["Value"].VisibleIndex = 2;
                    // 设置自动行高
                    gvDetail.OptionsView.RowAutoHeight = true;
                    gvDetail.BestFitColumns();
                }
            }
        }

        public void Reset()
        {
            if (_DataSource != null)
            {
                // Empties the caller's table itself rather than dropping the reference, so the
                // caller sees the rows gone too.
                _DataSource.Rows.Clear();
                ShowData();
            }
            // Reapplies the scrollbar settings even when no table is set.
            GridSeting();
        }

        public void ShowData()
        {
            if (_DataSource == null)
            {
                // Without a table the grid keeps whatever it was last bound to.
                return;
            }
            // Clone copies the columns and table name but no rows; the collapsed rows are imported
            // into this copy, so the source rows stay unchanged.
            DataTable dtFilter = _DataSource.Clone(); //档案表
            DataRow drFilter = null;

            //增加 单字表显示字段 
            if (!dtFilter.Columns.Contains("FieldCaption"))
            {
                dtFilter.Columns.Add("FieldCaption", typeof(string));
                // Moves the caption column to position 3, which needs at least three columns
                // already in the source table.
                dtFilter.Columns["FieldCaption"].SetOrdinal(3);
            }

            //增加货号货品名称，名称表
            DataTable dtGoods = new DataTable();
            // Collects the goods numbers used by any group so that their names can be fetched in
            // one call instead of once per row.
            var gnRows = _DataSource.Select("fieldName = 'Goods_No'");
            if (gnRows != null)
            {
                dtGoods.Columns.Add("Goods_No");
                DataRow tmpRow = null;
                foreach (DataRow dr in gnRows)
                {
                    tmpRow = dtGoods.NewRow();
                    dtGoods.Rows.Add(tmpRow);
                    tmpRow["Goods_No"] = ConvertService.ConvertToString(dr["Value"]).Trim();
                }
                // Sends the numbers as a data set. The {0} placeholder in the EXISTS clause is
                // left for GetTableData to fill, and the first result table replaces dtGoods with
                // Goods_No and Goods_Name columns.
                dtGoods = SPromoEx.GetTableData("Goods", "Goods_No,Goods_Name"," AND EXISTS (SELECT 1 FROM [{0}] WHERE Goods.Goods_No = Goods_No)", GenericCommon.GetDataTableDataSet(dtGoods)).Tables[0];
            }

            // First pass: one row per group and field pair. For example, source rows (1, Brand,
            // A), (1, Brand, B) and (1, Season, S) become (1, Brand, "A,B") and (1, Season, "S").
            foreach (DataRow dr in _DataSource.Rows)
            {
                string selectStr = "GroupID = '{0}' and fieldName = '{1}'";
                // Values are put between quotes, so GroupID is compared as text in this select.
                selectStr = string.Format(selectStr, dr["GroupID"].ToString(), dr["FieldName"].ToString());
                string value;
                DataRow drTest = GenericObject.GetDataRowByDataTableSelect(dtFilter, selectStr);
                DataRow tmpDetailRow = null;//moditify at 23-02-2017
                // The first value of a pair is imported whole, so its other columns, such as
                // Quantity and the parent key, come from that first source row.
                if (drTest == null)
                {
                    dtFilter.ImportRow(dr);//第一行
                    drFilter = dtFilter.Rows[dtFilter.Rows.Count - 1];
                    drFilter["FieldCaption"] = GetFieldCaption(drFilter["FieldName"].ToString());
                    // Goods numbers are shown as "number/name" when the lookup finds the name;
                    // otherwise the bare number stays.
                    if (dtGoods != null && dtGoods.Rows.Count > 0 && dr["FieldName"].ToString() == "Goods_No")
                    {
                        value = ConvertService.ConvertToString(dr["Value"]);
                        tmpDetailRow = GenericObject.GetDataRowByDataTableSelect(dtGoods, string.Format("Goods_No = '{0}'", value));//moditify at 23-02-2017
                        if (tmpDetailRow != null)
                            drFilter["Value"] = value + "/" + ConvertService.ConvertToString(tmpDetailRow["Goods_Name"]);
                    }
                }
                else
                {
                    drFilter = drTest;
                    // Caps the list at ten values. When the joined text splits into exactly ten
                    // parts, "..." is appended once. That keeps the count at ten, so every later
                    // value of the pair lands here and is dropped. With 12 brands, the 11th adds
                    // "..." and the 12th changes nothing.
                    if (drFilter["Value"].ToString().Split(new char[] { ',' }).Length == 10)
                    {
                        if (!drFilter["Value"].ToString().EndsWith("..."))
                            drFilter["Value"] = drFilter["Value"]?.ToString() + "...";
                    }
                    else if (dtGoods != null && dtGoods.Rows.Count > 0 && dr["FieldName"].ToString() == "Goods_No")
                    {
                        // Later goods numbers are trimmed before the name lookup and are appended
                        // as ",number/name", or as the raw value when no name is found.
                        var val = ConvertService.ConvertToString(dr["Value"]).Trim();
                        tmpDetailRow = GenericObject.GetDataRowByDataTableSelect(dtGoods, string.Format("Goods_No = '{0}'", val));//moditify at 23-02-2017
                        if (tmpDetailRow != null)
                            drFilter["Value"] = drFilter["Value"]?.ToString() + "," + val + "/" + ConvertService.ConvertToString(tmpDetailRow["Goods_Name"]);
                        else
                            drFilter["Value"] = drFilter["Value"]?.ToString() + "," + dr["Value"].ToString();
                    }
                    else
                        drFilter["Value"] = drFilter["Value"]?.ToString() + "," + dr["Value"].ToString();
                }
            }

            //增加合并的数据
            DataTable newConditionDate = dtFilter.Clone();
            // Second pass: one row per group. Continuing the example, group 1 becomes Value
            // "A,B\nS" and FieldCaption "品牌\n季节", while the other columns come from the group's
            // first pair.
            foreach (DataRow dr in dtFilter.Rows)
            {
                string selectStr = "GroupID = '{0}'";
                selectStr = string.Format(selectStr, dr["GroupID"].ToString());
                DataRow newConditionRow = GenericObject.GetDataRowByDataTableSelect(newConditionDate, selectStr);//moditify at 23-02-2017

                if (newConditionRow == null)
                {
                    newConditionDate.ImportRow(dr);
                }
                else
                {
                    drFilter = newConditionRow;
                    // Newlines separate the fields of a group; commas separate values within one
                    // field.
                    drFilter["Value"] = drFilter["Value"]?.ToString() + "\n" + dr["Value"].ToString().Trim();
                    drFilter["FieldCaption"] = drFilter["FieldCaption"]?.ToString() + "\n" + dr["FieldCaption"].ToString().Trim();
                }
            }

            newConditionDate.Columns["FieldCaption"].Caption = "条件";
            newConditionDate.Columns["Value"].Caption = "值";
            newConditionDate.Columns["Quantity"].Caption = "数量";
            // The grid is bound to this merged copy. Edits made in the grid do not reach
            // _DataSource unless a handler copies them back, as the Quantity validator does.
            dgDetail.DataSource = newConditionDate;
            if (GenericObject.IsHasRow(newConditionDate))
            {
                // Focuses the first row whenever any rows exist, so Modify and Delete have a
                // target right after a rebind.
                gvDetail.FocusedRowHandle = 0;
            }
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in gvDetail.Columns)
            {
                gc.BestFit();
            }
            // After best-fitting every column, Value is set to a fixed 350 pixels so that long
            // value lists wrap instead of widening the grid.
            gvDetail.Columns["Value"].Width = 350;
        }

        /// <summary>
        /// Maps a condition field name to its display caption. The match ignores case, so
        /// "Goods_No" and "goods_no" both give "货号", and any unknown name gives an empty caption.
        /// </summary>
        private string GetFieldCaption(string fieldName)
        {
            string retVal = "";
            switch (fieldName.ToLower())
            {
                case "brand": retVal = "品牌"; break;
                case "range": retVal = "系列"; break;
                case "category": retVal = "类别"; break;
                case "category2": retVal = "二级类别"; break;
                case "pattern": retVal = "款型"; break;
                case "item": retVal = "项目"; break;
                case "authorisation": retVal = "授权"; break;
                case "material": retVal = "面料"; break;
                case "season": retVal = "季节"; break;
                case "year": retVal = "年份"; break;
                case "sex": retVal = "性别"; break;
                case "unit": retVal = "单位"; break;
                case "supply_no": retVal = "供应商"; break;
                case "newold": retVal = "上货日期"; break;
                case "goods_no": retVal = "货号"; break;
                case "货号": retVal = "货号"; break;
                case "property": retVal = "属性"; break;
                case "goods_name": retVal = "货品名称"; break;
                case "xingzhi": retVal = "性质"; break;
                case "helpremember": retVal = "助记码"; break;
                case "shutout": retVal = "是否停用"; break;
                case "designer": retVal = "设计师"; break;
                case "fillmaterial": retVal = "填充成分"; break;
                case "goodsdate": retVal = "货期"; break;
                case "insidematerial": retVal = "里料成分"; break;
                case "manufacturer": retVal = "厂家编号"; break;
                case "material1": retVal = "面料1"; break;
                case "material2": retVal = "面料2"; break;
                case "material3": retVal = "面料3"; break;
                case "reserve1": retVal = "折扣类别"; break;
                case "reserve2": retVal = "换货类别"; break;
                case "estimateddeliverydate": retVal = "预计交货日期"; break;
                case "definition1": retVal = "自定义1"; break;
                case "definition2": retVal = "自定义2"; break;
                case "definition3": retVal = "自定义3"; break;
                case "definition4": retVal = "自定义4"; break;
                case "definition5": retVal = "自定义5"; break;
                case "definition6": retVal = "自定义6"; break;
                case "definition7": retVal = "自定义7"; break;
                case "definition8": retVal = "自定义8"; break;
            }
            return retVal;
        }

        private void barItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // New condition rows need the parent key, so nothing is opened until ID has been set.
            if (_ID == null)
            {
                Regent.Common.Utility.ShowMessage("必须先增加套餐!", "提示");
                return;
            }

            FormSelect frm = new FormSelect();
            frm.QueryControl = new QueryGoods();
            frm.IsMultiSelect = true;
            frm.IsSpromo = true;//16-03-2017
            frm.Text = "货品选择";
            // The new group takes the next number after the highest GroupID already in the table,
            // for example 4 when groups 1 to 3 exist. The number is computed before the dialog is
            // shown.
            int groupID = ConvertService.ConvertToInt(this._DataSource.Compute("Max(GroupID)", "")) + 1;  //多条件组编号
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // GetData first removes any rows with this group number, then adds the rows built
                // from the dialog's query condition.
                GetData(frm.QueryCondition, groupID);
                ShowData();
            }
            else
                return;
            // Focus moves to the last row only when the dialog is confirmed. The Add event is
            // raised only in that case too.
            this.gvDetail.FocusedRowHandle = this.gvDetail.RowCount - 1;  //移动焦点到最后一行
            // The handler is copied to a local before the null check, and the grid view is passed
            // as the sender with "Add" as the action.
            EventHandler<ObjectEventArgs> click = this.Click;
            ObjectEventArgs objArgs = new ObjectEventArgs();
            objArgs.ObjectRegent = "Add";
            if (click != null)
                click(this.gvDetail, objArgs);
        }

        private void barItemModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gvDetail.RowCount == 0)
            {
                return;
            }
            // The focused merged row carries its group number, and that number selects the group's
            // source rows for editing.
            int goodsGroupID = ConvertService.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("GroupID"));
            FormSelect frm = new FormSelect();
            frm.QueryControl = new QueryGoods();
            frm.IsMultiSelect = true;
            frm.Text = "货品选择";
            // Rebuilds the dialog's query condition from the group's current source rows, so the
            // dialog opens with the existing filters.
            frm.QueryCondition = ConvertDataset(goodsGroupID);
            frm.QueryControl.SetFilterValue(frm.QueryCondition);
            // Preselects the goods numbers already stored in this group.
            frm.SetSelectedData(Utility.GetSelectIDData(this._DataSource, goodsGroupID, "Goods_No"));
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The group keeps its number: its old rows are replaced by the dialog result.
                GetData(frm.QueryCondition, goodsGroupID);
                ShowData();
                // ShowData refocuses the first row, so the loop searches for the edited group and
                // refocuses it before raising "Modify".
                for (int i = 0; i < this.gvDetail.RowCount; i++)
                {
                    if (ConvertService.ConvertToInt(this.gvDetail.GetRowCellValue(i, "GroupID")) == goodsGroupID)
                    {
                        this.gvDetail.FocusedRowHandle = i;
                        break;
                    }
                }
                EventHandler<ObjectEventArgs> click = this.Click;
                ObjectEventArgs objArgs = new ObjectEventArgs();
                objArgs.ObjectRegent = "Modify";
                if (click != null)
                    click(this.gvDetail, objArgs);
            }
        }

        private void barItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gvDetail.RowCount == 0)
            {
                return;
            }

            // The second button, No, is the default, so pressing Enter does not delete.
            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                "请确认是否删除", "询问",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            // "Delete" is raised before any rows are removed, so handlers still see the group in
            // both the grid and the source table.
            EventHandler<ObjectEventArgs> click = this.Click;
            ObjectEventArgs objArgs = new ObjectEventArgs();
            objArgs.ObjectRegent = "Delete";
            if (click != null)
                click(this.gvDetail, objArgs);

            // The group number is read after the handlers have run, from whatever row is focused
            // at that moment.
            int groupID = ConvertService.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("GroupID"));
            // Removes every source row of the group, that is, all of its fields and values.
            DataRow[] selectRows = this._DataSource.Select(string.Format("GroupID = '{0}'", groupID.ToString()));
            foreach (DataRow dr in selectRows)
            {
                this._DataSource.Rows.Remove(dr);
            }
            ShowData();
        }

        /// <summary>
        /// 将某一组单值条件转换成数据集
        /// </summary>
        /// <param name="groupID"></param>
        /// <returns></returns>
        private DataSet ConvertDataset(int groupID)
        {
            // Builds the query condition that Modify passes to the goods dialog. It holds one
            // table of ID, Caption, Data and ConditionType rows, starting with the current user.
            DataSet dataset = new DataSet();
            DataTable dtTemp = new DataTable("__goods__");
            dataset.Tables.Add(dtTemp);
            dtTemp = dataset.Tables[0];
            dtTemp.Columns.Add("ID", typeof(string));
            dtTemp.Columns.Add("Caption", typeof(string));
            dtTemp.Columns.Add("Data", typeof(string));
            dtTemp.Columns.Add("ConditionType", typeof(string));

            DataRow drUser = dtTemp.NewRow();
            dtTemp.Rows.Add(drUser);
            drUser["ID"] = "userno";
            drUser["Data"] = GlobalObject.UserID;
            drUser["ConditionType"] = "0";

            // Each call hands one field name, its caption, the source table and the group number
            // to Utility.ConvertConditionTable. The field set is the same as in
            // GetFieldDataByShow, so a group can go through the dialog and come back with its
            // fields intact.
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Goods_No", GetFieldCaption("Goods_No"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Goods_Name", GetFieldCaption("Goods_Name"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Category", GetFieldCaption("Category"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Category2", GetFieldCaption("Category2"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Authorisation", GetFieldCaption("Authorisation"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Property", GetFieldCaption("Property"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Pattern", GetFieldCaption("Pattern"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Sex", GetFieldCaption("Sex"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Unit", GetFieldCaption("Unit"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Item", GetFieldCaption("Item"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Range", GetFieldCaption("Range"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Season", GetFieldCaption("Season"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Year", GetFieldCaption("Year"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "XingZhi", GetFieldCaption("XingZhi"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Brand", GetFieldCaption("Brand"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "NewOld", GetFieldCaption("NewOld"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "HelpRemember", GetFieldCaption("HelpRemember"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Designer", GetFieldCaption("Designer"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "FillMaterial", GetFieldCaption("FillMaterial"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "GoodsDate", GetFieldCaption("GoodsDate"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "InsideMaterial", GetFieldCaption("InsideMaterial"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "ManuFacturer", GetFieldCaption("ManuFacturer"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Supply_No", GetFieldCaption("Supply_No"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Material", GetFieldCaption("Material"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Material1", GetFieldCaption("Material1"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Material2", GetFieldCaption("Material2"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Material3", GetFieldCaption("Material3"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Reserve1", GetFieldCaption("Reserve1"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Reserve2", GetFieldCaption("Reserve2"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "EstimatedDeliveryDate", GetFieldCaption("EstimatedDeliveryDate"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Definition1", GetFieldCaption("Definition1"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Definition2", GetFieldCaption("Definition2"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Definition3", GetFieldCaption("Definition3"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Definition4", GetFieldCaption("Definition4"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Definition5", GetFieldCaption("Definition5"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Definition6", GetFieldCaption("Definition6"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Definition7", GetFieldCaption("Definition7"), "", "");
            Utility.ConvertConditionTable(dataset, this._DataSource, groupID, "Definition8", GetFieldCaption("Definition8"), "", "");
            return dataset;
        }

        /// <summary>
        /// 转换成数据表 调整条件表
        /// </summary>
        /// <param name="selectData"></param>
        /// <param name="groupID"></param>
        private void GetData(DataSet selectData, int groupID)
        {
            // Clears the group before adding, so a repeated Modify replaces the group's values
            // instead of adding to them.
            DataRow[] drDel = this._DataSource.Select("GroupID = " + groupID.ToString());
            foreach (DataRow dr in drDel)
            {
                this._DataSource.Rows.Remove(dr);
            }

            // A fresh field map is built for every call because AddConditionRecord removes rows
            // from it as fields are matched.
            AddConditionRecord(this._DataSource, selectData, groupID, GetFieldDataByShow());
        }

        /// <summary>
        /// 设置数据显示查询字段的对应
        /// </summary>
        /// <returns></returns>
        private DataTable GetFieldDataByShow()
        {
            // Maps a field name in the dialog's condition to the FieldName stored in condition
            // rows. Every pair here is identical, and a condition ID missing from this table is
            // ignored, such as the userno row that ConvertDataset adds.
            DataTable dt = new DataTable();
            dt.Columns.Add("ShowFieldName");
            dt.Columns.Add("SelectFieldName");
            dt.Rows.Add(new string[] { "Goods_No", "Goods_No" });
            dt.Rows.Add(new string[] { "Goods_Name", "Goods_Name" });
            dt.Rows.Add(new string[] { "Category", "Category" });
            dt.Rows.Add(new string[] { "Category2", "Category2" });
            dt.Rows.Add(new string[] { "Authorisation", "Authorisation" });
            dt.Rows.Add(new string[] { "Property", "Property" });
            dt.Rows.Add(new string[] { "Pattern", "Pattern" });
            dt.Rows.Add(new string[] { "Sex", "Sex" });
            dt.Rows.Add(new string[] { "Unit", "Unit" });
            dt.Rows.Add(new string[] { "Item", "Item" });
            dt.Rows.Add(new string[] { "Range", "Range" });
            dt.Rows.Add(new string[] { "Season", "Season" });
            dt.Rows.Add(new string[] { "Year", "Year" });
            dt.Rows.Add(new string[] { "XingZhi", "XingZhi" });
            dt.Rows.Add(new string[] { "Brand", "Brand" });
            dt.Rows.Add(new string[] { "NewOld", "NewOld" });
            dt.Rows.Add(new string[] { "HelpRemember", "HelpRemember" });
            dt.Rows.Add(new string[] { "Material", "Material" });
            dt.Rows.Add(new string[] { "Supply_No", "Supply_No" });
            dt.Rows.Add(new string[] { "Designer", "Designer" });
            dt.Rows.Add(new string[] { "FillMaterial", "FillMaterial" });
            dt.Rows.Add(new string[] { "GoodsDate", "GoodsDate" });
            dt.Rows.Add(new string[] { "InsideMaterial", "InsideMaterial" });
            dt.Rows.Add(new string[] { "ManuFacturer", "ManuFacturer" });
            dt.Rows.Add(new string[] { "Material1", "Material1" });
            dt.Rows.Add(new string[] { "Material2", "Material2" });
            dt.Rows.Add(new string[] { "Material3", "Material3" });
            dt.Rows.Add(new string[] { "Reserve1", "Reserve1" });
            dt.Rows.Add(new string[] { "Reserve2", "Reserve2" });
            dt.Rows.Add(new string[] { "EstimatedDeliveryDate", "EstimatedDeliveryDate" });
            dt.Rows.Add(new string[] { "Definition1", "Definition1" });
            dt.Rows.Add(new string[] { "Definition2", "Definition2" });
            dt.Rows.Add(new string[] { "Definition3", "Definition3" });
            dt.Rows.Add(new string[] { "Definition4", "Definition4" });
            dt.Rows.Add(new string[] { "Definition5", "Definition5" });
            dt.Rows.Add(new string[] { "Definition6", "Definition6" });
            dt.Rows.Add(new string[] { "Definition7", "Definition7" });
            dt.Rows.Add(new string[] { "Definition8", "Definition8" });
            return dt;
        }

        /// <summary>
        /// 增加出满足条件的行
        /// </summary>
        /// <param name="dtCondition">条件表</param>
        /// <param name="selectData">数据集</param>
        /// <param name="groupID">条件行组</param>
        /// <param name="dtField">显示字段与查询字段对应表</param>
        private void AddConditionRecord(System.Data.DataTable dtCondition, DataSet selectData, int groupID, DataTable dtField)
        {
            // With no field map, no rows are added.
            if (dtField == null || dtField.Rows.Count == 0)
                return;

            // Holds the names of lookup tables whose rows have already been turned into values, so
            // that the outer loop skips those tables when it reaches them.
            List<string> addedRecord = new List<string>();
            addedRecord.Clear();
            string tableName = "";
            foreach (DataTable dt in selectData.Tables)
            {
                // Tables whose name contains "$" are never read as condition tables.
                if (dt.TableName.Contains("$"))
                    continue;
                if (addedRecord.Contains(dt.TableName))
                {
                    continue;
                }

                foreach (DataRow drDetail in dt.Rows)
                {
                    string conditionFieldName = drDetail["ID"].ToString();
                    string conditionFieldCaption = drDetail["Caption"].ToString();
                    string conditionValue = drDetail["Data"].ToString().TrimEnd();
                    string fieldNameOS = "";//add at 23-0-2017
                    foreach (DataRow drField in dtField.Rows)
                    {
                        // The match ignores case. The matched map row is removed, so each field is
                        // handled at most once per call, and a later condition with the same ID
                        // finds no match and is skipped.
                        if (ConvertService.ConvertToString(drField["SelectFieldName"]).Equals(conditionFieldName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            fieldNameOS = ConvertService.ConvertToString(drField["ShowFieldName"]);
                            dtField.Rows.Remove(drField);
                            break;
                        }
                    }
                    if (string.IsNullOrWhiteSpace(fieldNameOS))
                    {
                        continue;
                    }

                    // ConditionType is unboxed from the cell, so the cell must hold a value of
                    // that enum type.
                    var conditionType = (Torvoza.Common.QueryManager.ConditionType)drDetail["ConditionType"];
                    switch (conditionType)
                    {
                        // Basic conditions keep their value list in another table of the data set,
                        // found by QueryManager from this table's name and the field ID.
                        case Torvoza.Common.QueryManager.ConditionType.ConditionBasic: tableName = QueryManager.GetDataTableNameByID(dt.TableName, conditionFieldName).ToLower(); break;
                        // User conditions keep their list in a table named after the field ID
                        // wrapped in double underscores, in lower case.
                        case Torvoza.Common.QueryManager.ConditionType.CondtionUSER: tableName = string.Format("__{0}__", conditionFieldName).ToLower(); break;
                        case Torvoza.Common.QueryManager.ConditionType.ConditionDiy:
                        case Torvoza.Common.QueryManager.ConditionType.ConditionGoods:
                        default: tableName = ""; break;
                    }

                    // When a list table exists, every one of its rows becomes a condition row
                    // whose value is the row's first column, trimmed at the end. The Data text is
                    // not used.
                    if (!string.IsNullOrEmpty(tableName))
                    {
                        addedRecord.Add(tableName);

                        // Indexing the tables by name relies on the named table being present in
                        // the data set.
                        foreach (DataRow drData in selectData.Tables[tableName].Rows)
                        {
                            DataRow newrow = dtCondition.NewRow();
                            dtCondition.Rows.Add(newrow);
                            newrow["GroupID"] = groupID;
                            newrow["FieldName"] = fieldNameOS;
                            newrow["Value"] = ConvertService.ConvertToString(drData[0]).TrimEnd();
                            newrow[_DetailIDField] = _ID;
                        }
                    }
                    else if (!string.IsNullOrEmpty(conditionValue))
                    {
                        // Without a list table, the Data text becomes one row, and an empty value
                        // adds nothing.
                        DataRow newrow = dtCondition.NewRow();
                        dtCondition.Rows.Add(newrow);
                        newrow["GroupID"] = groupID;
                        newrow["FieldName"] = fieldNameOS;
                        newrow["Value"] = conditionValue;
                        newrow[_DetailIDField] = _ID;
                    }
                }
            }
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="enabled"></param>
        public void SetControlStatus(bool enabled)
        {
            // Locks or unlocks the toolbar, the group-type choice and grid editing together.
            barItemAdd.Enabled = enabled;
            barItemModify.Enabled = enabled;
            barItemDelete.Enabled = enabled;
            rdoGroupType1.Enabled = enabled;
            rdoGroupType2.Enabled = enabled;
            this.gvDetail.OptionsBehavior.Editable = enabled;
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in this.gvDetail.Columns)
            {
                // Only Quantity can be edited, and only while the grid itself is editable; every
                // other column stays read-only because it shows merged text.
                if(gc.FieldName == "Quantity")
                    gc.OptionsColumn.AllowEdit = true;
                else
                    gc.OptionsColumn.AllowEdit = false;
            }
        }

        private void gvDetail_DoubleClick(object sender, EventArgs e)
        {
            // While editing is allowed, a double-click opens Modify. Otherwise it shows the goods
            // that match the group.
            if (barItemModify.Enabled)
                barItemModify_ItemClick(sender, null);
            else
                DoubleClickShowCustomerData();
        }

        private void gvDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Quantity is the only editable column. The new value is copied to every source row
            // with the same parent key and group, because the grid row is a merged copy.
            if (gvDetail.FocusedColumn.FieldName == "Quantity")
            {
                // The parent key column is named ID here, and both values are compared as text.
                string filter = string.Format("ID = '{0}' and GroupID = '{1}'", gvDetail.GetFocusedRowCellValue("ID"), gvDetail.GetFocusedRowCellValue("GroupID"));
                DataRow[] drs = this._DataSource.Select(filter);
                foreach (DataRow dr in drs)
                    dr["Quantity"] = e.Value;
            }
        }

        private void DoubleClickShowCustomerData()
        {
            if (this.gvDetail.RowCount == 0)
            {
                return;
            }
            int goodsGroupID = ConvertService.ConvertToInt(this.gvDetail.GetFocusedRowCellValue("GroupID"));
            string id = ConvertService.ConvertToString(this.gvDetail.GetFocusedRowCellValue("ID"));
            // The bound table is a clone of the source table, and Clone keeps the table name, so
            // this passes the source table's name on to the server query.
            var type = ((DataView)gvDetail.DataSource).Table.TableName;
            if (this._DataSource != null && this._DataSource.Rows.Count > 0)
            {
                // The query runs only when the table has rows and the focused row has a non-blank
                // key.
                if (!string.IsNullOrWhiteSpace(id))
                {
                    // Asks the server for the goods in this group, keyed by the ID column; a null
                    // result shows nothing.
                    DataSet ds = SPromoEx.GetGoodsDataByGroupID(id, goodsGroupID, type, "ID");
                    if (ds != null)
                    {
                        // Shows the first result table read-only, limited to the goods number and
                        // name.
                        GridViewerForm frm = new GridViewerForm(ds.Tables[0]);
                        frm.Width = 350;
                        frm.Text = "货品条件";
                        frm.FieldCaptionListStrings = "货号,货品名称";
                        frm.FieldListStrings = "Goods_No,Goods_Name";
                        frm.ShowDialog();
                    }
                }
            }
            return;
        }

        private void gvDetail_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles, such as group or new-item rows, get no number. Data rows are
                // numbered from 1, so handle 0 shows "1".
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }
    }
}
