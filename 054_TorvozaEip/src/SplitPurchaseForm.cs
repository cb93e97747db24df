/*
 * Splits one purchase order into groups of lines. On load, the server's split data for PurchaseID
 * is copied twice: once into a read-only original table and once into an editable split table with
 * an extra ID column that marks which group each line belongs to. While the split grid is edited,
 * InitEditors allows only goods numbers found in the original and fills the colour, length and
 * size dropdowns from that goods number's original lines. The Generate button runs
 * CheckBeforeSplit on the split table, sends the table to the server, stores the returned bill ID
 * and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using Torvoza.Common;
using Torvoza.Core;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using Torvoza.Controls;
using Torvoza;
using static Torvoza.Core.ConvertService;
namespace Torvoza.Eip
{
    /// <summary>
    /// 采购单拆分
    /// </summary>
    public partial class SplitPurchaseForm : global::Torvoza.Controls.Form
    {
        /// <summary>
        /// 拆分前的采购单
        /// </summary>
        private DataSet OriginalData;
        /// <summary>
        /// 拆分后的采购单
        /// </summary>
        private DataSet SplitData;
        /// <summary>
        /// 采购单ID
        /// </summary>
        public string PurchaseID = "";
        /// <summary>
        /// 新增行序号
        /// </summary>
        private int NewID = 1;
        /// <summary>
        /// 返回的新单据ID
        /// </summary>
        public string ResultNewBillID;

        /// <summary>
        /// 尺码下拉
        /// </summary>
        private RepositoryItemComboBox ricbSize = null;
        /// <summary>
        /// 长短下拉
        /// </summary>
        private RepositoryItemComboBox ricbLong = null;
        /// <summary>
        /// 颜色编号下拉
        /// </summary>
        private RepositoryItemComboBox ricbColor = null;

        #region 构造和释构

        /// <summary>
        /// 构造函数
        /// </summary>
        public SplitPurchaseForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 窗体载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SplitPurchaseForm_Load(object sender, EventArgs e)
        {
            // The caller must set PurchaseID before showing the form; with the default empty
            // string, neither grid is bound and no column setup runs.
            if (this.PurchaseID != "")
            {
                this.ShowData();
            }
        }

        /// <summary>
        /// 原单GRIDCONTROL数据源改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgOriginalGoods_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs whenever the original grid is rebound, here once from ShowData. The saved
            // per-user layout for this view is applied first, and the captions are set over it.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvOriginalGoods, this.gvOriginalGoods.Name);
            Dictionary<string, string> gridViewCaptionDictionary = new Dictionary<string, string>()
            {
                {"Goods_No", "货号"},
                {"Goods_Name", "货品名称"},
                {"ColorID", "颜色编号"},
                {"Color", "颜色说明"},
                {"Long", "内长"},
                {"Size", "尺码"},
                {"Quantity", "数量"},
                {"Price", "采购价"},
                {"Deliver_Date", "交货日期"},
                {"Remark", "备注"},
            };
            LanguageManager.GridViewSetCaption(this.gvOriginalGoods, "", gridViewCaptionDictionary, true);
            //设置不允许编辑
            this.gvOriginalGoods.OptionsBehavior.Editable = false;
            //采购单价数量小数位
            int priceDigit = ConvertToInt(CacheManager.GetOption("PurchasePriceDigit", "2"));
            // The number of decimal places comes from the PurchasePriceDigit option, which
            // defaults to "2"; a value of 3 gives the format "n3", so a price of 12.5 shows as
            // 12.500.
            this.gvOriginalGoods.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvOriginalGoods.Columns["Price"].DisplayFormat.FormatString = "n" + priceDigit.ToString();
            // Columns["Price"] and Columns["Quantity"] are indexed directly, so the bound table
            // must contain both columns for this setup to work.
            this.gvOriginalGoods.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
        }

        /// <summary>
        /// 拆分GRIDCONTROL数据源改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgSpiltGoods_DataSourceChanged(object sender, EventArgs e)
        {
            // Same setup as the original grid, but this view stays editable and also captions the
            // ID group column.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvSpiltGoods, this.gvSpiltGoods.Name);
            Dictionary<string, string> gridViewCaptionDictionary = new Dictionary<string, string>()
            {
                {"ID", "序号" },
                {"Goods_No", "货号"},
                {"Goods_Name", "货品名称"},
                {"ColorID", "颜色编号"},
                {"Color", "颜色说明"},
                {"Long", "内长"},
                {"Size", "尺码"},
                {"Quantity", "数量"},
                {"Price", "采购价"},
                {"Deliver_Date", "交货日期"},
                {"Remark", "备注"},
            };
            LanguageManager.GridViewSetCaption(this.gvSpiltGoods, "", gridViewCaptionDictionary, true);
            int priceDigit = ConvertToInt(CacheManager.GetOption("PurchasePriceDigit", "2"));
            this.gvSpiltGoods.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gvSpiltGoods.Columns["Price"].DisplayFormat.FormatString = "n" + priceDigit.ToString();
            this.gvSpiltGoods.Columns["Quantity"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            // Goods_Name and Color are locked because InitEditors and the colour dropdown write
            // them from the original lines; every other column, ID included, is editable.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.gvSpiltGoods.Columns)
            {
                if (column.FieldName == "Goods_Name" || column.FieldName == "Color")
                {
                    column.OptionsColumn.AllowEdit = false;
                }
                else
                {
                    column.OptionsColumn.AllowEdit = true;
                }
            }
        }

        /// <summary>
        /// 拆分GRIDCONTROL键盘按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvSpiltGoods_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the goods number column gets the shared bill-detail key handling; other columns
            // keep the grid's default key behaviour.
            if (gvSpiltGoods.FocusedColumn.FieldName == "Goods_No") BusinessCommon.BillGoodsDetailKeyDown(this.gvSpiltGoods, e);

        }

        /// <summary>
        /// 拆分GRIDVIEW单元格值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvSpiltGoods_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            // Goods_No changes are not committed here, because ValidatingEditor and InitEditors
            // handle that column and may clear it; an edit to any other column commits the current
            // row at once.
            if (e.Column.FieldName != "Goods_No")
            {
                BusinessCommon.UpdateCurrentGridRow(this.gvSpiltGoods);
            }
            // After a delivery date is entered, focus moves to the Price column.
            if (e.Column.FieldName == "Deliver_Date")
            {
                this.gvSpiltGoods.FocusedColumn = this.gvSpiltGoods.Columns["Price"];
            }
            else if (e.Column.FieldName == "Quantity" && e.RowHandle > -1)
            {
                DataRow currentRow = this.gvSpiltGoods.GetDataRow(e.RowHandle);
                // The row's stored Quantity is compared with the newly entered value; when the
                // stored value is lower, a message is shown and the stored value is written back
                // into the cell.
                if (ConvertToInt(currentRow["Quantity"]) < ConvertToInt(e.Value))
                {
                    BusinessCommon.ShowMessage("要拆分的数量不能大于订单数量!", "");
                    this.gvSpiltGoods.SetRowCellValue(e.RowHandle, e.Column, currentRow["Quantity"]);
                }
            }
        }
        /// <summary>
        /// Prepares a row the user adds to the split grid: the editors are reset, and the row gets
        /// the next group number, the server's current date and the original order's remark.
        /// </summary>
        private void gvSpiltGoods_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // With an empty goods number, InitEditors installs empty dropdowns and clears
            // Goods_No, so a new row starts without the previous row's colour, length or size
            // choices.
            this.InitEditors("");
            this.gvSpiltGoods.FocusedColumn = this.gvSpiltGoods.Columns["Goods_No"];
            // NewID starts at 1 and is pre-incremented, so the first added row gets 2, the next 3,
            // and so on; rows loaded from the original all carry the ID column default of 1.
            this.gvSpiltGoods.SetFocusedRowCellValue("ID", ++this.NewID);
            this.gvSpiltGoods.SetFocusedRowCellValue("Deliver_Date", Torvoza.Fgs.Agent.Generic.GetServerDate().Date);
            // New rows copy the remark of the first original line; CheckBeforeSplit later requires
            // all rows with one ID to carry the same remark.
            this.gvSpiltGoods.SetFocusedRowCellValue("Remark", this.OriginalData.Tables[0].Rows[0]["Remark"]);

        }
        /// <summary>
        /// 拆分GRIDVIEW单元格校验事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvSpiltGoods_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Validation runs only for cells the user has changed, so moving through unchanged
            // cells never clears a goods number or rewrites a price.
            if (!global::Torvoza.Common.GenericCommon.GridViewIsCellModified(this.gvSpiltGoods))
            {
                //没有修改，不校验
            }
            else if (this.gvSpiltGoods.FocusedColumn.FieldName == "Goods_No")
            {
                string goodsNo = ConvertToString(e.Value).TrimEnd();
                // An empty or unknown goods number makes InitEditors return false, and the editor
                // value is blanked so the rejected number is not written to the cell.
                if (!this.InitEditors(goodsNo))
                {
                    e.Value = "";
                }
            }
            else if (this.gvSpiltGoods.FocusedColumn.FieldName == "Price")
            {
                // The entered price is converted and rounded by the shared purchase price rule
                // before it reaches the cell.
                decimal price = ConvertToDecimal(e.Value);
                price = BusinessCommon.BillFormatPurchasePriceDecimal(price);
                e.Value = price;
            }
        }

        /// <summary>
        /// 拆分GRIDVIEW焦点行改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvSpiltGoods_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The dropdown editors belong to the columns, not to rows, so they are rebuilt from
            // the newly focused row's goods number; a row with a blank goods number keeps the
            // previous editors.
            string goodsNo = ConvertToString(this.gvSpiltGoods.GetFocusedRowCellValue("Goods_No")).Trim();
            if (!string.IsNullOrWhiteSpace(goodsNo))
            {
                this.InitEditors(goodsNo);
            }
        }
        /// <summary>
        /// 生成按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSplit_Click(object sender, EventArgs e)
        {
            // Any value still in the active editor is posted and the row committed first, so
            // CheckBeforeSplit sees the latest edit in SplitData.
            this.gvSpiltGoods.PostEditor();
            this.gvSpiltGoods.UpdateCurrentRow();
            if (!this.CheckBeforeSplit()) return;
            //处理数据
            this.ResultNewBillID = Torvoza.Fgs.Agent.Purchase.SplitPurchase(this.PurchaseID, this.SplitData, GlobalObject.UserID);
            // Setting DialogResult closes a modally shown form; when a check fails, the method
            // returns earlier and the form stays open.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 导出按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only the original grid is exported, not the split grid.
            BusinessCommon.GridViewExportToExcel(this.gvOriginalGoods);
        }

        /// <summary>
        /// 取消按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without calling the server, so ResultNewBillID keeps its null default.
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion

        #region 方法

        /// <summary>
        /// 显示数据
        /// </summary>
        private void ShowData()
        {
            // The server data is copied, so the column reordering and the later split copy work on
            // this form's own set.
            DataSet ds = Torvoza.Fgs.Agent.Purchase.GetPurchaseSplitData(this.PurchaseID);
            this.OriginalData = ds.Copy();
            DataTable originalTable = this.OriginalData.Tables[0];
            // Each SetOrdinal moves a column to the given index and shifts the others; Price takes
            // Quantity's index, Deliver_Date then takes Price's index, and Remark ends up as the
            // last column.
            originalTable.Columns["Price"].SetOrdinal(originalTable.Columns["Quantity"].Ordinal);
            originalTable.Columns["Deliver_Date"].SetOrdinal(originalTable.Columns["Price"].Ordinal);
            originalTable.Columns["Remark"].SetOrdinal(originalTable.Columns.Count - 1);

            // The split table starts as a full copy of the reordered original, so before any edit
            // every original line is in the split with the same quantity.
            this.SplitData = this.OriginalData.Copy();
            DataTable splitTable = this.SplitData.Tables[0];
            // ID is a short column with default 1; because it is added after the copy, it exists
            // only in the split table, and it is moved to the first position.
            DataColumn idColumn = new DataColumn("ID", typeof(short));
            idColumn.DefaultValue = 1;
            splitTable.Columns.Add(idColumn);
            splitTable.Columns["ID"].SetOrdinal(0);

            // Binding the grids raises their DataSourceChanged handlers, which set captions,
            // formats and edit rights, so both tables must be fully shaped before this point.
            this.dgOriginalGoods.DataSource = originalTable;
            this.dgSpiltGoods.DataSource = splitTable;
        }

        /// <summary>
        /// 显示货品列表，生成采购单明细
        /// </summary>
        public void EnterToGetGoodsIDNew()
        {
            // If the goods list is cancelled, goodsNo stays empty; InitEditors then clears the
            // focused row's goods number and resets the dropdowns.
            string goodsNo = "";
            FormFilterTableGoods frm = new FormFilterTableGoods();
            frm.FormID = "AcceptGoods";
            frm.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");
            frm.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                goodsNo = ConvertToString(frm.DataRowReturn["GoodsID"]).Trim();
            }
            // The result is ignored; when it is false, InitEditors has already cleared the goods
            // number.
            if (!this.InitEditors(goodsNo))
            {
                //遇到错误了，不允许继续输入
            }
        }

        /// <summary>
        /// 初始化GRIDEDITOR项目
        /// </summary>
        /// <param name="goodsNo">货号</param>
        /// <returns>成功返回true</returns>
        private bool InitEditors(string goodsNo)
        {
            // Works on the focused data row of the split grid; the goods number the row held
            // before this call is kept so a change of goods can be detected.
            DataRow currentRow = this.gvSpiltGoods.GetFocusedDataRow();
            string cacheGoodsNo = ConvertToString(currentRow["Goods_No"]).TrimEnd();
            // An empty or blank number installs fresh empty dropdowns on the three columns, clears
            // Goods_No and returns false.
            if (string.IsNullOrWhiteSpace(goodsNo))
            {
                //清空
                ricbColor = new RepositoryItemComboBox();
                ricbColor.Items.Clear();
                ricbColor.SelectedIndexChanged += new EventHandler(ricbColor_SelectedIndexChanged);
                this.gvSpiltGoods.Columns["ColorID"].ColumnEdit = ricbColor;
                ricbColor.TextEditStyle = TextEditStyles.DisableTextEditor;

                ricbLong = new RepositoryItemComboBox();
                ricbLong.Items.Clear();
                this.gvSpiltGoods.Columns["Long"].ColumnEdit = ricbLong;
                ricbLong.TextEditStyle = TextEditStyles.DisableTextEditor;

                ricbSize = new RepositoryItemComboBox();
                ricbSize.Items.Clear();
                this.gvSpiltGoods.Columns["Size"].ColumnEdit = ricbSize;
                ricbSize.TextEditStyle = TextEditStyles.DisableTextEditor;
                currentRow["Goods_No"] = "";//出错，不是指定的值，不保存
                return false;
            }
            // Only the original lines with this goods number supply the name and the dropdown
            // options; single quotes are doubled so the number cannot break the filter expression.
            DataRow[] goodsRows = GenericCommon.GetDataRowArrayByDataTableSelect(this.OriginalData.Tables[0], "Goods_No = '" + goodsNo.TrimEnd().Replace("'", "''") + "'");
            if (goodsRows == null || goodsRows.Length == 0)
            {
                BusinessCommon.ShowMessage("不能录入原单中没有的货号", "");
                currentRow["Goods_No"] = "";//出错，不是指定的值，不保存
                return false;
            }
            // Name and number are taken from the first match, so the cell holds the goods number
            // as stored in the original.
            currentRow["Goods_Name"] = ConvertToString(goodsRows[0]["Goods_Name"]).TrimEnd();
            currentRow["Goods_No"] = ConvertToString(goodsRows[0]["Goods_No"]).TrimEnd();
            // Colour, length and size are cleared only when the goods number changes to a
            // different one, ignoring case; validating the same number again keeps the row's
            // choices.
            if (!cacheGoodsNo.Equals(ConvertToString(goodsRows[0]["Goods_No"]).TrimEnd(), StringComparison.OrdinalIgnoreCase))
            {
                this.gvSpiltGoods.SetFocusedRowCellValue(this.gvSpiltGoods.Columns["ColorID"], "");
                this.gvSpiltGoods.SetFocusedRowCellValue(this.gvSpiltGoods.Columns["Color"], "");
                this.gvSpiltGoods.SetFocusedRowCellValue(this.gvSpiltGoods.Columns["Long"], "");
                this.gvSpiltGoods.SetFocusedRowCellValue(this.gvSpiltGoods.Columns["Size"], "");
            }

            string comboItemText = string.Empty;

            // New editor objects are built on every call, so the handler attached below always
            // goes onto a fresh combo, never twice onto the same one.
            ricbColor = new RepositoryItemComboBox();
            ricbLong = new RepositoryItemComboBox();

            ricbSize = new RepositoryItemComboBox();
            ricbColor.Items.Clear();
            ricbLong.Items.Clear();
            ricbSize.Items.Clear();
            // Each distinct value appears once: a goods number with lines in two colours, each in
            // sizes S and M, gives two colour entries and two size entries. A colour entry is the
            // ColorID and its description joined by a full-width colon, which
            // ricbColor_SelectedIndexChanged splits again.
            foreach (DataRow _goodsRow in goodsRows)
            {
                comboItemText = ConvertToString(_goodsRow["ColorID"]).TrimEnd() + "：" + ConvertToString(_goodsRow["Color"]).TrimEnd();
                if (!ricbColor.Items.Contains(comboItemText)) ricbColor.Items.Add(comboItemText);
                comboItemText = ConvertToString(_goodsRow["Long"]).TrimEnd();
                if (!ricbLong.Items.Contains(comboItemText)) ricbLong.Items.Add(comboItemText);
                comboItemText = ConvertToString(_goodsRow["Size"]).TrimEnd();
                if (!ricbSize.Items.Contains(comboItemText)) ricbSize.Items.Add(comboItemText);
            }
            ricbColor.SelectedIndexChanged += new EventHandler(ricbColor_SelectedIndexChanged);
            this.gvSpiltGoods.Columns["ColorID"].ColumnEdit = ricbColor;
            ricbColor.TextEditStyle = TextEditStyles.DisableTextEditor;
            // When the original has only one choice for a field, that choice is filled in
            // directly; with several choices, the cell keeps its value until the user picks from
            // the list.
            if (ricbColor.Items.Count == 1)
            {
                // Splits on the full-width colon: index 0 is the colour ID and index 1 is its
                // description.
                string[] colorArray = ricbColor.Items[0].ToString().Split('：');
                currentRow["ColorID"] = colorArray[0];
                currentRow["Color"] = colorArray[1];
            }
            this.gvSpiltGoods.Columns["Long"].ColumnEdit = ricbLong;
            ricbLong.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (ricbLong.Items.Count == 1) currentRow["Long"] = ricbLong.Items[0];
            this.gvSpiltGoods.Columns["Size"].ColumnEdit = ricbSize;
            ricbSize.TextEditStyle = TextEditStyles.DisableTextEditor;
            if (ricbSize.Items.Count == 1) currentRow["Size"] = ricbSize.Items[0];
            // A delivery date that converts to DateTime.MaxValue or DateTime.MinValue is replaced
            // with the server's current date, without the time.
            if (ConvertToDateTime(currentRow["Deliver_Date"]).Equals(DateTime.MaxValue)
           || ConvertToDateTime(currentRow["Deliver_Date"]).Equals(DateTime.MinValue))
            {
                currentRow["Deliver_Date"] = Torvoza.Fgs.Agent.Generic.GetServerDate().Date;
            }

            return true;
        }
        /// <summary>
        /// Runs while a colour is being picked: the list text "ID：description" is cut down to the
        /// ID in both the editor and the cell, and the description is written to the locked Color
        /// column.
        /// </summary>
        private void ricbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            string currentLongEditValue = this.gvSpiltGoods.EditingValue.ToString().Trim();
            string[] colorArray = currentLongEditValue.Split('：');
            string colorIDText = colorArray[0];
            this.gvSpiltGoods.EditingValue = colorIDText;
            this.gvSpiltGoods.SetFocusedRowCellValue(this.gvSpiltGoods.Columns["ColorID"], colorIDText);
            // The description is looked up in the current ColorID dropdown items, not in the
            // original table.
            string colorText = this.GetColorNameByID(colorIDText);
            gvSpiltGoods.SetRowCellValue(gvSpiltGoods.FocusedRowHandle, "Color", colorText);
        }
        private string GetColorNameByID(string colorID)
        {
            RepositoryItemComboBox currentControl = (RepositoryItemComboBox)this.gvSpiltGoods.Columns["ColorID"].ColumnEdit;
            string[] itemArray;
            string returnValue = "";
            // Items without a full-width colon are skipped; if several items share the ID, the
            // last one wins, and an unknown ID returns an empty string.
            foreach (string item in currentControl.Items)
            {
                itemArray = item.Split('：');
                if (itemArray.Length > 1)
                {
                    if (itemArray[0] == colorID)
                    {
                        returnValue = itemArray[1];
                    }
                }
            }
            return returnValue;
        }

        #region 拆分校验
        /// <summary>
        /// 拆分前检查
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSplit()
        {
            // The checks run in order and stop at the first failure, each showing its own message;
            // only the final quantity check can be overridden by the user.
            if (this.SplitData.Tables[0].Rows.Count == 0)
            {
                BusinessCommon.ShowMessage("请输入拆分货品明细", "");
                return false;
            }
            DataTable dtSplitData = this.SplitData.Tables[0];
            DataRow[] targetDataRow;
            // Every split row needs a group ID, goods number, colour, length and size; a quantity
            // that converts to zero is rejected, while negative values pass this loop.
            foreach (DataRow row in dtSplitData.Rows)
            {
                if (string.IsNullOrWhiteSpace(ConvertToString(row["ID"])))
                {
                    BusinessCommon.ShowMessage("序号不允许为空", "");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(ConvertToString(row["Goods_No"])))
                {
                    BusinessCommon.ShowMessage("货号不允许为空", "");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(ConvertToString(row["ColorID"])))
                {
                    BusinessCommon.ShowMessage("颜色编号不允许为空", "");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(ConvertToString(row["Long"])))
                {
                    BusinessCommon.ShowMessage("内长不允许为空", "");
                    return false;
                }
                if (string.IsNullOrWhiteSpace(ConvertToString(row["Size"])))
                {
                    BusinessCommon.ShowMessage("尺码不允许为空", "");
                    return false;
                }
                if (ConvertToInt(row["Quantity"]) == 0)
                {
                    BusinessCommon.ShowMessage("数量不允许为零", "");
                    return false;
                }
            }

            // The distinct IDs, and the distinct pairs of ID and goods number, drive the
            // consistency checks below.
            DataTable dtSortID = dtSplitData.DefaultView.ToTable(true, "ID");
            DataTable dtSortIDGoodsNo = dtSplitData.DefaultView.ToTable(true, "ID", "Goods_No");
            foreach (DataRow row in dtSortID.Rows)
            {
                targetDataRow = dtSplitData.Select(string.Format("ID = {0}", ConvertToInt(row["ID"])));
                if (targetDataRow != null && targetDataRow.Length > 0)
                {
                    // All rows of one group must carry the same remark as the group's first row,
                    // with null counted as empty; in a group of three rows where one remark
                    // differs, the filter returns 2, not 3, and the split is refused.
                    if (targetDataRow.Length != dtSplitData.Select(string.Format("ID = {0} AND ISNULL(Remark,'') = '{1}'", ConvertToInt(row["ID"]), ConvertToString(targetDataRow[0]["Remark"]).Trim().Replace("'", "''"))).Length)
                    {
                        BusinessCommon.ShowMessage("相同序号下，需要保持一致", "");
                        return false;
                    }
                    // Within a group, all rows with one goods number must share the delivery date
                    // and the price of the first such row.
                    DataRow[] dataRowArray = dtSortIDGoodsNo.Select(string.Format("ID = {0}", ConvertToInt(row["ID"])));
                    if (dataRowArray != null && dataRowArray.Length > 0)
                    {
                        foreach (var goodsRow in dataRowArray)
                        {
                            DataRow[] goodsDataRowArray = dtSplitData.Select(string.Format("ID = {0} AND Goods_No = '{1}'", ConvertToInt(row["ID"]), ConvertToString(goodsRow["Goods_No"])));
                            if (goodsDataRowArray != null && goodsDataRowArray.Length > 0)
                            {
                                DataRow[] dataDRA = dtSplitData.Select(string.Format("ID = {0} AND Goods_No = '{1}' AND Deliver_Date = '{2}'", ConvertToInt(row["ID"]), ConvertToString(goodsDataRowArray[0]["Goods_No"]), ConvertToString(goodsDataRowArray[0]["Deliver_Date"])));
                                if (dataDRA != null && goodsDataRowArray.Length != dataDRA.Length)
                                {
                                    BusinessCommon.ShowMessage("相同序号、货号下，交货日期需要保持一致", "");
                                    return false;
                                }
                                // For example, if group 2 holds three lines of one goods number
                                // priced 10, 10 and 12, and the first row is priced 10, the filter
                                // finds 2 of the 3 rows and the check fails.
                                dataDRA = dtSplitData.Select(string.Format("ID = {0} AND Goods_No = '{1}' AND Price = {2}", ConvertToInt(row["ID"]), ConvertToString(goodsDataRowArray[0]["Goods_No"]), ConvertToDecimal(goodsDataRowArray[0]["Price"])));
                                if (dataDRA != null && goodsDataRowArray.Length != dataDRA.Length)
                                {
                                    BusinessCommon.ShowMessage("相同序号、货号下，采购价需要保持一致", "");
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // The flag is set as soon as one original line's quantity differs from the sum of the
            // split quantities with the same goods number, colour, length and size.
            bool isValueEqual = false;
            foreach (DataRow row in this.OriginalData.Tables[0].Rows)
            {
                // Quantities are summed across all groups, so moving 4 of 10 pieces from group 1
                // to group 2 still totals 10 and passes without a prompt.
                int splitTotalQty = ConvertToInt(this.SplitData.Tables[0].Compute("SUM(Quantity)", string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}' AND Size = '{3}'",
                                                new object[] { ConvertToString(row["Goods_No"]), ConvertToString(row["ColorID"]), ConvertToString(row["Long"]), ConvertToString(row["Size"]) })));
                if (splitTotalQty != ConvertToInt(row["Quantity"]))
                {
                    isValueEqual = true;
                    break;
                }
            }
            if (isValueEqual)
            {
                // A mismatch is not fatal: the user is asked, with No as the default button, and
                // only Yes lets the split go ahead.
                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "拆单汇总数与原数未入库数量不等，是否继续？"), LanguageManager.GetLanguage("Common", "Message"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
        #endregion
    }
}
