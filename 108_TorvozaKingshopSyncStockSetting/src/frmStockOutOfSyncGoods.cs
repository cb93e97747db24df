/*
 * Maintains the rows that tie an e-commerce channel (KSCustomer_ID), a stock unit (StockID, with
 * Type 1 for 店铺 and 2 for 仓库) and a barcode. A query fills _DsMain from the server and binds it to
 * gridView1. New or Modify unlocks the grid, where pickers and barcode entry fill rows, and Save
 * sends deleted Ids and changed rows back through KS2_StockOutOfSyncGoods. The pickers and barcode
 * entry check the four-field key with CheckInputRepetition, both inside the grid and against
 * stored records. In Standard version mode the stock unit is always the current shop; otherwise it
 * comes from the user's permitted stock list. Rows can also be bulk-imported from a file, which is
 * saved only when no row fails validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.SyncStockSetting
{
    /// <summary>
    /// The grid is editable only between New or Modify and Save or Cancel, and _CurrentState
    /// records which toolbar mode the form is in.
    /// </summary>
    public class frmStockOutOfSyncGoods : Torvoza.Controls.Form
    {
        /// <summary>
        /// Chooses which picker ShowForm opens: 0 the channel list, 1 the stock unit list, 2 the
        /// goods-number selector, which expands into one row per barcode.
        /// </summary>
        public enum FormType
        {
            KSCustomer=0,
            CusTomerAndWarehouse=1,
            Goods=2
        }
        #region 成员变量

        /// <summary>
        /// 货号选择窗体
        /// </summary>
        private Torvoza.Eip.Controls.FormSelect fsSelectGoodsNo;
        /// <summary>
        /// 数据集
        /// </summary>
        private DataSet _DsMain = null;
        /// <summary>
        /// 电商渠道
        /// </summary>
        private DataSet DsKSCustomer = null;
         
        /// <summary>
        /// 当前状态
        /// </summary>
        private EditStatus _CurrentState = EditStatus.Browse;
        /// <summary>
        /// 存货单位数据集
        /// </summary>
        private DataSet _DsStock = null;

        /// <summary>
        /// GridView热点行
        /// </summary>
        private int CurrentRowHandle = -1;
        #endregion
        /// <summary>
        /// Only builds the designer controls here. Loading channels and stock units and wiring the
        /// grid events wait for the Load handler, so nothing reaches the server until the form is
        /// shown.
        /// </summary>
        public frmStockOutOfSyncGoods()
        {
            this.InitializeComponent();
            this.Load += new EventHandler(this.StockOutOfSyncGoods_Load);
        }

        #region 初始化
        /// <summary>
        /// Loads DsKSCustomer from the shop's own channels in Standard mode, or otherwise from the
        /// user's permitted channels for the current platform version, and binds it to the channel
        /// filter. In Standard mode the stock filter is pinned to the shop and disabled, and
        /// _DsStock stays null, so each later read of _DsStock sits behind a non-Standard check.
        /// Grid handlers are attached here, and the form starts in Browse state.
        /// </summary>
        private void StockOutOfSyncGoods_Load(object sender, System.EventArgs e)
        {
            if (GlobalObject.VersionMode == VersionMode.Standard)
            {
                 DsKSCustomer = KS2_StockOutOfSyncGoods.GetKSCustomer_IDByCustomer_ID(GlobalObject.ShopID, GlobalObject.UserID).Result;
            }
            else
            {
                DsKSCustomer = KS2_Customer.GetRightCustomerByPlatform(GlobalObject.UserID,(int)GlobalObject.KingshopVersion,false).Result;
            }
            // DsKSCustomer must hold at least one table. Later code indexes Tables[0] for the
            // channel picker, for auto-filling new rows when it has exactly one row, and for
            // import validation.
            selectKSCustomer.DataSource = DsKSCustomer.Tables[0];
            selectKSCustomer.DisplayMember = "SellerNo";
            selectKSCustomer.ValueMember = "KSCustomer_ID";
            selectKSCustomer.FilterCaption = "电商渠道名称";
            selectKSCustomer.FieldCaptionList = new string[] { "电商渠道编号", "电商渠道名称" };
            selectKSCustomer.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };

            if (GlobalObject.VersionMode == VersionMode.Standard)
            {
                selectStockID.Value = GlobalObject.ShopID;
                selectStockID.Enabled = false;
            }
            else
            {
                // The stock list is loaded once. The BeforeButtonClick hook then rebinds the
                // picker each time it opens, so the list follows the chosen channel.
                _DsStock = KS2_StockOutOfSyncGoods.GetRightCustomerAndWarehouse(GlobalObject.UserID).Result;
                selectStockID.BeforeButtonClick += new EventHandler<BeforeFireEventArgs>(selectStockID_BeforeButtonClick);
            }



            // DataSourceChanged fires each time a query rebinds the grid, so the captions and
            // read-only settings are reapplied to each fresh table.
            devGridControl1.DataSourceChanged += new EventHandler(this.devGridControl1_DataSourceChanged);
            gridView1.KeyDown += new KeyEventHandler(this.gridView1_KeyDown);
            gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            // Widens the row indicator so gridView1_CustomDrawRowIndicator has room for the row
            // numbers it draws.
            gridView1.IndicatorWidth = 40;
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            gridView1.MouseDown += new MouseEventHandler(this.girdView1_MouseDown);
            gridView1.MouseUp += new MouseEventHandler(this.gridView1_MouseUp);

            // One FormSelect instance serves both the goods filter box and the Goods case in
            // ShowForm, so both read its QueryCondition after a dialog closes. Multi-select lets a
            // single pick add several goods numbers.
            fsSelectGoodsNo = new FormSelect() 
            { QueryControl = new QueryGoods(),IsMultiSelect=true };
            bteGoods.Caption = "货号选择";
            bteGoods.FormSelect = fsSelectGoodsNo;
            this.SetControlState(EditStatus.Browse);

        }

        /// <summary>
        /// Runs before the stock picker opens. With no channel chosen, the picker lists every stock
        /// unit in _DsStock. Otherwise it asks the server through FindStockData, with a single
        /// KSCustomer_ID filter, for the stock units tied to that channel.
        /// </summary>
        void selectStockID_BeforeButtonClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(selectKSCustomer.Value.Trim()))
            {
                InitStockData( _DsStock.Tables[0]);
            }
            else
            { 
                DataSet dsFilter = BusinessCommon.GetFilterDataSet();
                DataTable dtCondition = dsFilter.Tables[0];
                BusinessCommon.AddFilter("KSCustomer_ID", selectKSCustomer.Value.Trim(), dtCondition);
                InitStockData(KS2_StockOutOfSyncGoods.FindStockData(dsFilter).Result.Tables[0]);
            }
        }
        /// <summary>
        /// Rebinds the stock picker to initDt, storing StockID as the value and showing StockName.
        /// The table must carry StockID, StockName and StockType columns, because the picker lists
        /// all three.
        /// </summary>
        private void InitStockData(DataTable initDt)
        {
            selectStockID.DataSource = initDt;
            selectStockID.DisplayMember = "StockName";
            selectStockID.ValueMember = "StockID";
            selectStockID.FilterCaption = "存货单位名称";
            selectStockID.FieldCaptionList = new string[] { "存货单位编号", "存货单位名称", "存货单位类型" };
            selectStockID.FieldList = new string[] { "StockID", "StockName", "StockType" };
        }
        #endregion

        #region GridView事件
        /// <summary>
        /// Keyboard editing applies only in Modify state. Enter on a channel column opens the
        /// channel picker only when more than one channel exists, because a single channel is
        /// filled in automatically. Enter on a stock column opens the stock picker except in
        /// Standard mode. Enter on a goods column opens the goods-number picker. Down on the last
        /// row appends a blank row with defaults.
        /// </summary>
        private void gridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                if ((this.gridView1.FocusedColumn.FieldName == "KSCustomer_ID" || this.gridView1.FocusedColumn.FieldName == "SellerNo") && this._CurrentState == EditStatus.Modify)
                {
                    if (DsKSCustomer.Tables[0].Rows.Count > 1) this.ShowForm(FormType.KSCustomer);
                    return;
                }
                if ((this.gridView1.FocusedColumn.FieldName == "StockName" || this.gridView1.FocusedColumn.FieldName == "StockID") && this._CurrentState == EditStatus.Modify)
                {
                    if (GlobalObject.VersionMode == VersionMode.Standard) return;
                    DataRow dr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                    if (dr == null) return;
                    this.ShowForm(FormType.CusTomerAndWarehouse);
                    return;
                }
                if ((this.gridView1.FocusedColumn.FieldName == "Goods_no" || this.gridView1.FocusedColumn.FieldName == "Goods_name") && this._CurrentState == EditStatus.Modify)
                {
                    DataRow dr = this.gridView1.GetDataRow(gridView1.FocusedRowHandle);
                    if (dr == null) return;
                    this.ShowForm(FormType.Goods);
                    return;
                }

            }
            if (e.KeyData == System.Windows.Forms.Keys.Down && this._CurrentState == EditStatus.Modify)
            {
                if (this.gridView1.IsLastRow)
                {
                    // AddNewRow alone leaves the new row pending in the view. Closing the editor
                    // and updating the current row commit it to the table, so GetDataRow at
                    // RowCount - 1 finds it.
                    this.gridView1.AddNewRow();
                    this.gridView1.CloseEditor();
                    this.gridView1.UpdateCurrentRow();
                    DataRow dr = this.gridView1.GetDataRow(this.gridView1.RowCount - 1);
                    if (dr != null)
                    {
                        // With exactly one permitted channel there is nothing to choose, so the
                        // new row takes that channel. In Standard mode the stock unit is the shop,
                        // with Type 1.
                        if (DsKSCustomer.Tables[0].Rows.Count == 1)
                        {
                            dr["KSCustomer_ID"] = ConvertService.ConvertToString(DsKSCustomer.Tables[0].Rows[0]["KSCustomer_ID"]);
                        }
                        if (GlobalObject.VersionMode==VersionMode.Standard)
                        {
                            dr["StockID"] = GlobalObject.ShopID;
                            dr["Type"] = 1;
                        }
                    }
                }
               
            }
        }
        /// <summary>
        /// Mouse counterpart of the Enter handling, but only for the channel and stock columns;
        /// double-clicking a goods column opens nothing.
        /// </summary>
        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            if ((this.gridView1.FocusedColumn.FieldName == "KSCustomer_ID" || this.gridView1.FocusedColumn.FieldName == "SellerNo") && this._CurrentState == EditStatus.Modify)
            {
                if (DsKSCustomer.Tables[0].Rows.Count > 1) this.ShowForm(FormType.KSCustomer);
                return;
            }
            if ((this.gridView1.FocusedColumn.FieldName == "StockName" || this.gridView1.FocusedColumn.FieldName == "StockID") && this._CurrentState == EditStatus.Modify)
            {
                if (GlobalObject.VersionMode == VersionMode.Standard) return;
                DataRow dr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                if (dr == null) return;
                this.ShowForm(FormType.CusTomerAndWarehouse);
                return;
            }
           
        }

        /// <summary>
        /// Numbers data rows from 1 in the indicator column: handle 0 shows 1 and handle 4 shows 5.
        /// Negative handles keep their default indicator text.
        /// </summary>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        /// <summary>
        /// Reacts only to BarCode edits. The editor is committed first so the DataRow holds the
        /// typed value. Once the key is complete, a duplicate barcode is cleared with a message.
        /// Otherwise the barcode is looked up for the current user, and its goods name, colour,
        /// inner length and size are copied into the row. An unknown barcode is cleared with a
        /// message.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();

            if (e.Column.FieldName == "BarCode")
            {
                DataRow focusDr = this.gridView1.GetDataRow(gridView1.FocusedRowHandle);
                // The duplicate check runs only when channel, type, stock and barcode are all
                // filled, because CheckInputRepetition compares all four.
                if (!string.IsNullOrEmpty(focusDr["KSCustomer_ID"].ToString()) &&
                    !string.IsNullOrEmpty(focusDr["Type"].ToString()) &&
                    !string.IsNullOrEmpty(focusDr["StockID"].ToString()) &&
                    !string.IsNullOrEmpty(focusDr["BarCode"].ToString()))
                {
                    if (CheckInputRepetition(focusDr))
                    {
                        BusinessCommon.ShowMessage("已存在相同的记录！", "提示");
                        focusDr["BarCode"] = DBNull.Value;
                        return;
                    }
                }
                // The lookup is skipped for a blank barcode, so clearing the cell leaves the goods
                // details copied earlier in place.
                if (focusDr != null && !string.IsNullOrEmpty(focusDr["BarCode"].ToString().Trim()))
                {
                    DataSet ds = KS2_StockOutOfSyncGoods.GetGoodsInfoByBarCode(focusDr["BarCode"].ToString().Trim(), GlobalObject.UserID).Result;
                    // When the lookup returns several records, only the first one is copied.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        focusDr["Goods_name"] = ds.Tables[0].Rows[0]["Goods_name"];
                        focusDr["ColorID"] = ds.Tables[0].Rows[0]["ColorID"];
                        // The lookup's Color column feeds the grid's ColorDesc column.
                        focusDr["ColorDesc"] = ds.Tables[0].Rows[0]["Color"];
                        focusDr["Long"] = ds.Tables[0].Rows[0]["Long"];
                        focusDr["Size"] = ds.Tables[0].Rows[0]["Size"];
                    }
                    else
                    {
                        BusinessCommon.ShowMessage("无效的条形码！", "提示");
                        focusDr["BarCode"] = DBNull.Value;
                    }
                }
            }




        }
      
        /// <summary>
        /// A right-click opens the select-all, invert and clear menu at the cursor. Every press
        /// also records the row handle under the pointer, which gridView1_MouseUp uses to tell a
        /// click on a data row from one on headers or empty space.
        /// </summary>
        private void girdView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenu1.ShowPopup(Control.MousePosition);
            }

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            info = ((DevExpress.XtraGrid.Views.Grid.GridView)gridView1).CalcHitInfo(new Point(e.X, e.Y));
            CurrentRowHandle = info.RowHandle;
        }
        #endregion

        /// <summary>
        /// Sets captions for the fifteen query columns, in matching order. It then hides Id and the
        /// numeric Type and locks every column that the pickers or the barcode lookup fill.
        /// Selected and BarCode stay editable, and BarCode is the only value typed directly. The
        /// bound table must contain all of these columns.
        /// </summary>
        private void devGridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            GenericCommon.GridViewSetCaption(this.gridView1, "", new string[]
				{
                 "Selected", 
                 "Id",
                 "KSCustomer_ID",
                 "SellerNo",
                 "Type",
                 "TypeName",
                 "StockID",
                 "StockName",
                 "Goods_no",
                 "Goods_name",
                 "ColorID",
                 "ColorDesc",
                 "Long",
                 "Size",
				 "BarCode"
				}, new string[]
				{
                    "选择",
                    "标识",                 
					"电商渠道编号",
					"电商渠道名称",
                    "存货单位类型",
                    "存货单位类型",
					"存货单位编号",
					"存货单位名称",
					"线下货号",
					"线下货品名称",
					"颜色编号",
					"颜色说明",
					"内长",
					"尺码",
					"条形码"
				});
            this.gridView1.Columns["Id"].Visible = false;
            this.gridView1.Columns["Type"].Visible = false;

            this.gridView1.Columns["KSCustomer_ID"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["SellerNo"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["TypeName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["StockID"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["StockName"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Goods_no"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Goods_name"].OptionsColumn.AllowEdit = false;

            this.gridView1.Columns["ColorID"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["ColorDesc"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Long"].OptionsColumn.AllowEdit = false;
            this.gridView1.Columns["Size"].OptionsColumn.AllowEdit = false;
            this.gridView1.BestFitColumns();
        }

       
        #region 按钮事件
        /// <summary>
        /// Builds the filter from the header controls plus the goods conditions held by bteGoods,
        /// replaces _DsMain with the result and rebinds the grid, which triggers the caption setup.
        /// Unsaved grid edits are dropped because the old DataSet is replaced. Cancel, Delete and
        /// Import rely on this to refresh.
        /// </summary>
        private void btnQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.OptionsBehavior.Editable = false;
            DataSet dsFilter = this.GetFilter();
            DataSet goodsFilter = bteGoods.GetData();
            DataSet ds = KS2_StockOutOfSyncGoods.FindOutOfSyncGoods(dsFilter,goodsFilter).Result;
            this._DsMain = ds;
            this.devGridControl1.DataSource = this._DsMain.Tables[0];
            this.SetControlState(EditStatus.Browse);
        }

        private void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // New needs a bound table with the query's schema before it can add a row, so a first
            // New without a prior query runs one.
            if (this._DsMain == null)
            {
                this.btnQuery_ItemClick(null, null);
            }
            this.gridView1.OptionsBehavior.Editable = true;
            this.gridView1.AddNewRow();
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            DataRow dr = this.gridView1.GetDataRow(this.gridView1.RowCount - 1);
            if (dr != null)
            {
                // Sets the same defaults as pressing Down on the last row. In Standard mode it
                // also fills the shop's display name and the 店铺 type caption.
                if (DsKSCustomer.Tables[0].Rows.Count == 1)
                {
                    dr["KSCustomer_ID"] = ConvertService.ConvertToString(DsKSCustomer.Tables[0].Rows[0]["KSCustomer_ID"]);
                }
                if (GlobalObject.VersionMode == VersionMode.Standard)
                {
                    dr["StockID"] = GlobalObject.ShopID;
                    dr["Type"] = 1;
                    dr["TypeName"] = "店铺";
                    dr["StockName"] = GlobalObject.ShopName;
                }
            }
            this.SetControlState(EditStatus.Modify);
        }

        /// <summary>
        /// Unlocks the existing rows for editing. With no rows shown it does nothing, and the form
        /// stays in Browse.
        /// </summary>
        private void btnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.RowCount == 0) return;
            this.gridView1.OptionsBehavior.Editable = true;
            this.SetControlState(EditStatus.Modify);
        }

        /// <summary>
        /// Deletes directly on the server, outside the Save cycle. After confirmation, with No as
        /// the default button, the ticked rows are reduced to their Ids and sent to
        /// DeleteByCondition, and the grid is then re-queried.
        /// </summary>
        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            if (_DsMain != null && _DsMain.Tables[0].Rows.Count > 0)
            {
                DataRow[] dArray = _DsMain.Tables[0].Select("Selected=1");
                if (dArray.Length != 0)
                {
                    if (XtraMessageBox.Show("是否删除选择行？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // CopyToDataTable copies the ticked rows, so DefaultView.ToTable can
                        // project them to distinct Ids; two rows with the same Id become one
                        // entry.
                        DataTable dtDelete = dArray.CopyToDataTable().DefaultView.ToTable("dtDelete", true, "Id");
                        KS2_StockOutOfSyncGoods.DeleteByCondition(dtDelete, GlobalObject.UserID);
                        this.btnQuery_ItemClick(null, null);
                    }
                }
                else
                {
                    BusinessCommon.ShowMessage("尚未选择要删除的数据！", "提示");
                }
            }
            else
            {
                BusinessCommon.ShowMessage("没有数据可删除！", "提示");
            }

        }

        /// <summary>
        ///  保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Saves only what changed since the last query or save. GetChanges returns null when
            // nothing changed, and in that case the form simply returns to Browse. Otherwise every
            // visible row must pass CheckBeforeSave before anything is sent.
            DataSet _DsUpdate = null;
            this.gridView1.CloseEditor();
            this.gridView1.UpdateCurrentRow();
            _DsUpdate = this._DsMain.GetChanges();
            if (_DsUpdate == null)
            {
                BusinessCommon.ShowMessage("您尚未修改任何数据！", "提示");
                this.gridView1.OptionsBehavior.Editable = false;
                this.SetControlState(EditStatus.Browse);
                return;
            }else if (!CheckBeforeSave())
            {
                return;
            }

            // Stored rows deleted in the grid are removed on the server by Id.
            DataTable dtDeleted = new DataView(_DsUpdate.Tables[0], "", "", DataViewRowState.Deleted).ToTable("dtDelete", true, "Id");
            // Deleted rows are captured first because DefaultView shows only current rows. This
            // copy keeps the five columns the server table needs, is named after that table and
            // replaces the original table in the change set. Deletions go out before Save, which
            // is called with mode 1; the import path uses mode 2.
            DataTable dt = _DsUpdate.Tables[0].DefaultView.ToTable("KS2_StockOutOfSyncGoods", false, "Id", "KSCustomer_ID", "Type", "StockID", "BarCode");
            _DsUpdate.Tables.RemoveAt(0);
            _DsUpdate.Tables.Add(dt);
            if (dtDeleted.Rows.Count > 0) KS2_StockOutOfSyncGoods.DeleteByCondition(dtDeleted, GlobalObject.UserID);
            KS2_StockOutOfSyncGoods.Save(_DsUpdate,GlobalObject.UserID,1);
            // Accepting changes clears the row states, so a second Save with no further edits
            // reports that nothing changed instead of resending the rows.
            if (_DsMain != null) _DsMain.AcceptChanges();
            BusinessCommon.ShowMessage("保存成功！", "提示");
            this.gridView1.OptionsBehavior.Editable = false;
            this.SetControlState(EditStatus.Browse);

        }

        /// <summary>
        /// 撤销 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Discarding works by re-querying, which replaces _DsMain and resets the toolbar to
            // Browse. Answering No keeps the edits and the Modify state.
            if (XtraMessageBox.Show("数据未保存，是否放弃？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                this.btnQuery_ItemClick(null, null);
            }
        }
        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Imports rows from a spreadsheet (.xls or .xlsx) or a text file whose header row
            // holds the four required captions. Each row is validated, and failures collect in an
            // added error column. If any occur, the annotated table is shown and nothing is saved.
            // A missing required value aborts the whole import with a message naming the row. Only
            // a file with no failures reaches Save, as one batch in mode 2.
            int iErr = 0;
            FormImport frm = new FormImport("KS2_StockOutOfSyncGoods", "KS2_StockOutOfSyncGoods.xls", "按存货单位不同步款设置导入模板");
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string selectFileName = frm.SelectFileName;
            string strFormat = frm.FormatString;
            int importType = frm.ImportType;
            // dtValue collects the rows that passed validation, in the server's shape with Type as
            // 1 or 2. It also serves as the index for the in-file duplicate check.
            DataTable dtValue = new DataTable();
            dtValue.Columns.Add("KSCustomer_ID", typeof(string));
            dtValue.Columns.Add("BarCode", typeof(string));
            dtValue.Columns.Add("StockID", typeof(string));
            dtValue.Columns.Add("Type", typeof(int));

            // Lets the UI repaint after the import dialog closes and before the file is read.
            Application.DoEvents();
            DataTable dt;
            if (selectFileName.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) || selectFileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
            {
                dt = BusinessCommon.GetSheetData(selectFileName, strFormat);
            }
            else
            {
                dt = BusinessCommon.GetTxtData(selectFileName, strFormat);
            }
            // A null table means the reader found nothing usable, which the message attributes to
            // a missing header row.
            if (dt == null)
            {
                BusinessCommon.ShowMessage("没有读取到数据，数据第一行必须是字段名称，请检查！", "提示");
            }
            else if (dt.Rows.Count == 0 || dt.Columns.Count == 0)
            {
                BusinessCommon.ShowMessage("没有数据导入，请检查！", "提示");
            }
            else
            {
                Dictionary<string, int> dictionary = new Dictionary<string, int>();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    string columnName = dt.Columns[i].ColumnName;
                    // Each condition is true exactly when the column name equals one of the four
                    // required captions, so only those are mapped. A repeated caption keeps its
                    // first index.
                    if ((!(columnName != "电商渠道编号") || !(columnName != "存货单位类型") || !(columnName != "存货单位编号") || !(columnName != "条形码")))
                    {
                        if (!dictionary.Keys.Contains(columnName))
                        {
                            dictionary.Add(columnName, i);
                        }
                    }
                }
                // Fewer than four mapped captions means at least one is missing. Each missing
                // caption is appended followed by 、, and the Substring drops the final separator.
                // With only 条形码 missing, the message ends in [条形码].
                if (dictionary.Count < 4)
                {
                    string strPromptLose = "文件中缺少字段:";
                    if (!dictionary.Keys.Contains("电商渠道编号"))
                        strPromptLose += "[电商渠道编号]、";
                    if (!dictionary.Keys.Contains("存货单位类型"))
                        strPromptLose += "[存货单位类型]、";
                    if (!dictionary.Keys.Contains("存货单位编号"))
                        strPromptLose += "[存货单位编号]、";
                    if (!dictionary.Keys.Contains("条形码"))
                        strPromptLose += "[条形码]、";
                    BusinessCommon.ShowMessage(strPromptLose.Substring(0, strPromptLose.Length - 1), "提示");
                    return;
                }
                // From here the try/finally always closes the waiting form and re-queries the grid
                // on exit. That includes the early returns for empty values and the return after
                // the error report.
                FormWaiting formWaiting = new FormWaiting();
                formWaiting.Show();
                try
                {
                    formWaiting.ProgressBarLength = dt.Rows.Count;
                    dt.Columns.Add("出错原因", typeof(string));

                    string strKSCustomer_ID = "";
                    string strStockType = "";
                    string strStockID = "";
                    string strBarCode = "";
                    string strReason = string.Empty;
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        strReason = string.Empty;
                        strKSCustomer_ID = dt.Rows[j]["电商渠道编号"].ToString();
                        strStockType = dt.Rows[j]["存货单位类型"].ToString();
                        strStockID = dt.Rows[j]["存货单位编号"].ToString();
                        strBarCode = dt.Rows[j]["条形码"].ToString();

                        if (string.IsNullOrEmpty(strKSCustomer_ID) && string.IsNullOrEmpty(strStockType) && string.IsNullOrEmpty(strStockID) && string.IsNullOrEmpty(strBarCode))
                        {
                            //如果四列均为空，将此行略过
                            formWaiting.SetProgressValue();
                            continue;
                        }

                        // Empty required values stop the import at once rather than being
                        // collected. The message counts data rows from 1.
                        if (string.IsNullOrEmpty(strKSCustomer_ID))
                        {
                            BusinessCommon.ShowMessage(string.Format("第{0}行电商渠道编号为空", j + 1), "提示");
                            return;
                        }
                        else if (!KS2_Commons.ExistTableColumnValue("KS2_Customer", "KSCustomer_ID", strKSCustomer_ID) ||   DsKSCustomer.Tables[0].Select("KSCustomer_ID='" + strKSCustomer_ID + "'").Length==0)
                        {
                            strReason += "电商渠道编号不存在或者已停用;";
                        }
                        // Only non-Standard mode reads stock type and unit from the file. The unit
                        // must appear in _DsStock with the same type caption, so a shop's code
                        // given as 仓库 is rejected.
                        if (GlobalObject.VersionMode != VersionMode.Standard)
                        {
                            if (string.IsNullOrEmpty(strStockType))
                            {
                                BusinessCommon.ShowMessage(string.Format("第{0}行存货单位类型为空", j + 1), "提示");
                                return;
                            }
                            else if (strStockType != "店铺" && strStockType != "仓库")
                            {
                                BusinessCommon.ShowMessage(string.Format("第{0}行存货单位类型的值无效", j + 1), "提示");
                                return;
                            }
                             if (string.IsNullOrEmpty(strStockID))
                            {
                                BusinessCommon.ShowMessage(string.Format("第{0}行存货单位编号为空", j + 1), "提示");
                                return;
                            }
                            else if (_DsStock.Tables[0].Select("StockID='" + strStockID + "' AND StockType='" + strStockType + "'").Length == 0)
                            {
                                strReason += "存货单位编号无效或无权限;";
                            }
                        }
                        else
                        {
                            // In Standard mode the file's stock columns are ignored, and every row
                            // goes to the current shop.
                            strStockID = GlobalObject.ShopID;
                            strStockType = "店铺";
                        }

                        if (string.IsNullOrEmpty(strBarCode))
                        {
                            BusinessCommon.ShowMessage(string.Format("第{0}行条形码为空", j + 1), "提示");
                            return;
                        }else if (!KS2_Commons.ExistTableColumnValue("BarCode", "BarCode", strBarCode))
                        {
                            strReason += "条形码不存在;";
                        }

                        // The stored-record check passes the key columns and their values as
                        // matching comma-joined lists. For channel A1, barcode B2, stock S3 and
                        // type 店铺, the value string is A1,B2,S3,1.
                        if (KS2_Commons.ExistTableColumnValue("KS2_StockOutOfSyncGoods", "KSCustomer_ID,BarCode,StockID,Type", strKSCustomer_ID + "," + strBarCode + "," + strStockID + "," + (strStockType == "店铺" ? "1" : "2")))
                        {
                            strReason += "该行记录已存在;";
                        }
                        if (!string.IsNullOrEmpty(strReason))
                        {
                            dt.Rows[j]["出错原因"] = strReason;
                            iErr++;
                            formWaiting.SetProgressValue();
                            continue;
                        }

                        // After the first failure, later rows are still validated so the report
                        // lists every problem. They are no longer added to dtValue, since nothing
                        // will be saved.
                        if (iErr > 0)
                        {
                            formWaiting.SetProgressValue();
                            continue;
                        }
                        //数据重复性验证
                        if (dtValue.Select(string.Format("KSCustomer_ID='{0}' AND BarCode='{1}' AND StockID='{2}' AND Type='{3}'", strKSCustomer_ID, strBarCode, strStockID, strStockType == "店铺" ? 1 : 2)).Length > 0)
                        {
                            // Only earlier accepted rows are in dtValue, so the first occurrence
                            // of a key is kept and each later copy in the file is marked.
                            dt.Rows[j]["出错原因"] = "该行记录与文件中其他行数据重复;";
                            iErr++;
                            formWaiting.SetProgressValue();
                            continue;
                        }

                        DataRow newDr = dtValue.NewRow();
                        dtValue.Rows.Add(newDr);
                        newDr["KSCustomer_ID"] = strKSCustomer_ID;
                        newDr["BarCode"] = strBarCode;
                        newDr["StockID"] = strStockID;
                        newDr["Type"] = strStockType == "店铺" ? 1 : 2;
                        formWaiting.SetProgressValue();

                    }
                    // Any failure shows the whole file with its 出错原因 column and returns without
                    // saving; the finally block still re-queries.
                    if (iErr > 0)
                    {
                        FormImportError formErr = new FormImportError(dt);
                        formErr.ShowDialog();
                        return;
                    }

                    DataSet ds = new DataSet();
                    ds.Tables.Add(dtValue);

                    KS2_StockOutOfSyncGoods.Save(ds,GlobalObject.UserID, 2);

                    BusinessCommon.ShowMessage("导入成功", "提示");
                    // On success the grid is queried here and then again by the finally block.
                    btnQuery_ItemClick(null, null);
                }
                catch (System.Exception exc)
                {
                    // Server or file errors appear as a message, nothing after the failing call
                    // runs, and the finally block still closes the waiting form.
                    BusinessCommon.ShowMessage(exc.Message, "提示");
                }
                finally
                {
                    if (formWaiting != null)
                    {
                        formWaiting.Close();
                        btnQuery_ItemClick(null, null);
                    }
                }
            }
        }

       

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Confirmation is asked only outside Browse, where unsaved grid edits may exist.
            // Answering No keeps the form open.
            if (this._CurrentState != EditStatus.Browse)
            {
                if (XtraMessageBox.Show("数据未保存，是否退出？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    base.Close();
                    return;
                }
                return;
            }
            base.Close();
        }

        /// <summary>
        /// 全选 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mode 1 ticks every visible row.
            GridViewSelect(1);
        }

        /// <summary>
        /// 全取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnCancelAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mode 0 clears every visible row.
            GridViewSelect(0);
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barBtnReverseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Mode 2 inverts each visible row's tick.
            GridViewSelect(2);
        }
        /// <summary>
        /// Toggles Selected when the focused cell is in the Selected column and the last press
        /// landed on a data row.
        /// </summary>
        private void gridView1_MouseUp(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            int index = gv.FocusedRowHandle;
            if (index > -1 && CurrentRowHandle > -1)
            {
                DataRow dr = gv.GetDataRow(index);
                if (dr != null)
                {
                    if (gv.FocusedColumn.FieldName == "Selected")
                    {
                        // A null Selected value is left alone, so a row whose tick was never set
                        // does not change on a click.
                        if(dr["Selected"] != DBNull.Value)
                        {
                            if(Convert.ToBoolean(dr["Selected"] ))
                            {
                                gv.SetRowCellValue(index, "Selected", "False");
                            }else{
                                gv.SetRowCellValue(index, "Selected", "True");
                            }
                        }
                 
                    }
                }
            }
            // With several cells selected under the grid's cell multi-select, every row returned
            // by GetSelectedRows is ticked, in whichever column the selection lies. Dragging over
            // rows therefore ticks them all.
            if (gv.SelectedRowsCount > 1)
            {
                int[] selectedRows = gv.GetSelectedRows();
                for (int i = 0; i < selectedRows.Length; i++)
                {
                    gv.SetRowCellValue(selectedRows[i], "Selected", "True");
                }
            }
        }
        #endregion

        #region 自定义方法


        /// <summary>
        /// 获得查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet GetFilter()
        {
            // Builds the server filter from the header controls, and empty text boxes add nothing.
            // Goods_No is the exception: it is always added with whatever bteGoods shows. The
            // channel filter is decided by the displayed text but takes its value from the
            // picker's stored value.
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataTable dtCondition = dsFilter.Tables[0];
            if (!string.IsNullOrEmpty(this.selectKSCustomer.Text.Trim()))
            {
                BusinessCommon.AddFilter("KSCustomer_ID", selectKSCustomer.Value.Trim(), dtCondition);
            }
            if (!string.IsNullOrEmpty(this.txtBarCode.Text.Trim()))
            {
                BusinessCommon.AddFilter("BarCode", this.txtBarCode.Text.Trim(), dtCondition);
            }
            BusinessCommon.AddFilter("Goods_No", this.bteGoods.Text.Trim(), dtCondition);
            if (!string.IsNullOrEmpty(this.txtGoodsName.Text.Trim()))
            {
                BusinessCommon.AddFilter("GoodsName", this.txtGoodsName.Text.Trim(), dtCondition);
            }
            // Standard mode always restricts the query to the shop with Type 1. Otherwise a stock
            // filter applies only when a stock unit is picked, and its StockType caption maps to
            // Type 1 for 店铺 and 2 for anything else.
            if (GlobalObject.VersionMode == VersionMode.Standard)
            {
                BusinessCommon.AddFilter("Type", 1, 1, dtCondition);
                BusinessCommon.AddFilter("StockID", GlobalObject.ShopID, 1, dtCondition);
            }else if (!string.IsNullOrEmpty(selectStockID.Value) && selectStockID.CurrentRow!=null)
            {
                string stockType = selectStockID.CurrentRow["StockType"].ToString();
                if (stockType == "店铺")
                {
                    BusinessCommon.AddFilter("Type", 1, 1, dtCondition);
                }
                else
                {
                    BusinessCommon.AddFilter("Type", 2, 1, dtCondition);
                }
                
                BusinessCommon.AddFilter("StockID", selectStockID.CurrentRow["StockID"].ToString(), 1, dtCondition);
            }
            return dsFilter;
        }
        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="editStatus">窗体状态</param>
        private void SetControlState(EditStatus editStatus)
        {
            // Browse enables the query, new, modify, delete and import buttons and disables save
            // and cancel; Modify and New reverse that. Each caller sets the grid's Editable flag
            // separately. The stored state decides whether pickers open in the key and
            // double-click handlers and whether exit asks for confirmation.
            bool b = false;
            switch (editStatus)
            {
                case EditStatus.Browse:
                    b = true;
                    break;
                case EditStatus.Modify:
                    b = false;
                    break;
                case EditStatus.New:
                    b = false;
                    break;
            }
            this.btnImport.Enabled = b;
            this.btnQuery.Enabled = b;
            this.btnNew.Enabled = b;
            this.btnModify.Enabled = b;
            this.btnDelete.Enabled = b;
            this.btnSave.Enabled = !b;
            this.btnCancel.Enabled = !b;
            this._CurrentState = editStatus;
        }
        /// <summary>
        /// 保存前检验
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            // Checks each visible row in order and stops at the first gap, focusing the offending
            // cell. Type must be the text 1 or 2. Any other value, blank included, fails with the
            // empty-type message.
            string strStockType = "";
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                DataRow dr = this.gridView1.GetDataRow(i);
                if (Convert.ToString(dr["KSCustomer_ID"]).Trim() == "")
                {
                    BusinessCommon.ShowMessage("电商渠道编号不能为空！", "提示");
                    this.gridView1.FocusedRowHandle = i;
                    this.gridView1.FocusedColumn = gridView1.Columns["KSCustomer_ID"];
                    return false;
                }

                strStockType = Convert.ToString(dr["Type"]).Trim();
                if (strStockType == "" || (strStockType != "1" && strStockType != "2"))
                {
                    BusinessCommon.ShowMessage("存货单位类型不能为空！", "提示");
                    this.gridView1.FocusedRowHandle = i;
                    this.gridView1.FocusedColumn = gridView1.Columns["Type"];
                    return false;
                }
                if (Convert.ToString(dr["StockID"]).Trim()== "")
                {
                    BusinessCommon.ShowMessage("存货单位编号不能为空！", "提示");
                    this.gridView1.FocusedRowHandle = i;
                    this.gridView1.FocusedColumn = gridView1.Columns["StockID"];
                    return false;
                }

                if (Convert.ToString(dr["BarCode"]).Trim() == "")
                {
                    BusinessCommon.ShowMessage("条形码不能为空！", "提示");
                    this.gridView1.FocusedRowHandle = i;
                    this.gridView1.FocusedColumn = gridView1.Columns["BarCode"];
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 显示form
        /// </summary>
        /// <param name="formType"></param>
        private void ShowForm(FormType formType)
        {
            
            // Opens a modal picker and writes the choice into the focused row. The channel and
            // stock cases overwrite their fields and then, once the key is complete, undo the pick
            // if it duplicates another row or a stored record. The goods case instead expands the
            // chosen goods numbers into one new row per barcode and removes the focused row.
            DataRow focusDr = null;
            SelectForm selectForm = new SelectForm();
            switch (formType)
            {
                case FormType.KSCustomer:
                    selectForm.FilterFieldID = "KSCustomer_ID";
                    selectForm.FilterTagID = "电商渠道编号";
                    selectForm.FilterValueID = "";
                    selectForm.FilterTable = DsKSCustomer.Tables[0];
                    selectForm.FieldCaptionList = new string[] { "电商渠道编号", "电商渠道名称" };
                    selectForm.FieldList = new string[] { "KSCustomer_ID", "SellerNo" };
                    if (selectForm.ShowDialog() == DialogResult.OK)
                    {
                        DataRow drSelctReturn = selectForm.DataRowReturn;
                        focusDr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                        if (drSelctReturn != null && focusDr != null)
                        {
                            focusDr["KSCustomer_ID"] = drSelctReturn["KSCustomer_ID"];
                            focusDr["SellerNo"] = drSelctReturn["SellerNo"];
                            if (!string.IsNullOrEmpty(focusDr["KSCustomer_ID"].ToString()) &&
                                !string.IsNullOrEmpty(focusDr["Type"].ToString()) &&
                                !string.IsNullOrEmpty(focusDr["StockID"].ToString()) &&
                                !string.IsNullOrEmpty(focusDr["BarCode"].ToString()))
                            {
                                //验证是否重复
                                if (CheckInputRepetition(focusDr))
                                {
                                    BusinessCommon.ShowMessage("已存在相同的记录！", "提示");
                                    // On a duplicate only the channel fields are cleared; stock
                                    // and barcode stay, so another channel can be picked.
                                    focusDr["KSCustomer_ID"] = DBNull.Value;
                                    focusDr["SellerNo"] = DBNull.Value;
                                    return;
                                }
                            }
                        }

                    }
                    break;
                case FormType.CusTomerAndWarehouse:
                    focusDr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                    // A row without a channel gets the full permitted stock list. A row with a
                    // channel gets only the stock units the server links to that channel.
                    if (focusDr == null || focusDr["KSCustomer_ID"] == null || string.IsNullOrEmpty(focusDr["KSCustomer_ID"].ToString()))
                    {
                        selectForm.FilterTable = _DsStock.Tables[0];
                    }
                    else
                    {
                        DataSet dsFilter = BusinessCommon.GetFilterDataSet();
                        DataTable dtCondition = dsFilter.Tables[0];
                        BusinessCommon.AddFilter("KSCustomer_ID", focusDr["KSCustomer_ID"].ToString(), dtCondition);
                        selectForm.FilterTable = KS2_StockOutOfSyncGoods.FindStockData(dsFilter).Result.Tables[0];
                    }
                    selectForm.FilterFieldID = "StockID";
                    selectForm.FilterTagID = "存货单位编号";
                    selectForm.FilterValueID = "";
                    selectForm.FieldCaptionList = new string[] { "存货单位编号", "存货单位名称", "存货单位类型" };
                    selectForm.FieldList = new string[] { "StockID", "StockName", "StockType" };
                    if (selectForm.ShowDialog() == DialogResult.OK)
                    {
                        DataRow drSelctReturn = selectForm.DataRowReturn;
                        if (drSelctReturn != null && focusDr != null)
                        {
                            focusDr["StockID"] = drSelctReturn["StockID"];
                            focusDr["StockName"] = drSelctReturn["StockName"];
                            // Any StockType caption other than 店铺 maps to Type 2 with the 仓库
                            // caption.
                            if (drSelctReturn["StockType"].ToString() == "店铺")
                            {
                                focusDr["Type"] = 1;
                                focusDr["TypeName"] = "店铺";
                            }
                            else
                            {
                                focusDr["Type"] = 2;
                                focusDr["TypeName"] = "仓库";
                            }

                            if (!string.IsNullOrEmpty(focusDr["KSCustomer_ID"].ToString()) &&
                                !string.IsNullOrEmpty(focusDr["Type"].ToString()) &&
                                !string.IsNullOrEmpty(focusDr["StockID"].ToString()) &&
                                !string.IsNullOrEmpty(focusDr["BarCode"].ToString()))
                            {
                                //验证是否重复
                                if (CheckInputRepetition(focusDr))
                                {
                                    BusinessCommon.ShowMessage("已存在相同的记录！", "提示");
                                    // Only StockID and StockName are cleared on a duplicate; Type
                                    // and TypeName keep the values from the rejected pick.
                                    focusDr["StockID"] = DBNull.Value;
                                    focusDr["StockName"] = DBNull.Value;
                                    return;
                                }
                            }
                        }
                    }
                    break;
                case FormType.Goods:
                    //弹出货号选择窗体查询货号,然后填充至此处的表格中
                    focusDr = this.gridView1.GetDataRow(this.gridView1.FocusedRowHandle);
                    // The focused row's channel and stock values are captured before the dialog
                    // opens, because each generated row copies them and the focused row is deleted
                    // later.
                    string sellerNo = ConvertService.ConvertToString(focusDr["SellerNo"]);
                    string stockType = ConvertService.ConvertToString(focusDr["TypeName"]);
                    string stockName = ConvertService.ConvertToString(focusDr["StockName"]);
                    string kSCustomer_ID = ConvertService.ConvertToString(focusDr["KSCustomer_ID"]);
                    string stockID = ConvertService.ConvertToString(focusDr["StockID"]);
                    string type = ConvertService.ConvertToString(focusDr["Type"]);
                    if (fsSelectGoodsNo.ShowDialog() != DialogResult.OK) return;
                    DataTable dtGoodsNo = null;
                    // The selector reports several goods numbers as a second table in
                    // QueryCondition. A single number appears instead as the goods_no entry of the
                    // first table and is wrapped into a one-row table with the same Goods_No
                    // column.
                    if (fsSelectGoodsNo.QueryCondition.Tables.Count >= 2)
                    {
                        dtGoodsNo = fsSelectGoodsNo.QueryCondition.Tables[1];
                    }
                    else if (fsSelectGoodsNo.QueryCondition.Tables[0].Select("ID='goods_no'").Length != 0)
                    {
                        string goodsNo = ConvertService.ConvertToString(fsSelectGoodsNo.QueryCondition.Tables[0].Select("ID='goods_no'")[0]["Data"]).Trim();
                        if (!string.IsNullOrEmpty(goodsNo))
                        {
                            dtGoodsNo = new DataTable();
                            dtGoodsNo.Columns.Add("Goods_No", typeof(string));
                            dtGoodsNo.Rows.Add(new object[] { goodsNo });
                        }
                    }
                    if (dtGoodsNo == null || dtGoodsNo.Rows.Count <= 0) return;
                    bool rowDeleted = false;
                    foreach (DataRow dr in dtGoodsNo.Rows)
                    {
                        string goodsno = ConvertService.ConvertToString(dr["Goods_No"]);
                        // A blank goods number ends the whole expansion, and rows already added
                        // for earlier numbers stay in place.
                        if (string.IsNullOrEmpty(goodsno)) return;
                        DataSet dsBarcode = BusinessCommon.GetFilterDataSet();
                        DataTable dtBarcode = dsBarcode.Tables[0];
                        BusinessCommon.AddFilter("Goods_no", goodsno, 1, dtBarcode);
                        DataTable dtBarCode = BarCode.Find(dsBarcode);
                        if (dtBarCode != null && dtBarCode.Rows.Count > 0)
                        {
                            foreach (DataRow drBarCode in dtBarCode.Rows)
                            {
                                // A barcode already present for this channel, stock and type gets
                                // no second row; the existing row is ticked instead.
                                DataRow[] foundRows = _DsMain.Tables[0].Select(string.Format("KSCustomer_ID='{0}' AND StockID='{1}' AND Type='{2}' AND BarCode='{3}'", kSCustomer_ID, stockID,type,ConvertService.ConvertToString(drBarCode["BarCode"])));
                                if (foundRows.Length == 0)
                                {
                                    DataRow newRow = _DsMain.Tables[0].NewRow();
                                    newRow["Selected"] = true;
                                    newRow["Id"] = DBNull.Value;
                                    newRow["KSCustomer_ID"] = kSCustomer_ID;
                                    newRow["SellerNo"] = sellerNo;
                                    if(string.IsNullOrEmpty(type))
                                        newRow["Type"] = DBNull.Value;
                                    else
                                        newRow["Type"] =type;
                                    newRow["TypeName"] = stockType;
                                    newRow["StockID"] = stockID;
                                    newRow["StockName"] = stockName;
                                    newRow["Goods_no"] = goodsno;
                                    newRow["Goods_name"] = ConvertService.ConvertToString(drBarCode["Goods_name"]);
                                    newRow["ColorID"] = ConvertService.ConvertToString(drBarCode["ColorID"]);
                                    newRow["ColorDesc"] =ConvertService.ConvertToString( drBarCode["Color"]);
                                    newRow["Long"] = ConvertService.ConvertToString(drBarCode["Long"]);
                                    newRow["Size"] = ConvertService.ConvertToString(drBarCode["Size"]);
                                    newRow["BarCode"] = ConvertService.ConvertToString(drBarCode["BarCode"]);


                                    // No table row matches the key at this point, so only the
                                    // stored-record lookup inside CheckInputRepetition can reject
                                    // the new row. A rejected barcode is skipped without a
                                    // message.
                                    if (!CheckInputRepetition(newRow))
                                    {
                                        _DsMain.Tables[0].Rows.Add(newRow);
                                    }
                                  
                                }
                                else
                                {
                                    foundRows[0]["Selected"] = true;
                                }
                            }
                            //删除原表格中该行
                            if (!rowDeleted)
                            {
                                // The focused row is removed once, after the first goods number
                                // that yields barcodes. If no number yields any, it stays.
                                this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                                rowDeleted = true;
                            }
                        }
                        
                    }


                    break;
            }
        }
        /// <summary>
        /// 验证录入重复性
        /// </summary>
        /// <param name="focusDr"></param>
        /// <returns></returns>
        private bool CheckInputRepetition(DataRow focusDr)
        {
            // Returns true when the row's channel, type, stock and barcode match another row in
            // _DsMain, or a stored record with a different Id. The in-grid count must exceed 1
            // because the row itself is in the table: two rows with channel A, type 1, stock S and
            // barcode B give a count of 2.
            if (
                !string.IsNullOrEmpty(ConvertService.ConvertToString(focusDr["KSCustomer_ID"])) &&
                    !string.IsNullOrEmpty(ConvertService.ConvertToString(focusDr["Type"])) &&
                    !string.IsNullOrEmpty(ConvertService.ConvertToString(focusDr["StockID"])) &&
                    !string.IsNullOrEmpty(ConvertService.ConvertToString(focusDr["BarCode"]))
                )
            {
                //验证行之间重复情况
                if (_DsMain.Tables[0].Select(string.Format("KSCustomer_ID='{0}' AND Type='{1}' AND StockID='{2}' AND BarCode='{3}'", ConvertService.ConvertToString(focusDr["KSCustomer_ID"]), ConvertService.ConvertToString(focusDr["Type"]), ConvertService.ConvertToString(focusDr["StockID"]), ConvertService.ConvertToString(focusDr["BarCode"]))).Length > 1)
                {
                    return true;
                }
            }
         
            // The server lookup returns the Id of a stored record with the same four values. A new
            // row has an empty Id, so any match counts as a duplicate, while a stored row whose
            // key is unchanged finds its own Id and passes.
            DataSet ds = KS2_Commons.GetCustomTableColumns("KS2_StockOutOfSyncGoods", "KSCustomer_ID,Type,StockID,BarCode", string.Format("{0},{1},{2},{3}",
                                  focusDr["KSCustomer_ID"].ToString(),focusDr["Type"].ToString(),focusDr["StockID"].ToString(),focusDr["BarCode"].ToString()), "Id").Result;
            //验证已记录中是否会重复
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0]["Id"].ToString() != focusDr["Id"].ToString())
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 全选、全消、反选
        /// </summary>
        /// <param name="value"></param>
        private void GridViewSelect(int value)
        {
            // Commits pending edits, then walks the visible rows. Mode 2 inverts through the grid
            // and treats a blank Selected as unticked, so that row becomes ticked. Modes 0 and 1
            // write the number straight into the DataRow, which Delete later filters with
            // Selected=1.
            if (gridView1 != null)
            {
                gridView1.CloseEditor();
                gridView1.UpdateCurrentRow();
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    DataRow dr = gridView1.GetDataRow(i);
                    if (value == 2)
                    {
                        if (Convert.ToString(dr["Selected"]).Trim() != "" && Convert.ToBoolean(dr["Selected"]))
                        {
                            gridView1.SetRowCellValue(i, "Selected", "False");
                        }
                        else
                        {
                            gridView1.SetRowCellValue(i, "Selected", "True");
                        }
                    }
                    else
                    {
                        dr["Selected"] = value;
                    }
                }
            }
        }

        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Owns the designer components created with it, the bar manager and popup menu among them,
        /// and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Torvoza.Controls.DevGridControl devGridControl1;
        /// <summary>
        /// Configured for multi-cell selection, which gridView1_MouseUp uses to tick several rows
        /// at once.
        /// </summary>
        private Torvoza.Controls.DevGridView gridView1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnQuery;
        private DevExpress.XtraBars.BarButtonItem btnNew;
        private DevExpress.XtraBars.BarButtonItem btnModify;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// Channel filter. Its Value holds a KSCustomer_ID, feeds GetFilter and also narrows the
        /// stock picker list.
        /// </summary>
        private Torvoza.Controls.SelectControl selectKSCustomer;
        private System.Windows.Forms.Label lbKSCustomer;
        private System.Windows.Forms.Label lbBarCode;
        private DevExpress.XtraEditors.TextEdit txtBarCode;
        private System.Windows.Forms.Label lbGoodsNo;
        private System.Windows.Forms.Label lbStockID;
        private System.Windows.Forms.Label lbGoodsName;
        private DevExpress.XtraEditors.TextEdit txtGoodsName;
        /// <summary>
        /// Stock filter. In non-Standard mode GetFilter reads StockID and StockType from its
        /// CurrentRow.
        /// </summary>
        private Torvoza.Controls.SelectControl selectStockID;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        /// <summary>
        /// Right-click menu holding select all, invert and clear, shown from girdView1_MouseDown.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barBtnSelectAll;
        private DevExpress.XtraBars.BarButtonItem barBtnCancelAll;
        private DevExpress.XtraBars.BarButtonItem barBtnReverseAll;
        /// <summary>
        /// Goods condition box backed by fsSelectGoodsNo. Its GetData result goes to the query, and
        /// its text becomes the Goods_No filter.
        /// </summary>
        private Torvoza.Eip.Controls.ButtonEditSelect bteGoods;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the bar manager and popup menu that were
            // constructed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the filter panel, toolbar, grid and popup menu, and wires the
        /// toolbar and menu click handlers; grid and picker events are wired in the Load handler
        /// instead. The filter panel row is fixed at 80 pixels, and the grid takes the remaining
        /// height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockOutOfSyncGoods));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnModify = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barBtnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCancelAll = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnReverseAll = new DevExpress.XtraBars.BarButtonItem();
            this.selectKSCustomer = new Torvoza.Controls.SelectControl();
            this.lbKSCustomer = new System.Windows.Forms.Label();
            this.txtBarCode = new DevExpress.XtraEditors.TextEdit();
            this.lbGoodsNo = new System.Windows.Forms.Label();
            this.lbStockID = new System.Windows.Forms.Label();
            this.lbGoodsName = new System.Windows.Forms.Label();
            this.txtGoodsName = new DevExpress.XtraEditors.TextEdit();
            this.selectStockID = new Torvoza.Controls.SelectControl();
            this.lbBarCode = new System.Windows.Forms.Label();
            this.devGridControl1 = new Torvoza.Controls.DevGridControl();
            this.gridView1 = new Torvoza.Controls.DevGridView();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bteGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectKSCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectStockID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.devGridControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(808, 289);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(802, 74);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "查询条件";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.bteGoods, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.selectKSCustomer, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbKSCustomer, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtBarCode, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbGoodsNo, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbStockID, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbGoodsName, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtGoodsName, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.selectStockID, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbBarCode, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(2, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(798, 50);
            this.tableLayoutPanel2.TabIndex = 0;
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
            this.btnQuery,
            this.btnNew,
            this.btnModify,
            this.btnDelete,
            this.btnSave,
            this.btnCancel,
            this.btnExit,
            this.btnImport,
            this.barBtnSelectAll,
            this.barBtnCancelAll,
            this.barBtnReverseAll});
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNew, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnModify, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnImport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // btnQuery
            // 
            this.btnQuery.Caption = "查询";
            this.btnQuery.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQuery.Glyph")));
            this.btnQuery.Id = 0;
            this.btnQuery.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQuery.LargeGlyph")));
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuery_ItemClick);
            // 
            // btnNew
            // 
            this.btnNew.Caption = "新增(&N)";
            this.btnNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNew.Glyph")));
            this.btnNew.Id = 1;
            this.btnNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnNew.LargeGlyph")));
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnModify
            // 
            this.btnModify.Caption = "修改(&M)";
            this.btnModify.Glyph = ((System.Drawing.Image)(resources.GetObject("btnModify.Glyph")));
            this.btnModify.Id = 2;
            this.btnModify.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnModify.LargeGlyph")));
            this.btnModify.Name = "btnModify";
            this.btnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModify_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除(&D)";
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 3;
            this.btnDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.LargeGlyph")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存(&S)";
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 4;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "撤消(&C)";
            this.btnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.Glyph")));
            this.btnCancel.Id = 5;
            this.btnCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCancel.LargeGlyph")));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "导入(&I)";
            this.btnImport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImport.Glyph")));
            this.btnImport.Id = 6;
            this.btnImport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnImport.LargeGlyph")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "关闭(&X)";
            this.btnExit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExit.Glyph")));
            this.btnExit.Id = 7;
            this.btnExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExit.LargeGlyph")));
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(808, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 320);
            this.barDockControlBottom.Size = new System.Drawing.Size(808, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 289);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(808, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 289);
            // 
            // barBtnSelectAll
            // 
            this.barBtnSelectAll.Caption = "全选";
            this.barBtnSelectAll.Id = 3;
            this.barBtnSelectAll.Name = "barBtnSelectAll";
            this.barBtnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSelectAll_ItemClick);
            // 
            // barBtnCancelAll
            // 
            this.barBtnCancelAll.Caption = "全取消";
            this.barBtnCancelAll.Id = 4;
            this.barBtnCancelAll.Name = "barBtnCancelAll";
            this.barBtnCancelAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCancelAll_ItemClick);
            // 
            // barBtnReverseAll
            // 
            this.barBtnReverseAll.Caption = "全反选";
            this.barBtnReverseAll.Id = 5;
            this.barBtnReverseAll.Name = "barBtnReverseAll";
            this.barBtnReverseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnReverseAll_ItemClick);
            // 
            // selectKSCustomer
            // 
            this.selectKSCustomer.CurrentRow = null;
            this.selectKSCustomer.DataSource = null;
            this.selectKSCustomer.Display = "";
            this.selectKSCustomer.DisplayMember = "";
            this.selectKSCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectKSCustomer.EditValue = "";
            this.selectKSCustomer.Location = new System.Drawing.Point(64, 3);
            this.selectKSCustomer.MenuManager = this.barManager1;
            this.selectKSCustomer.Name = "selectKSCustomer";
            this.selectKSCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, true)});
            this.selectKSCustomer.Separator = "/";
            this.selectKSCustomer.Size = new System.Drawing.Size(199, 20);
            this.selectKSCustomer.TabIndex = 1;
            this.selectKSCustomer.Value = "";
            this.selectKSCustomer.ValueMember = "";
            // 
            // lbKSCustomer
            // 
            this.lbKSCustomer.AutoSize = true;
            this.lbKSCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbKSCustomer.Location = new System.Drawing.Point(3, 0);
            this.lbKSCustomer.Name = "lbKSCustomer";
            this.lbKSCustomer.Size = new System.Drawing.Size(55, 25);
            this.lbKSCustomer.TabIndex = 0;
            this.lbKSCustomer.Text = "电商渠道";
            this.lbKSCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarCode
            // 
            this.txtBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBarCode.Location = new System.Drawing.Point(64, 28);
            this.txtBarCode.MenuManager = this.barManager1;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(199, 20);
            this.txtBarCode.TabIndex = 3;
            // 
            // lbGoodsNo
            // 
            this.lbGoodsNo.AutoSize = true;
            this.lbGoodsNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGoodsNo.Location = new System.Drawing.Point(269, 0);
            this.lbGoodsNo.Name = "lbGoodsNo";
            this.lbGoodsNo.Size = new System.Drawing.Size(55, 25);
            this.lbGoodsNo.TabIndex = 4;
            this.lbGoodsNo.Text = "货号";
            this.lbGoodsNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbStockID
            // 
            this.lbStockID.AutoSize = true;
            this.lbStockID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStockID.Location = new System.Drawing.Point(535, 0);
            this.lbStockID.Name = "lbStockID";
            this.lbStockID.Size = new System.Drawing.Size(55, 25);
            this.lbStockID.TabIndex = 7;
            this.lbStockID.Text = "存货单位";
            this.lbStockID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbGoodsName
            // 
            this.lbGoodsName.AutoSize = true;
            this.lbGoodsName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGoodsName.Location = new System.Drawing.Point(269, 25);
            this.lbGoodsName.Name = "lbGoodsName";
            this.lbGoodsName.Size = new System.Drawing.Size(55, 25);
            this.lbGoodsName.TabIndex = 8;
            this.lbGoodsName.Text = "货品名称";
            this.lbGoodsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGoodsName.Location = new System.Drawing.Point(330, 28);
            this.txtGoodsName.MenuManager = this.barManager1;
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(199, 20);
            this.txtGoodsName.TabIndex = 9;
            // 
            // selectStockID
            // 
            this.selectStockID.CurrentRow = null;
            this.selectStockID.DataSource = null;
            this.selectStockID.Display = "";
            this.selectStockID.DisplayMember = "";
            this.selectStockID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectStockID.EditValue = "";
            this.selectStockID.Location = new System.Drawing.Point(596, 3);
            this.selectStockID.MenuManager = this.barManager1;
            this.selectStockID.Name = "selectStockID";
            this.selectStockID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, true)});
            this.selectStockID.Separator = "/";
            this.selectStockID.Size = new System.Drawing.Size(199, 20);
            this.selectStockID.TabIndex = 10;
            this.selectStockID.Value = "";
            this.selectStockID.ValueMember = "";
            // 
            // lbBarCode
            // 
            this.lbBarCode.AutoSize = true;
            this.lbBarCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBarCode.Location = new System.Drawing.Point(3, 25);
            this.lbBarCode.Name = "lbBarCode";
            this.lbBarCode.Size = new System.Drawing.Size(55, 25);
            this.lbBarCode.TabIndex = 2;
            this.lbBarCode.Text = "条形码";
            this.lbBarCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // devGridControl1
            // 
            this.devGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridControl1.Location = new System.Drawing.Point(3, 83);
            this.devGridControl1.MainView = this.gridView1;
            this.devGridControl1.Name = "devGridControl1";
            this.devGridControl1.Size = new System.Drawing.Size(802, 183);
            this.devGridControl1.TabIndex = 1;
            this.devGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.devGridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.AllowDeleteRow = true;
            this.gridView1.ShowDeleteMessage = true;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnReverseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCancelAll)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bteGoods
            // 
            this.bteGoods.AllowShutOut = true;
            this.bteGoods.Caption = "货品条件选择";
            this.bteGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteGoods.FormSelect = null;
            this.bteGoods.IsSingleSelect = false;
            this.bteGoods.Location = new System.Drawing.Point(330, 3);
            this.bteGoods.Name = "bteGoods";
            this.bteGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteGoods.Size = new System.Drawing.Size(199, 20);
            this.bteGoods.TabIndex = 26;
            this.bteGoods.ToolTipTitle = "条件";
            // 
            // frmStockOutOfSyncGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 320);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "StockOutOfSyncGoods";
            this.Text = "按存货单位不同步款设置";
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectKSCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectStockID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.devGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
