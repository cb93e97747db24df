/*
 * Lets a user pick goods and apply one new value to chosen attribute fields across all of them in
 * a single save. On load, four tab grids (basic, production, sales, other) are filled with one row
 * per editable field. Each row holds a Selected flag, a Chinese field label, the new content and a
 * hidden editor type. Per-cell combo editors are filled from dictionary data keyed by the English
 * field name that GetColumnName maps from the label, and ShowingEditor handlers allow editing only
 * when the row is ticked and the user has the needed access right. Unticking a row resets its
 * content to a single space, and a tab caption gains a leading asterisk while any row in it is
 * ticked; Save turns the non-blank rows into a typed change table and sends it with the chosen
 * goods and an operation log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Mask;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.Agent.Controls;

namespace Torvoza.Base
{
    /// <summary>
    /// 批量修改界面
    /// </summary>
    public partial class BatchModifyForm : Torvoza.Controls.Form
    {
        #region Private Fields

        /// <summary>
        /// 主数据对象
        /// </summary>
        DataSet _DsMain = null;
        /// <summary>
        /// 单据原始数据对象
        /// </summary>
        DataSet _originalBillData = null;
        /// <summary>
        /// 屏蔽原始数据赋值
        /// </summary>
        bool shutOutOriginal = false;

        /// <summary>
        /// 功能模块编码
        /// </summary>
        const string ModuleName = "货品资料";
        /// <summary>
        /// 功能模块对应文件名
        /// </summary>
        const string FileName = "Torvoza.Base.Goods.dll";

        #endregion

        #region Init Method

        /// <summary>
        /// Creates the designer controls only; data loading and the cell-editor wiring happen later
        /// in the Load handler.
        /// </summary>
        public BatchModifyForm ()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 窗口Load事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BatchModifyForm_Load (object sender, EventArgs e)
        {
            // Control setup builds the goods picker and its query control, so it is skipped while
            // the form is shown in the designer.
            if (!this.DesignMode)
            {
                InitializeControl();
            }
            dgbase.DataSourceChanged += new EventHandler(dgbase_DataSourceChanged);
            dgproduce.DataSourceChanged += new EventHandler(dgproduce_DataSourceChanged);
            dgsale.DataSourceChanged += new EventHandler(dgsale_DataSourceChanged);
            dgother.DataSourceChanged += new EventHandler(dgother_DataSourceChanged);
            // ShowData must run before InitData, because InitData builds the grids only when
            // _DsMain is non-null. Here ShowData is called with an empty goods number.
            ShowData("");
            InitData();

            // Cell editors are hooked after the grids are bound, so each ModifyContent cell picks
            // its editor from the ControlsType and FieldName values that InitData wrote.
            gvbase.CustomRowCellEdit += new CustomRowCellEditEventHandler(gvbase_CustomRowCellEdit);
            gvproduce.CustomRowCellEdit += new CustomRowCellEditEventHandler(gvproduce_CustomRowCellEdit);
            gvsale.CustomRowCellEdit += new CustomRowCellEditEventHandler(gvsale_CustomRowCellEdit);
            gvother.CustomRowCellEdit += new CustomRowCellEditEventHandler(gvother_CustomRowCellEdit);
        }

        void getBaseDataWorker_RunWorkerCompleted (object sender, RunWorkerCompletedEventArgs e)
        {
            // Processes pending window messages once the background work finishes.
            Application.DoEvents();
        }

        void getBaseDataWorker_DoWork (object sender, DoWorkEventArgs e)
        {
        }

        #endregion

        #region Protected Method

        /// <summary>
        /// 界面初始化
        /// </summary>
        public void InitializeControl ()
        {
            // The standard text style lets the user type into the goods box as well as use the
            // button. The selection form shows the goods query control and allows several goods at
            // once.
            this.bteSelectGoods.Properties.TextEditStyle = TextEditStyles.Standard;
            this.bteSelectGoods.Caption = "货品选择";
            this.bteSelectGoods.FormSelect = new FormSelect { QueryControl = new QueryGoods(), IsMultiSelect =true};
        }

        private void ShowData (string goodsNo)
        {
            // Each call replaces _DsMain with the dataset returned for the given goods number.
            _DsMain = Torvoza.Fgs.Agent.Goods.SelectByID(goodsNo);
            // The Color column of GoodsColor is made writable when present, so later writes to
            // that column are not refused by the DataTable.
            if (_DsMain.Tables.Contains("GoodsColor"))
            {
                if (_DsMain.Tables["GoodsColor"].Columns.Contains("Color"))
                {
                    if (_DsMain.Tables["GoodsColor"].Columns["Color"].ReadOnly == true)
                    {
                        _DsMain.Tables["GoodsColor"].Columns["Color"].ReadOnly = false;
                    }
                }
            }
            // When the dataset has no WashingWays table, one is added. Clone copies only the
            // columns of the lookup result, so the added table starts with no rows whatever the
            // lookup returned.
            if (!_DsMain.Tables.Contains("WashingWays"))
            {
                DataTable dt = Torvoza.Fgs.Agent.WashingWays.GetWashingWaysByGoods_no(Guid.Empty.ToString()).Tables[0].Clone();
                dt.TableName = "WashingWays";
                _DsMain.Tables.Add(dt);
            }
        }

        private void InitData ()
        {
            if (_DsMain != null)
            {
                // Each tab grid gets its own four-column table. Rows store the Chinese label, not
                // the English key, so every later step turns the label back with GetColumnName.
                DataTable dtbase = GetBaseDataTable("BaseInfo");
                // For example, Brand becomes a row with FieldName 品牌, Selected false and
                // ModifyContent set to a single space.
                List<string> lstBaseInfo = new List<string>() { "Brand","Category", "Category2", "Range", "Pattern", "Item", "Authorisation", "Sex", "Season", "Year", "Property", "XingZhi", "Unit", "Material", "Material1", "Material2", "Material3", "InsideMaterial", "FillMaterial" };
                foreach (var item in lstBaseInfo)
                {
                    DataRow newRow = dtbase.NewRow();
                    newRow["Selected"] = false;
                    newRow["FieldName"] = GetColumnName(item);
                    // The single space, not an empty string, is the blank marker used throughout.
                    // Validation and save both trim or whitespace-test content, so a row still
                    // holding it counts as having no content.
                    newRow["ModifyContent"] = " ";
                    // ComboBox is the only ControlsType written in this form, so every
                    // ModifyContent cell gets a combo editor.
                    newRow["ControlsType"] = "ComboBox";
                    dtbase.Rows.Add(newRow);

                }
                // Setting DataSource raises DataSourceChanged, whose handler hides ControlsType
                // and sets the column captions that the ShowingEditor handlers compare against.
                dgbase.DataSource = dtbase;

                DataTable dtproduce = GetBaseDataTable("ProduceInfo");
                // Supply_No maps to the label 供应商, which maps back to Supply. MakeDataSetForSave
                // renames that back to Supply_No before saving.
                List<string> lstProduceInfo = new List<string>() { "Supply_No", "ExecuteStardard", "SafeCategory", "ListingBand" };
                foreach (var item in lstProduceInfo)
                {
                    DataRow newRow = dtproduce.NewRow();
                    newRow["Selected"] = false;
                    newRow["FieldName"] = GetColumnName(item);
                    newRow["ModifyContent"] = " ";
                    newRow["ControlsType"] = "ComboBox";
                    dtproduce.Rows.Add(newRow);
                }
                dgproduce.DataSource = dtproduce;

                DataTable dtsale = GetBaseDataTable("SaleInfo");
                // Sales fields are gated only by their Selected flag; no access right is checked
                // for them.
                List<string> lstSaleInfo = new List<string>() { "NewOld", "Reserve1", "Reserve2" };
                foreach (var item in lstSaleInfo)
                {
                    DataRow newRow = dtsale.NewRow();
                    newRow["Selected"] = false;
                    newRow["FieldName"] = GetColumnName(item);
                    newRow["ModifyContent"] = " ";
                    newRow["ControlsType"] = "ComboBox";
                    dtsale.Rows.Add(newRow);
                }
                dgsale.DataSource = dtsale;

                DataTable dtother = GetBaseDataTable("OtherInfo");
                // These two flags get a fixed blank/是/否 list in SetCustomRowCellEditType instead
                // of dictionary values.
                List<string> lstOtherInfo = new List<string>() { "ShutOut", "IsNotCalcStock" };
                foreach (var item in lstOtherInfo)
                {
                    DataRow newRow = dtother.NewRow();
                    newRow["Selected"] = false;
                    newRow["FieldName"] = GetColumnName(item);
                    newRow["ModifyContent"] = " ";
                    newRow["ControlsType"] = "ComboBox";
                    dtother.Rows.Add(newRow);

                }
                dgother.DataSource = dtother;
            }
        }

        /// <summary>
        /// Builds the empty row schema shared by the four grids and, with an extra DataType column,
        /// by the save table. MakeDataSetForSave copies rows by ItemArray, so the column order here
        /// must match in both uses.
        /// </summary>
        private static DataTable GetBaseDataTable (string strTableName)
        {
            DataTable dt = new DataTable(strTableName);
            dt.Columns.Add("Selected", Type.GetType("System.Boolean"));
            dt.Columns.Add("FieldName", Type.GetType("System.String"));
            dt.Columns.Add("ModifyContent", Type.GetType("System.String"));
            dt.Columns.Add("ControlsType", Type.GetType("System.String"));
            return dt;
        }

        private void gvbase_CustomRowCellEdit (object sender, CustomRowCellEditEventArgs e)
        {
            // Only the ModifyContent column gets a per-row editor; the other columns keep their
            // default editors.
            if (e.Column.FieldName.Equals("ModifyContent", StringComparison.OrdinalIgnoreCase))
            {
                // A bare combo editor is assigned first, then SetCustomRowCellEditType replaces it
                // with one holding the field's value list.
                string controlsType = ConvertService.ConvertToString(this.gvbase.GetRowCellValue(e.RowHandle, "ControlsType"));
                if (controlsType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase))
                {
                    e.RepositoryItem = new RepositoryItemComboBox();
                }
                SetCustomRowCellEditType(e, gvbase);
            }
        }

        private void gvproduce_CustomRowCellEdit (object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName.Equals("ModifyContent", StringComparison.OrdinalIgnoreCase))
            {
                string controlsType = ConvertService.ConvertToString(this.gvbase.GetRowCellValue(e.RowHandle, "ControlsType"));
                if (controlsType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase))
                {
                    e.RepositoryItem = new RepositoryItemComboBox();
                }
                // Same flow as the basic grid. The value list is resolved from this grid's own
                // row, because SetCustomRowCellEditType reads the row from the view it is given.
                SetCustomRowCellEditType(e, gvproduce);
            }
        }

        private void gvsale_CustomRowCellEdit (object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName.Equals("ModifyContent", StringComparison.OrdinalIgnoreCase))
            {
                string controlsType = ConvertService.ConvertToString(this.gvbase.GetRowCellValue(e.RowHandle, "ControlsType"));
                if (controlsType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase))
                {
                    e.RepositoryItem = new RepositoryItemComboBox();
                }
                // Sales rows get their lists from the dictionary tables named after their English
                // keys, for example NewOld.
                SetCustomRowCellEditType(e, gvsale);
            }
        }

        private void gvother_CustomRowCellEdit (object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName.Equals("ModifyContent", StringComparison.OrdinalIgnoreCase))
            {
                string controlsType = ConvertService.ConvertToString(this.gvbase.GetRowCellValue(e.RowHandle, "ControlsType"));
                if (controlsType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase))
                {
                    e.RepositoryItem = new RepositoryItemComboBox();
                }
                // The ShutOut and IsNotCalcStock rows of this grid end up with the fixed yes/no
                // list.
                SetCustomRowCellEditType(e, gvother);
            }
        }

        /// <summary>
        /// 设置单元格控件类型
        /// </summary>
        public void SetCustomRowCellEditType (CustomRowCellEditEventArgs e, GridView gridView)
        {
            // The editor type and the field are both read from the row being drawn, and the
            // Chinese label is turned into the English key that names the dictionary table.
            string controlsType = ConvertService.ConvertToString(gridView.GetRowCellValue(e.RowHandle, "ControlsType"));
            string fieldName = GetColumnName(ConvertService.ConvertToString(gridView.GetRowCellValue(e.RowHandle, "FieldName")));
            // The dictionary dataset is fetched for the current user on each call. It holds one
            // table per field key, such as Year or Brand.
            DataSet dsCombo = new Eip.Agent.Controls.Goods().GetDictData(GlobalObject.UserID).Result;
            // Sorting the Year view in descending order puts the latest years first, because the
            // list is built from DefaultView.ToTable(), which keeps the view's row order.
            dsCombo.Tables["Year"].DefaultView.Sort = "Year DESC";
            // ListingBand values come from their own dictionary table instead of from dsCombo.
            DataTable dtListingBand = Generic.GetTableData("DictListingBand");
            if (controlsType.Equals("ComboBox", StringComparison.OrdinalIgnoreCase))
            {
                e.RepositoryItem = new RepositoryItemComboBox();
                ((RepositoryItemComboBox)e.RepositoryItem).TextEditStyle = TextEditStyles.HideTextEditor;
                // ListingBand is filled through the general branch of InitMutiSelectControl (flag
                // false), so its items are the first column of that table.
                if (fieldName == "ListingBand")
                {
                    if (dtListingBand != null)
                    {
                        InitMutiSelectControl((RepositoryItemComboBox)e.RepositoryItem, dtListingBand, false);
                    }
                }
                else if (fieldName == "ShutOut" || fieldName == "IsNotCalcStock")
                {
                    // Both flags take the fixed list of blank, 是 and 否.
                    InitMutiSelectControl((RepositoryItemComboBox)e.RepositoryItem);
                }
                else
                {
                    // The DataTableCollection name indexer returns null for a missing table. A
                    // field with no dictionary table therefore keeps an editor with no items.
                    if (dsCombo.Tables[fieldName] != null)
                    {
                        InitMutiSelectControl((RepositoryItemComboBox)e.RepositoryItem, dsCombo.Tables[fieldName].DefaultView.ToTable(), false);
                    }
                }
            }
        }

        /// <summary>
        /// Translates in both directions between English field keys and Chinese labels; any other
        /// input, including an empty string, gives an empty string. Example: 季节 gives Season and
        /// Season gives 季节. Supply_No gives 供应商, but 供应商 gives Supply.
        /// </summary>
        private string GetColumnName (string Name)
        {
            string listValue = "";
            switch (Name)
            {
                case "Brand": listValue = "品牌"; break;
                case "Category": listValue = "类别"; break;
                case "Category2": listValue = "二级类别"; break;
                case "Range": listValue = "系列"; break;
                case "Pattern": listValue = "款型"; break;
                case "Item": listValue = "项目"; break;
                case "Authorisation": listValue = "授权"; break;
                case "Sex": listValue = "性别"; break;
                case "Season": listValue = "季节"; break;
                case "Year": listValue = "年份"; break;
                case "Property": listValue = "属性"; break;
                case "XingZhi": listValue = "性质"; break;
                case "Unit": listValue = "单位"; break;
                case "Material": listValue = "面料"; break;
                case "Material1": listValue = "面料1"; break;
                case "Material2": listValue = "面料2"; break;
                case "Material3": listValue = "面料3"; break;
                case "InsideMaterial": listValue = "里料成分";break;
                case "FillMaterial": listValue = "填充成分"; break;

                case "Supply_No": listValue = "供应商"; break;
                // ExecuteStardard maps to 执行标准, and 执行标准 maps back to ExecuteStandard. Dictionary
                // lookup and the save table therefore use the ExecuteStandard key.
                case  "ExecuteStardard":listValue = "执行标准";break;
                case "SafeCategory": listValue = "安全类别"; break;
                case "ListingBand": listValue = "上市波段"; break;

                case "NewOld": listValue = "上货日期"; break;
                case "Reserve1": listValue = "折扣类别"; break;
                case "Reserve2": listValue = "换货类别"; break;

                case "ShutOut": listValue = "是否停用"; break;
                case "IsNotCalcStock": listValue = "是否不参与盘点"; break;

                case "品牌": listValue = "Brand"; break;
                case "类别": listValue = "Category"; break;
                case "二级类别": listValue = "Category2"; break;
                case "系列": listValue = "Range"; break;
                case "款型": listValue = "Pattern"; break;
                case "项目": listValue = "Item"; break;
                case "授权": listValue = "Authorisation"; break;
                case "性别": listValue = "Sex"; break;
                case "季节": listValue = "Season"; break;
                case "年份": listValue = "Year"; break;
                case "属性": listValue = "Property"; break;
                case "性质": listValue = "XingZhi"; break;
                case "单位": listValue = "Unit"; break;
                case "面料": listValue = "Material"; break;
                case "面料1": listValue = "Material1"; break;
                case "面料2": listValue = "Material2"; break;
                case "面料3": listValue = "Material3"; break;
                case "里料成分": listValue = "InsideMaterial"; break;
                case "填充成分": listValue = "FillMaterial"; break;

                // Supply is the key that the produce ShowingEditor checks for and that
                // MakeDataSetForSave rewrites to Supply_No.
                case "供应商": listValue = "Supply"; break;
                case "执行标准": listValue = "ExecuteStandard"; break;
                case "安全类别": listValue = "SafeCategory"; break;
                case "上市波段": listValue = "ListingBand"; break;

                case "上货日期": listValue = "NewOld"; break;
                case "折扣类别": listValue = "Reserve1"; break;
                case "换货类别": listValue = "Reserve2"; break;

                case "是否停用": listValue = "ShutOut"; break;
                case "是否不参与盘点": listValue = "IsNotCalcStock"; break;
            }
            return listValue;
        }

        /// <summary>
        /// 初始化基本信息控件
        /// </summary>
        private void dgbase_DataSourceChanged (object sender, EventArgs e)
        {
            // Columns exist only once a table is bound, so the grid is adjusted only when the
            // source is non-null.
            if (dgbase.DataSource != null)
            {
                gvbase.Columns["ControlsType"].Visible = false;
                // These captions are the strings that gvbase_ShowingEditor matches on, so changing
                // them changes which cells can be edited.
                gvbase.Columns["Selected"].Caption = "选择";
                gvbase.Columns["FieldName"].Caption = "字段名称";
                gvbase.Columns["ModifyContent"].Caption = "修改内容";
                // Best-fit runs first; then Selected is pinned to 50 pixels so the fit cannot
                // widen or shrink it.
                GenericCommon.GridViewBestFitColumns(gvbase);
                gvbase.Columns["Selected"].MaxWidth = 50;
                gvbase.Columns["Selected"].MinWidth = 50;
                // The label column is read-only, leaving only Selected and ModifyContent editable.
                gvbase.Columns["FieldName"].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// 初始化生产信息控件
        /// </summary>
        private void dgproduce_DataSourceChanged (object sender, EventArgs e)
        {
            if (dgproduce.DataSource != null)
            {
                gvproduce.Columns["ControlsType"].Visible = false;
                // The captions 选择 and 修改内容 must match those tested in gvproduce_ShowingEditor.
                gvproduce.Columns["Selected"].Caption = "选择";
                gvproduce.Columns["FieldName"].Caption = "字段名称";
                gvproduce.Columns["ModifyContent"].Caption = "修改内容";
                GenericCommon.GridViewBestFitColumns(gvproduce);
                gvproduce.Columns["Selected"].MaxWidth = 50;
                gvproduce.Columns["Selected"].MinWidth = 50;
                gvproduce.Columns["FieldName"].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// 初始化销售信息控件
        /// </summary>
        private void dgsale_DataSourceChanged (object sender, EventArgs e)
        {
            if (dgsale.DataSource != null)
            {
                gvsale.Columns["ControlsType"].Visible = false;
                // gvsale_ShowingEditor relies on the 修改内容 caption set here.
                gvsale.Columns["Selected"].Caption = "选择";
                gvsale.Columns["FieldName"].Caption = "字段名称";
                gvsale.Columns["ModifyContent"].Caption = "修改内容";
                GenericCommon.GridViewBestFitColumns(gvsale);
                gvsale.Columns["Selected"].MaxWidth = 50;
                gvsale.Columns["Selected"].MinWidth = 50;
                gvsale.Columns["FieldName"].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// 初始化其他控件
        /// </summary>
        private void dgother_DataSourceChanged (object sender, EventArgs e)
        {
            if (dgother.DataSource != null)
            {
                gvother.Columns["ControlsType"].Visible = false;
                // gvother_ShowingEditor relies on the 修改内容 caption set here.
                gvother.Columns["Selected"].Caption = "选择";
                gvother.Columns["FieldName"].Caption = "字段名称";
                gvother.Columns["ModifyContent"].Caption = "修改内容";
                GenericCommon.GridViewBestFitColumns(gvother);
                gvother.Columns["Selected"].MaxWidth = 50;
                gvother.Columns["Selected"].MinWidth = 50;
                gvother.Columns["FieldName"].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// 加载多选控件
        /// </summary>
        void InitMutiSelectControl (DevExpress.XtraEditors.Repository.RepositoryItemComboBox RIcomboBox, DataTable dt, bool isListingBand)
        {
            // Items are cleared first, and a single-space entry is always added first, so the user
            // can pick the blank marker that validation treats as empty.
            RIcomboBox.Items.Clear();
            RIcomboBox.TextEditStyle = TextEditStyles.HideTextEditor;
            RIcomboBox.Items.Add(" ");

            // This branch reads a column named ListingBand; both callers in this form pass false.
            if (isListingBand)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    RIcomboBox.Items.Add(ConvertService.ConvertToString(dr["ListingBand"]));
                }
            }
            else
            {
                // A table named NewOld holds dates, which are listed as text in yyyy/MM/dd form.
                // Any other table contributes its first column as text.
                if (dt.TableName == "NewOld")
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        DateTime time = ConvertService.ConvertToDateTime(dr[0]);
                        RIcomboBox.Items.Add(time.ToString("yyyy/MM/dd").ToString());
                    }
                }
                else
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        RIcomboBox.Items.Add(ConvertService.ConvertToString(dr[0]));
                    }
                }
            }
        }

        /// <summary>
        /// 加载多选控件
        /// </summary>
        void InitMutiSelectControl (DevExpress.XtraEditors.Repository.RepositoryItemComboBox RIcomboBox)
        {
            // Fixed list for the yes/no fields. MakeDataSetForSave turns 是 into true and any other
            // non-blank choice into false.
            RIcomboBox.Items.Clear();
            RIcomboBox.TextEditStyle = TextEditStyles.HideTextEditor;
            RIcomboBox.Items.Add(" ");
            RIcomboBox.Items.Add("是");
            RIcomboBox.Items.Add("否");
        }

        private void simpleBtnCancel_Click (object sender, EventArgs e)
        {
            // Closing needs a Yes on a prompt that defaults to No, so pressing Enter keeps the
            // form open.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsCancel", "数据未保存，是否取消？"),
                                                            LanguageManager.GetLanguage("Common", "Message"),
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Asterisk,
                                                            MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 控制是否需要输入
        /// </summary>
        private void gvbase_ShowingEditor (object sender, CancelEventArgs e)
        {
            // Editing the content cell needs the row to be ticked. Brand, Year and Season also
            // need their access right, so a user without Agoods_Year can neither tick nor fill the
            // Year row.
            if (gvbase.FocusedColumn.Caption == "修改内容")
            {
                DataRow dr = gvbase.GetDataRow(gvbase.FocusedRowHandle);
                string columnName = GetColumnName(ConvertService.ConvertToString(dr["FieldName"]).Trim());
                if (columnName == "Brand")
                {
                    if (AccessRightManager.IsHaveRight("Agoods_Brand"))
                    {
                        if (ConvertService.ConvertToBool(dr["Selected"]))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = true;
                }
                else if (columnName == "Year")
                {
                    if (AccessRightManager.IsHaveRight("Agoods_Year"))
                    {
                        if (ConvertService.ConvertToBool(dr["Selected"]))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = true;
                }
                else if (columnName == "Season")
                {
                    if (AccessRightManager.IsHaveRight("Agoods_Season"))
                    {
                        if (ConvertService.ConvertToBool(dr["Selected"]))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = true;
                }
                else
                {
                    if (ConvertService.ConvertToBool(dr["Selected"]))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            // Ticking itself is blocked only for the three fields guarded by a right; every other
            // row can be ticked freely.
            if (gvbase.FocusedColumn.Caption == "选择")
            {
                DataRow dr = gvbase.GetDataRow(gvbase.FocusedRowHandle);
                string columnName = GetColumnName(ConvertService.ConvertToString(dr["FieldName"]).Trim());
                if (columnName == "Brand")
                {
                    if (AccessRightManager.IsHaveRight("Agoods_Brand"))
                    {
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
                else if (columnName == "Year")
                {
                    if (AccessRightManager.IsHaveRight("Agoods_Year"))
                    {
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
                else if (columnName == "Season")
                {
                    if (AccessRightManager.IsHaveRight("Agoods_Season"))
                    {
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// 控制是否需要输入
        /// </summary>
        private void gvproduce_ShowingEditor (object sender, CancelEventArgs e)
        {
            // Supply requires both the Supply_No and Supply_Name rights, for the content cell and
            // for ticking.
            if (gvproduce.FocusedColumn.Caption == "修改内容")
            {
                DataRow dr = gvproduce.GetDataRow(gvproduce.FocusedRowHandle);
                string columnName = GetColumnName(ConvertService.ConvertToString(dr["FieldName"]).Trim());
                if (columnName == "Supply")
                {
                    if (AccessRightManager.IsHaveRight("Agoods_Supply_No") && AccessRightManager.IsHaveRight("Agoods_Supply_Name"))
                    {
                        if (ConvertService.ConvertToBool(dr["Selected"]))
                        {
                            e.Cancel = false;
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = true;
                }
                else
                {
                    if (ConvertService.ConvertToBool(dr["Selected"]))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            // Rows other than Supply can always be ticked on this tab.
            if (gvproduce.FocusedColumn.Caption == "选择")
            {
                DataRow dr = gvproduce.GetDataRow(gvproduce.FocusedRowHandle);
                string columnName = GetColumnName(ConvertService.ConvertToString(dr["FieldName"]).Trim());
                if (columnName == "Supply")
                {
                    if (AccessRightManager.IsHaveRight("Agoods_Supply_No") && AccessRightManager.IsHaveRight("Agoods_Supply_Name"))
                    {
                        e.Cancel = false;
                    }
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
        }

        /// <summary>
        /// 控制是否需要输入
        /// </summary>
        private void gvsale_ShowingEditor (object sender, CancelEventArgs e)
        {
            // Sales rows have no rights check. Only the Selected flag gates the content cell, and
            // the Selected column is not restricted here.
            if (gvsale.FocusedColumn.Caption == "修改内容")
            {
                DataRow dr = gvsale.GetDataRow(gvsale.FocusedRowHandle);
                if (ConvertService.ConvertToBool(dr["Selected"]))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 控制是否需要输入
        /// </summary>
        private void gvother_ShowingEditor (object sender, CancelEventArgs e)
        {
            // The other tab follows the same rule as sales: the content cell opens only on a
            // ticked row.
            if (gvother.FocusedColumn.Caption == "修改内容")
            {
                DataRow dr = gvother.GetDataRow(gvother.FocusedRowHandle);
                if (ConvertService.ConvertToBool(dr["Selected"]))
                {
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 批量修改货品信息保存
        /// </summary>
        private void simpleBtnSave_Click (object sender, EventArgs e)
        {
            // Saving runs only after a Yes on a prompt that defaults to No.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "PleaseConfirmIsModify", "请确认是否保存批量修改内容？")
                                                                   , LanguageManager.GetLanguage("Common", "Message")
                                                                   , MessageBoxButtons.YesNo
                                                                   , MessageBoxIcon.Asterisk
                                                                   , MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                //验证表体数据
                DataTable dt = null;
                // The picker returns a DataSet whose first table holds ID/DATA condition rows.
                // With one table and a goods_no row, a single goods number was entered, so its
                // Goods row is read back by that number, with single quotes doubled inside the
                // filter string.
                var tdata = (DataSet)this.bteSelectGoods.GetData();
                if (tdata.Tables.Count == 1 && tdata.Tables[0].Select("ID='goods_no'").Length > 0)
                {
                    string goods_no = ConvertService.ConvertToString(tdata.Tables[0].Select("ID='goods_no'").FirstOrDefault()["DATA"]);
                    dt = Generic.GetTableData("Goods", "Goods_no", string.Format(" AND Goods_no = '{0}' ", goods_no.Replace("'", "''"))).Tables[0];
                }
                else if (tdata.Tables.Count > 1 && tdata.Tables[0].Select("ID='goods_no'").Length > 0)
                {
                    // With more than one table, the second table already lists the picked goods
                    // and is used as it is.
                    dt = ((DataSet)this.bteSelectGoods.GetData()).Tables[1];
                }
                if (dt != null)
                {
                    // Goods_Name is dropped so the goods table sent to the service carries only
                    // the remaining columns.
                    if (dt.Columns["Goods_Name"] != null) dt.Columns.Remove("Goods_Name");
                }
                #region 数据验证

                // When no goods rows were found, the save stops with a prompt to choose goods.
                if (!GenericCommon.IsHasRow(dt))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择货号"
                                                                , "提示"
                                                                , MessageBoxButtons.OK
                                                                , MessageBoxIcon.Asterisk);
                    return;
                }
                // Any grid with a ticked row whose content is blank after trimming blocks the
                // save, so nothing is sent for a field the user ticked but left empty.
                if (isSelectedAndNotModify(gvbase) || isSelectedAndNotModify(gvproduce) || isSelectedAndNotModify(gvsale) || isSelectedAndNotModify(gvother))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("勾选字段内容为空，请检查！"
                                                                , "提示"
                                                                , MessageBoxButtons.OK
                                                                , MessageBoxIcon.Asterisk);
                    return;
                }
                #endregion

                // The save table reuses the grid schema plus DataType. Each grid then appends its
                // non-blank rows in tab order: basic, production, sales, other.
                DataTable dtBase = GetBaseDataTable("ModifData");
                dtBase.Columns.Add("DataType", typeof(string));
                dtBase = MakeDataSetForSave(dtBase, this.dgbase);
                dtBase = MakeDataSetForSave(dtBase, this.dgproduce);
                dtBase = MakeDataSetForSave(dtBase, this.dgsale);
                dtBase = MakeDataSetForSave(dtBase, this.dgother);
                DataSet dsModifyData = new DataSet();
                // The goods table is copied and renamed Goods_No, because a DataTable can belong
                // to only one DataSet and the picked table may already belong to the picker's
                // dataset.
                DataTable dtGoods = dt.Copy();
                dtGoods.TableName = "Goods_No";
                dsModifyData.Tables.Add(dtGoods);
                dsModifyData.Tables.Add(dtBase);

                // The operation log table records this module and file with the action 保存 and
                // travels as the third table in the same dataset.
                DataTable dtlog = BusinessCommon.GetOperateLogData((short)0, FileName, ModuleName, "保存", string.Empty, string.Empty);
                dsModifyData.Tables.Add(dtlog);
                // The service receives three tables: Goods_No with the goods, ModifData with
                // field, value and type, and the log.
                DataSet ds = Torvoza.Fgs.Agent.Goods.SaveBatchModifyByGoods(GlobalObject.UserID, GlobalObject.UserName, dsModifyData);
                XtraMessageBox.Show("保存成功！"
                               , "提示",
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Information);
                this.Close();

            }
        }

        /// <summary>
        /// 验证“选择为'True'但是‘内容修改’为空”
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        bool isSelectedAndNotModify (GridView gridView)
        {
            // Walks row handles 0 to RowCount-1 and stops at the first ticked row whose trimmed
            // content is empty. For example, a ticked row still holding the initial single space
            // returns true.
            bool result = false;
            for (int i = 0; i < gridView.RowCount; i++)
            {
                if (ConvertService.ConvertToBool(gridView.GetRowCellValue(i, "Selected")))
                {
                    if (string.IsNullOrEmpty(ConvertService.ConvertToString(gridView.GetRowCellValue(i, "ModifyContent")).Trim()))
                    {
                        result = true; break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 生成保存数据集,剔除“选择为‘False’的行”和”修改内容为‘空’的行“
        /// </summary>
        DataTable MakeDataSetForSave (DataTable dtBase, DevGridControl devGridControl)
        {
            // Rows are kept on content alone, not on Selected. Unticked rows stay out only because
            // unticking resets their content to the single-space marker.
            DataTable dt = (DataTable)devGridControl.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                // The Chinese label becomes the English key written to the save row.
                string columnName = GetColumnName(ConvertService.ConvertToString(dr["FieldName"]));
                if (string.IsNullOrWhiteSpace(dr["ModifyContent"].ToString().Trim()))
                {
                    continue;
                }
                else
                {
                    DataRow newRow = dtBase.NewRow();
                    // ItemArray fills the first four columns from the grid row in order, leaving
                    // DataType to be set on the next lines.
                    newRow.ItemArray = dr.ItemArray;
                    newRow["FieldName"] = columnName;
                    newRow["DataType"] = "string";
                    // Example: a 供应商 row maps to Supply and is stored as Supply_No with DataType
                    // string.
                    if (columnName == "Supply")
                    {
                        newRow["FieldName"] = "Supply_No";
                    }
                    else if (columnName == "ShutOut" || columnName == "IsNotCalcStock")
                    {
                        // Example: content 是 gives ModifyContent true with DataType bool, and 否
                        // gives false. The string column holds the boolean in its text form.
                        newRow["DataType"] = "bool";
                        if (dr["ModifyContent"].ToString().Trim() == "是")
                            newRow["ModifyContent"] = true;
                        else
                            newRow["ModifyContent"] = false;
                    }
                    dtBase.Rows.Add(newRow);
                }
            }
            return dtBase;
        }

        /// <summary>
        /// 改变TabPage Text
        /// </summary>
        bool ChangeTabPageText (DevGridControl devGridControl)
        {
            // Returns true as soon as any row in the grid's table is ticked. It only reads; the
            // CellValueChanged handlers set the caption.
            bool result = false;
            DataTable dt = (DataTable)devGridControl.DataSource;
            foreach (DataRow dr in dt.Rows)
            {
                if (ConvertService.ConvertToBool(dr["Selected"]))
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// 改变TabPage Text
        /// </summary>
        private void gvother_CellValueChanged (object sender, CellValueChangedEventArgs e)
        {
            // Only changes to Selected affect the caption. The asterisk shows when the new value
            // is ticked, or when unticking still leaves another ticked row in the tab.
            if (e.Column.FieldName.Equals("Selected", StringComparison.OrdinalIgnoreCase))
            {
                bool isOtherSelected = ChangeTabPageText(dgother);
                if (ConvertService.ConvertToBool(e.Value))
                {
                    xtraTabPage4.Text = "*其他";
                }
                else
                {
                    if (isOtherSelected)
                    {
                        xtraTabPage4.Text = "*其他";
                    }
                    else
                    {
                        xtraTabPage4.Text = "其他";
                    }
                }
            }
        }

        /// <summary>
        /// 改变TabPage Text
        /// </summary>
        private void gvbase_CellValueChanged (object sender, CellValueChangedEventArgs e)
        {
            // Example: ticking 品牌 turns the caption into *基本信息. Unticking it restores 基本信息 only if
            // no other basic row remains ticked.
            if (e.Column.FieldName.Equals("Selected", StringComparison.OrdinalIgnoreCase))
            {
                bool isBaseSelected = ChangeTabPageText(dgbase);
                if (ConvertService.ConvertToBool(e.Value))
                {
                    xtraTabPage1.Text = "*基本信息";
                }
                else
                {
                    if (isBaseSelected)
                    {
                        xtraTabPage1.Text = "*基本信息";
                    }
                    else
                    {
                        xtraTabPage1.Text = "基本信息";
                    }
                }
            }
        }

        /// <summary>
        /// 改变TabPage Text
        /// </summary>
        private void gvproduce_CellValueChanged (object sender, CellValueChangedEventArgs e)
        {
            // Same caption rule for the production tab.
            if (e.Column.FieldName.Equals("Selected", StringComparison.OrdinalIgnoreCase))
            {
                bool isProduceSelected = ChangeTabPageText(dgproduce);
                if (ConvertService.ConvertToBool(e.Value))
                {
                    xtraTabPage2.Text = "*生产信息";
                }
                else
                {
                    if (isProduceSelected)
                    {
                        xtraTabPage2.Text = "*生产信息";
                    }
                    else
                    {
                        xtraTabPage2.Text = "生产信息";
                    }
                }
            }
        }

        /// <summary>
        /// 改变TabPage Text
        /// </summary>
        private void gvsale_CellValueChanged (object sender, CellValueChangedEventArgs e)
        {
            // Same caption rule for the sales tab.
            if (e.Column.FieldName.Equals("Selected", StringComparison.OrdinalIgnoreCase))
            {
                bool isSaleSelected = ChangeTabPageText(dgsale);
                if (ConvertService.ConvertToBool(e.Value))
                {
                    xtraTabPage3.Text = "*销售信息";
                }
                else
                {
                    if (isSaleSelected)
                    {
                        xtraTabPage3.Text = "*销售信息";
                    }
                    else
                    {
                        xtraTabPage3.Text = "销售信息";
                    }
                }
            }
        }

        private void gvbase_RowCellStyle (object sender, RowCellStyleEventArgs e)
        {
            // Labels are compared in Chinese here. A row whose right is missing is drawn gray,
            // matching the rows that gvbase_ShowingEditor locks.
            int rowHandle = e.RowHandle;
            DataRow dr = gvbase.GetDataRow(rowHandle);
            if (ConvertService.ConvertToString(dr["FieldName"]) == "品牌")
            {
                if (!AccessRightManager.IsHaveRight("Agoods_Brand"))
                    e.Appearance.ForeColor = Color.Gray;
            }
            else if (ConvertService.ConvertToString(dr["FieldName"]) == "年份")
            {
                if (!AccessRightManager.IsHaveRight("Agoods_Year"))
                    e.Appearance.ForeColor = Color.Gray;
            }
            else if (ConvertService.ConvertToString(dr["FieldName"]) == "季节")
            {
                if (!AccessRightManager.IsHaveRight("Agoods_Season"))
                    e.Appearance.ForeColor = Color.Gray;
            }
        }

        private void gvproduce_RowCellStyle (object sender, RowCellStyleEventArgs e)
        {
            int rowHandle = e.RowHandle;
            DataRow dr = gvproduce.GetDataRow(rowHandle);
            if (ConvertService.ConvertToString(dr["FieldName"]) == "供应商")
            {
                // The row turns gray if either supply right is missing, the same condition that
                // locks it in gvproduce_ShowingEditor.
                if (!AccessRightManager.IsHaveRight("Agoods_Supply_No") || !AccessRightManager.IsHaveRight("Agoods_Supply_Name"))
                    e.Appearance.ForeColor = Color.Gray;
            }
        }

        private void gvother_CellValueChanging (object sender, CellValueChangedEventArgs e)
        {
            // Unticking resets the row's content to the single-space marker while the value is
            // still changing. MakeDataSetForSave, which filters only on content, then leaves the
            // row out.
            if (e.Column.FieldName.Equals("Selected", StringComparison.OrdinalIgnoreCase))
            {
                DataRow dr = gvother.GetDataRow(e.RowHandle);
                if (!ConvertService.ConvertToBool(e.Value))
                {
                    dr["ModifyContent"] = " ";
                }
            }
        }

        private void gvbase_CellValueChanging (object sender, CellValueChangedEventArgs e)
        {
            // Same reset for basic rows. Ticking again leaves content blank, so the user must pick
            // a value or validation blocks the save.
            if (e.Column.FieldName.Equals("Selected", StringComparison.OrdinalIgnoreCase))
            {
                DataRow dr = gvbase.GetDataRow(e.RowHandle);
                if (!ConvertService.ConvertToBool(e.Value))
                {
                    dr["ModifyContent"] = " ";
                }
            }
        }

        private void gvproduce_CellValueChanging (object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName.Equals("Selected", StringComparison.OrdinalIgnoreCase))
            {
                // Same reset for production rows.
                DataRow dr = gvproduce.GetDataRow(e.RowHandle);
                if (!ConvertService.ConvertToBool(e.Value))
                {
                    dr["ModifyContent"] = " ";
                }
            }
        }

        private void gvsale_CellValueChanging (object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName.Equals("Selected", StringComparison.OrdinalIgnoreCase))
            {
                // Same reset for sales rows.
                DataRow dr = gvsale.GetDataRow(e.RowHandle);
                if (!ConvertService.ConvertToBool(e.Value))
                {
                    dr["ModifyContent"] = " ";
                }
            }
        }

        #endregion

    }
}
