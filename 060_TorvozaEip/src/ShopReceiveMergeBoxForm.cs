/*
 * Drives a screen where a shop receives goods by box. Chosen boxes become two sets of goods and
 * size tables: original counts, and received counts that the user can adjust before confirming or
 * saving a temporary bill. All state lives in one DataSet, _DsMain, which MakeGoodsDataSet builds
 * after the load handler reads _MaxSizeCount, so the S1..Sn size columns exist before any grid or
 * merge step uses them. Choosing boxes, or loading a temporary bill, fills the received tables,
 * snapshots them into _DsRefBill, copies them into the original tables and rebuilds the box list;
 * the tab handler later compares original and received counts in the difference grid. Confirm and
 * temporary save both rebuild the header row with SetBillData, send a copy shaped by MakeDs in
 * which the box tables become a distinct list of bill number and box number, and then clear the
 * screen with Reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;


namespace Torvoza.Eip
{
    public partial class ShopReceiveMergeBoxForm : FormBill
    {
        #region 表名、字段名常数
        /// <summary>
        /// Table names inside _DsMain. The tables without SS hold the original counts shown on the
        /// original tab, and the SS tables hold the received counts shown on the received tab.
        /// </summary>
        private const string MAINTABLE = "MergeShopTin";
        private const string GOODDETAILTABLE = "MergeShopTinGoods";
        private const string SIZEDETAIL = "MergeShopTinDetail";

        /// <summary>
        /// BILLID sits on the header and goods rows, while each detail-ID column links a goods row
        /// to its size rows in the matching size table.
        /// </summary>
        private const string BILLID = "MergeShopTinID";
        private const string GOODSDETAILID = "MergeShopTinGoodsID";

        /// <summary>
        /// Received-side names; size rows in SSSIZEDETAIL point to their goods row through
        /// SSGOODSDETAILID.
        /// </summary>
        private const string SSGOODDETAILTABLE = "MergeShopTinSSGoods";
        private const string SSSIZEDETAIL = "MergeShopTinSSDetail";
        private const string SSGOODSDETAILID = "MergeShopTinSSGoodsID";
        #endregion

        /// <summary>
        /// Index of the last selected tab among original (0), received (1) and box list (2). F8
        /// reads it to choose which size pane to show or hide.
        /// </summary>
        int PageIndex = 0;
        #region get/set
        /// <summary>
        /// Number of size columns S1..Sn, read from CacheManager on load. Every size table, merge
        /// loop and size-header array is sized by it.
        /// </summary>
        int _MaxSizeCount;
        /// <summary>
        /// The single working DataSet behind all grids. Its tables are emptied in place rather than
        /// replaced, so the grid bindings made in MakeGoodsDataSet keep pointing at live tables.
        /// </summary>
        DataSet _DsMain;
        /// <summary>
        /// Snapshot of _DsMain taken right after received counts are built from boxes or from a
        /// temporary bill. SetPrice looks here first, and Reset sets it back to null.
        /// </summary>
        DataSet _DsRefBill = null;
        #endregion
        /// <summary>
        /// Delivery advice from the last box selection or loaded temporary bill. SetBillData writes
        /// it into the header row.
        /// </summary>
        private string DeliveryAdviceID = "";

        public ShopReceiveMergeBoxForm()
        {
            InitializeComponent();
            // Hooks barcode scans from the embedded inputer, so each completed scan is applied to
            // the received tables.
            goodsIntegrateInputer1.barcodeScan1.ScanCompleted += new EventHandler<EventArgs>(barcodeScan1_ScanCompleted);
        }
        private void Reset()
        {
            // Returns the form to an empty bill after a confirm or a temporary save: all six
            // detail and box tables are emptied, header editors are blanked and the snapshot is
            // dropped.
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[GOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SIZEDETAIL]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables["MergeShopTinBox"]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables["MergeShopTinBoxDetail"]);
            sltWarehouse.Text = "";
            sltCustomer.Text = "";
            // The cleared date comes from the local clock, whereas the load handler uses the
            // server's date.
            deTin_Date.DateTime = DateTime.Now;
            txtManual_ID.Text = "";
            bteDeliveryID.Text = "";
            bteDeliveryID.Tag = null;
            bteMergeShoptinID.Text = "";
            _DsRefBill = null;

            // In mall-shopping mode the load handler makes the customer editor read-only, so the
            // fixed shop is written back here after the text is cleared.
            if (GlobalObject.VersionMode == VersionMode.MallShopping)
            {
                sltCustomer.Display = GlobalObject.ShopName;
                sltCustomer.Value = GlobalObject.ShopID;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Confirms receipt. Header and received detail are validated first, then a box
            // selection is required, then the final bill is built and submitted.
            if (!this.CheckBeforeSave()) return;

            // The box text is filled only when the box dialog returns OK or a temporary bill is
            // loaded. An empty value means no delivery source for the header's DeliveryAdviceID.
            if (string.IsNullOrEmpty(bteDeliveryID.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择出货单!"), "");
                bteDeliveryID.Focus();
                return;
            }

            // PostEditor pushes a cell still being edited into its row. AcceptChanges then commits
            // row states, so rows marked deleted drop out before the copy is made.
            gvSSGoodsDetail.PostEditor();
            _DsMain.AcceptChanges();
            // Fills the original counts from the received ones if the original grid is still
            // empty, then writes the header row, then builds the payload. This order lets the
            // payload carry both sides and the header.
            RefreshOriginalPage();
            SetBillData(_DsMain);
            DataSet dsTemp = MakeDs(_DsMain);
            MergeShopTinByBox.CompleteBill(dsTemp, GlobalObject.UserID);
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "收货成功"), "");
            // 若有临时单则删除临时单据
            if (!string.IsNullOrEmpty(bteMergeShoptinID.Text)) MergeShopTinByBox.DeleteByID(bteMergeShoptinID.Text);

            // The screen is cleared only after the submit and the optional temporary-bill delete
            // have returned. An exception from either leaves the entered data on screen.
            this.Reset();
        }
        /// <summary>
        /// Shared by confirm and temporary save. Customer and warehouse must both have a selected
        /// Value, and BillCheckEmptyRows on the received pair must return false; a true result is
        /// taken as no usable detail and blocks the save with a prompt.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (string.IsNullOrEmpty(sltCustomer.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择收货店铺!"), "");
                sltCustomer.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(sltWarehouse.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择发货仓库!"), "");
                sltWarehouse.Focus();
                return false;
            }
            if (BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL],
                SSGOODSDETAILID, _MaxSizeCount))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入明细资料!"), "");
                return false;
            }
            return true;
        }

        #region 货品编辑
        private void tabbedControlGroup1_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e)
        {
            // Records the tab for the F8 toggle. The difference tab sets no index, so F8 there
            // acts on whichever tab was selected before it.
            if (e.Page.Equals(lcgOriginal)) PageIndex = 0;
            if (e.Page.Equals(lcgPractical)) PageIndex = 1;
            if (e.Page.Equals(lcgDelivery)) PageIndex = 2;
            // The original tab refills original counts only when they are empty. The difference
            // tab rebuilds the comparison every time it is opened.
            if (e.Page.Equals(lcgOriginal))
            {
                RefreshOriginalPage();
            }
            else if (e.Page.Equals(lcgDiff)) // 差异数
            {
                #region 差异数
                // Original counts are refreshed first, so the comparison has data on both sides
                // even when the user only entered received counts.
                RefreshOriginalPage();
                DataTable dtGoodsOriginal = null;
                DataTable dtSizeOriginal = null;
                DataTable dtGoodsPractical = null;
                // Both local tables come from _DsMain, so the lookups through .DataSet below reach
                // the same DataSet.
                if (_DsMain != null)
                {
                    dtGoodsOriginal = _DsMain.Tables[SSGOODDETAILTABLE];
                    dtGoodsPractical = _DsMain.Tables[GOODDETAILTABLE];
                }
                if (dtGoodsOriginal != null)
                {
                    // Passes the original goods and size tables first and the received ones
                    // second, each with its own detail-ID column. The resulting table's columns
                    // are captioned in dgDiff_DataSourceChanged.
                    DataTable dt = BusinessCommon.GetDifferentBetweenBill(dtGoodsPractical.DataSet.Tables[GOODDETAILTABLE],
                        dtGoodsPractical.DataSet.Tables[SIZEDETAIL], dtGoodsOriginal.DataSet.Tables[SSGOODDETAILTABLE],
                        dtGoodsOriginal.DataSet.Tables[SSSIZEDETAIL], _MaxSizeCount, GOODSDETAILID, SSGOODSDETAILID);
                    // Assigning a new source fires dgDiff_DataSourceChanged, which reapplies the
                    // saved layout, captions and column widths.
                    this.dgDiff.DataSource = dt;
                }
                #endregion
            }
        }
        // 刷新原单数
        private void RefreshOriginalPage()
        {
            // dgGoodsDetail is bound to _DsMain itself, so the DataSet passed on is the working
            // set. The call copies its received tables into its own original tables, and because
            // isSetOriginal is false this happens only while the original grid shows no rows.
            if (this.dgSSGoodsDetail.DataSource != null)
            {
                DataSet dsPractical = this.dgGoodsDetail.DataSource as DataSet;
                SetOriginalGridDataSource(dsPractical, false);
            }
        }
        // 设置原单数: isSetOriginal表示强制更新原单数
        private void SetOriginalGridDataSource(DataSet dsPractical, bool isSetOriginal)
        {
            // Without the force flag, an original grid that already has rows is kept. Box
            // selection and temporary-bill loading pass true, so a new source always replaces it.
            if (this.gvGoodsDetail.RowCount > 0 && !isSetOriginal) return;
            DataSet dsOriginalData = this.dgGoodsDetail.DataSource as DataSet;// DataSet of Original
            if (dsOriginalData == null)
            {
                dsOriginalData = dsPractical.Copy();
                return;
            }
            if (dsPractical == null) return;
            // Received goods and size rows from dsPractical become original goods and size rows in
            // _DsMain. BillCheckEmptyRows is then applied to the original pair.
            BusinessCommon.CopyPracticalToOriginal(dsPractical.Tables[SSGOODDETAILTABLE],
                dsPractical.Tables[SSSIZEDETAIL], dsOriginalData.Tables[GOODDETAILTABLE],
                dsOriginalData.Tables[SIZEDETAIL]);
            BusinessCommon.BillCheckEmptyRows(dsOriginalData.Tables[GOODDETAILTABLE],
                dsOriginalData.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount);
        }
        private void bteDeliveryID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the box picker with the previous selection preselected through the editor's
            // Tag. On OK the chosen boxes are recorded, their goods and size data are loaded for
            // the delivery advice, and both the goods tables and the box list are rebuilt from
            // that one result.
            BoxListForm f = new BoxListForm();
            f.SelectRecord =(DataSet) bteDeliveryID.Tag;
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Shows the chosen box numbers joined with commas; for example, boxes B1 and B2
                // give "B1,B2". The DataSet itself is kept in Tag for the next time the picker
                // opens.
                bteDeliveryID.Text = GenericCommon.StringConnecter(f.BillData.Tables[0],"BoxNo",",");
                bteDeliveryID.Tag = f.BillData;
                DeliveryAdviceID = f.DeliveryAdviceID;
                DataSet dsDeliveryList = MergeShopTinByBox.SelectBoxData(DeliveryAdviceID,f.BillData);
                // An empty result returns here. The text, Tag and DeliveryAdviceID were already
                // updated above, and the detail and box tables are left as they were.
                if (dsDeliveryList == null || dsDeliveryList.Tables[0].Rows.Count == 0) return;
                // 生成货品明细
                GetGoodsDetail(dsDeliveryList);
                //生成箱列表
                GetList(dsDeliveryList);
           }
        }
        private void GetGoodsDetail(DataSet dsDeliveryList)
        {
            // Builds received counts by merging every box goods line into one row per goods
            // number, and one size row per goods, colour and length. It then copies them to the
            // original counts and asks whether to keep them as received. For example, goods A with
            // quantity 3 in one box and 2 in another becomes a single received row of 5, and their
            // size rows for the same colour and length are added column by column.
            string strBIllID = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");
            string strGoodsID = null;
            string GoodDetailID="";
            #region 先清空原有数据
            // All four goods and size tables are emptied, so a new box choice replaces the earlier
            // one rather than adding to it. The box list is rebuilt separately by GetList.
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[GOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SIZEDETAIL]);
            #endregion
            DataRow goodRow = null;

            foreach (DataRow dr in dsDeliveryList.Tables["BoxGoods"].Rows)
            {
                // Goods are merged by goods number alone. The lookup runs over the received table
                // as it grows inside this loop.
                goodRow = GenericCommon.GetDataRowByDataTableSelect(_DsMain.Tables[SSGOODDETAILTABLE],
                    string.Format("Goods_No = '{0}'", ConvertService.ConvertToString(dr["Goods_No"])));
                if (goodRow == null)
                {
                    // Every new received goods row in this call gets its detail ID from
                    // GetNextDetailID, using the one bill number generated above.
                    strGoodsID = BusinessCommon.GetNextDetailID(_DsMain.Tables[SSGOODDETAILTABLE], SSGOODSDETAILID, strBIllID);
                    goodRow = _DsMain.Tables[SSGOODDETAILTABLE].NewRow();
                    goodRow["Goods_No"] = dr["Goods_No"];
                    goodRow["Goods_Name"] = dr["Goods_Name"];
                    goodRow["Quantity"] = dr["Quantity"];
                    goodRow["DpPrice"] = dr["DpPrice"];
                    // The box line's own ID links it to its size rows in BoxDetail below.
                    // strGoodsID is the merged row's received detail ID, which new size rows take.
                    GoodDetailID = ConvertService.ConvertToString(dr["ID"]);
                    // Discount starts at 1, or at 0 when the tag price is zero. Elsewhere the
                    // discount is kept as a ratio of one price to another.
                    if (ConvertService.ConvertToDecimal(dr["DpPrice"]) == 0)
                    {
                        goodRow["Discount"] = 0;
                    }
                    else
                    {
                        goodRow["Discount"] = 1;
                    }

                    goodRow[SSGOODSDETAILID] = strGoodsID;
                    _DsMain.Tables[SSGOODDETAILTABLE].Rows.Add(goodRow);
                }
                else
                {
                    // An existing row only gains quantity. Its name, tag price and discount stay
                    // as set by the first box line for that goods.
                    goodRow["Quantity"] = ConvertService.ConvertToInt(goodRow["Quantity"]) +
                        ConvertService.ConvertToInt(dr["Quantity"]);
                    GoodDetailID = ConvertService.ConvertToString(dr["ID"]);
                    strGoodsID = ConvertService.ConvertToString(goodRow[SSGOODSDETAILID]);
                }

                DataRow[] drSizeRows = null;
                // Box size rows are matched by the box line's ID, so each box line contributes
                // only its own sizes.
                drSizeRows = dsDeliveryList.Tables["BoxDetail"].Select(string.Format("ID = '{0}'", GoodDetailID));

                if (drSizeRows.Length > 0)
                {
                    DataRow sizeRow = null;
                    DataRow UseRow = null;
                    foreach (DataRow drDetail in drSizeRows)
                    {
                        // Size rows merge on received detail ID, colour and length. A match adds
                        // each S column (for example, S2 of 1 plus S2 of 2 gives 3); a miss adds a
                        // new row.
                        UseRow = GenericCommon.GetDataRowByDataTableSelect(_DsMain.Tables[SSSIZEDETAIL],
                string.Format("{0} = '{1}' and ColorID = '{2}' and Long = '{3}'", SSGOODSDETAILID,
                strGoodsID, ConvertService.ConvertToString(drDetail["ColorID"]), ConvertService.ConvertToString(drDetail["Long"])));
                        if (UseRow == null)
                        {
                            sizeRow = _DsMain.Tables[SSSIZEDETAIL].NewRow();
                            sizeRow["ColorID"] = drDetail["ColorId"];
                            sizeRow["Color"] = drDetail["Color"];
                            sizeRow["Long"] = drDetail["Long"];
                            for (int i = 1; i <= _MaxSizeCount; i++)
                            {
                                sizeRow["S" + i.ToString()] = drDetail["S" + i.ToString()];
                            }
                            sizeRow[SSGOODSDETAILID] = strGoodsID;
                            // AutoID numbers rows within the received size table. Merged rows keep
                            // the AutoID they were created with.
                            sizeRow["AutoID"] = BusinessCommon.GetNextAutoID(_DsMain.Tables[SSSIZEDETAIL]);
                            _DsMain.Tables[SSSIZEDETAIL].Rows.Add(sizeRow);

                        }
                        else
                        {
                            for (int i = 1; i <= _MaxSizeCount; i++)
                            {
                                UseRow["S" + i.ToString()] = ConvertService.ConvertToInt(UseRow["S" + i.ToString()]) + ConvertService.ConvertToInt(drDetail["S" + i.ToString()]);
                            }
                        }
                    }
                }

                // Runs on the whole received size table after each box line's sizes have been
                // merged.
                BusinessCommon.BillDetailTableAppendQtyColumn(_DsMain.Tables[SSSIZEDETAIL], _MaxSizeCount);
            }
            // The snapshot is taken before the prompt below, so _DsRefBill keeps the box-derived
            // received rows even if the user then clears the received tables.
            _DsRefBill = _DsMain.Copy();


            // 设置原单数据
            SetOriginalGridDataSource(_DsRefBill, true);
            // 询问是否生成原单数
            if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "请确认是否取明细？"),
                LanguageManager.GetLanguage("", "", "提示"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                // Any answer but Yes (No is the default button) empties the received tables and
                // starts a fresh row for manual or scanned entry. The original counts copied just
                // above remain for comparison.
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
                gvSSGoodsDetail.NewRow();
            }
        }
        //箱列表
        private void GetList(DataSet ds)
        {
            // Rebuilds the box list from the same box query: one box row per box goods line, keyed
            // in GOODSDETAILID by that line's ID, plus its size rows. A null or empty result
            // leaves the previous box list in place.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables["MergeShopTinBox"]);

                // Clear removes every row, including any left in a deleted state by the call
                // above.
                _DsMain.Tables["MergeShopTinBox"].Clear();
                foreach (DataRow dr in ds.Tables["BoxGoods"].Rows)
                {
                    DataRow drBox = _DsMain.Tables["MergeShopTinBox"].NewRow();
                    // Each box row requests its own new bill number. MakeDs later keeps distinct
                    // pairs of this number and BoxNo.
                    drBox[BILLID] = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");
                    drBox[GOODSDETAILID] = dr["ID"];
                    drBox["BoxNo"] = dr["BoxNO"];
                    drBox["DeliveryAdviceID"] = dr["DeliveryAdviceID"];
                    drBox["Manual_ID"] = dr["Manual_ID"];
                    drBox["Goods_No"] = dr["Goods_No"];
                    drBox["Goods_Name"] = dr["Goods_Name"];
                    drBox["DpPrice"] = dr["DpPrice"];
                    drBox["Quantity"] = dr["Quantity"];
                    drBox["DpAmount"] = dr["DpAmount"];
                    drBox["BoxUserNO"] = dr["BoxUserNO"];
                    _DsMain.Tables["MergeShopTinBox"].Rows.Add(drBox);
                }
                // Box size rows are copied into the box size table, matching BoxDetail's ID
                // against the GOODSDETAILID key given to each box row above.
                BusinessCommon.BillFillDetail(_DsMain.Tables["MergeShopTinBoxDetail"], ds.Tables["BoxDetail"], _MaxSizeCount, GOODSDETAILID, "ID");
            }
            // Column widths are refitted even when nothing was loaded.
            GenericCommon.GridViewBestFitColumns(gvDeliveryListDetail);
        }
        private void gvGoodsDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the original size pane filtered to the focused goods row.
            ShowDetail();
        }
        private void gvGoodsDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the original grid is always consumed. On Quantity it opens the original
            // size editor, which is where original counts change, because the grid itself is
            // read-only.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (gvGoodsDetail.FocusedColumn.FieldName == "Quantity")
                {
                    OpenSizeDetailFormOriginal();
                }
            }
        }
        private void gvGoodsDetail_DoubleClick(object sender, EventArgs e)
        {
            // Double-click on Quantity opens the same original size editor, but only once the grid
            // has a source.
            if (this.dgGoodsDetail.DataSource == null) return;
            if (gvGoodsDetail.FocusedColumn.FieldName.Equals("Quantity")) OpenSizeDetailFormOriginal();
        }
        #endregion

        #region 调入箱货品
        private void gvSSGoodsDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the received grid is always consumed. On Quantity it opens the received
                // size editor.
                e.Handled = true;
                if (gvSSGoodsDetail.FocusedColumn.FieldName == "Goods_No")
                {
                    // If the goods cell is blank in both the editor and the stored value, Enter
                    // opens the goods picker. If the cell holds a value, Enter closes the editor
                    // to commit the typed goods number.
                    if (ConvertService.ConvertToString(gvSSGoodsDetail.EditingValue) == ""
                        && ConvertService.ConvertToString(gvSSGoodsDetail.FocusedValue) == "")
                    {
                        EnterToGetGoodsIDNew();
                    }
                    else
                    {
                        gvSSGoodsDetail.CloseEditor();
                    }
                }
                else if (gvSSGoodsDetail.FocusedColumn.FieldName == "Quantity")
                {
                    OpenSizeDetailForm();
                }
            }
        }
        private void gvSSGoodsDetail_DoubleClick(object sender, EventArgs e)
        {
            // Double-click on Quantity opens the received size editor once the grid has a source.
            if (this.dgSSGoodsDetail.DataSource == null) return;
            if (gvSSGoodsDetail.FocusedColumn.FieldName.Equals("Quantity")) OpenSizeDetailForm();
        }
        private void gvSSGoodsDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Goods-number changes are handled in ValidatingEditor, which sets up the row. Changes
            // to other cells go through UpdateCurrentGridRow.
            if (e.Column.FieldName != "Goods_No")
            {
                BusinessCommon.UpdateCurrentGridRow(gvSSGoodsDetail);
            }
        }
        private void gvSSGoodsDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the received size pane filtered to the focused goods and refreshes the goods
            // picture.
            ShowSSDetail();
            BusinessControlComm.ShowPicture(true, gvSSGoodsDetail);
        }
        private void gvSSGoodsDetail_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // New rows start on Goods_No, so Enter there reaches the picker or validation path
            // first.
            gvSSGoodsDetail.FocusedColumn = gvSSGoodsDetail.Columns["Goods_No"];
        }

        private void gvSSGoodsDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Validates a typed goods number, discount or unit price in the received grid and
            // keeps the other pricing field in step. A goods number needs customer and warehouse
            // chosen, must be allowed for the current user and must not repeat another row. A
            // valid one sets up the row and its size rows, fills prices and moves focus to
            // Quantity.
            DataRow dr = gvSSGoodsDetail.GetFocusedDataRow();
            if (gvSSGoodsDetail.FocusedColumn.FieldName == "Goods_No")
            {
                string strGoodsValue = ConvertService.ConvertToString(e.Value);
                // An empty goods number passes unchecked.
                if (string.IsNullOrEmpty(strGoodsValue)) return;
                if (string.IsNullOrEmpty(sltCustomer.Value))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择收货店铺！"), "");
                    sltCustomer.Focus();
                    // HideEditor ends editing of the cell after the prompt, instead of returning a
                    // validation error.
                    gvSSGoodsDetail.HideEditor();
                    return;
                }

                if (string.IsNullOrEmpty(sltWarehouse.Value))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择发货仓库！"), "");
                    sltWarehouse.Focus();
                    gvSSGoodsDetail.HideEditor();
                    return;
                }

                if(!Goods.IsExistByCustBrand("", GlobalObject.UserID, strGoodsValue))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no", "该货号不存在或者没有该货号的权限"), "");
                    gvSSGoodsDetail.HideEditor();
                    return;
                }

                #region 重复性检查
                int rowIndex = 0;
                // The row index comes back 1-based, which is why the existing row is focused with
                // rowIndex - 1.
                if (BusinessCommon.ExistGoodsIDEx(_DsMain.Tables[SSGOODDETAILTABLE], dr, strGoodsValue, SSGOODSDETAILID, ref rowIndex))
                {
                    string strMessage = LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" +
                         LanguageManager.GetLanguage("Common", "line") + rowIndex.ToString();
                    BusinessCommon.ShowMessage(strMessage, "");
                    gvSSGoodsDetail.HideEditor();
                    gvSSGoodsDetail.FocusedRowHandle = rowIndex - 1;
                    return;
                }
                #endregion

                // A fresh bill number is passed to BillInitGoodsDetailRow together with the
                // focused row, the received size table and the key column names.
                string strDetaliID = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");

                BusinessCommon.BillInitGoodsDetailRow(strGoodsValue, gvSSGoodsDetail.GetFocusedDataRow(),
                    _DsMain.Tables[SSSIZEDETAIL], BILLID, strDetaliID, SSGOODSDETAILID, _MaxSizeCount);
                // SetPrice then fills UnitPrice, BalancePrice, DpPrice and Discount for the new
                // goods.
                SetPrice(gvSSGoodsDetail.GetFocusedDataRow(), strGoodsValue, sltCustomer.Value);
                gvSSGoodsDetail.FocusedColumn = gvSSGoodsDetail.Columns["Quantity"];
                BusinessControlComm.ShowPicture(true, gvSSGoodsDetail);
            }
            else if (gvSSGoodsDetail.FocusedColumn.FieldName == "Discount")
            {
                // Discount is typed as a ratio and rounded to 2 places. UnitPrice follows as
                // discount times tag price passed through GetPriceByOptions; for example, 0.8 ×
                // 200 gives 160 before that step. Non-numeric input marks the cell invalid with an
                // error text.
                string strValue = e.Value.ToString();
                decimal d = 0;
                try
                {
                    d = Convert.ToDecimal(strValue);
                    e.Value = GenericCommon.ForamtDecimal(d, 2);
                }
                catch
                {
                    e.ErrorText = "不是数值类型";
                    e.Valid = false;
                    return;
                }
                d = d * ConvertService.ConvertToDecimal(dr["DpPrice"]);
                d = BusinessCommon.GetPriceByOptions(d);
                dr["UnitPrice"] = d;
            }
            else if (gvSSGoodsDetail.FocusedColumn.FieldName == "UnitPrice")
            {
                // A typed unit price is stored after GetPriceByOptions. Discount becomes the
                // parsed value over the tag price, to 2 places, as in 150 / 200 = 0.75; a zero tag
                // price gives 0, which avoids dividing by zero.
                string strValue = e.Value.ToString();
                decimal d = 0;
                try
                {
                    d = Convert.ToDecimal(strValue);
                    e.Value = BusinessCommon.GetPriceByOptions(d);
                }
                catch
                {
                    e.ErrorText = "不是数值类型";
                    e.Valid = false;
                    return;
                }
                if (ConvertService.ConvertToDecimal(dr["DpPrice"]) == 0)
                {
                    dr["Discount"] = 0;
                }
                else
                {
                    dr["Discount"] = GenericCommon.ForamtDecimal(d / ConvertService.ConvertToDecimal(dr["DpPrice"]), 2);
                }
            }
        }
        private void SetPrice(DataRow setRow, string goodsNo, string customerID)
        {
            // Fills prices on a received goods row. If the _DsRefBill snapshot has the goods, its
            // first matching row supplies UnitPrice and BalancePrice. Otherwise the retail price
            // lookup and the customer's batch price supply them, each only when its query returns
            // a row.
            DataRow[] drRefs = null;
            if (_DsRefBill != null)
                drRefs = _DsRefBill.Tables[SSGOODDETAILTABLE].Select("Goods_No = '" + goodsNo + "'");
            if (drRefs != null && drRefs.Length > 0)
            {
                setRow["UnitPrice"] = drRefs[0]["UnitPrice"];
                setRow["BalancePrice"] = drRefs[0]["BalancePrice"];
            }
            else
            {
                DataTable dtPriceByRetail = Price.GetPriceByRetail(goodsNo, null, customerID, null, "UnitPrice");
                if (GenericCommon.IsHasRow(dtPriceByRetail))
                    setRow["UnitPrice"] = dtPriceByRetail.Rows[0]["UnitPrice"];
                DataSet dsPriceByBatch = Price.GetPriceByBatch(customerID, goodsNo);
                if (GenericCommon.IsHasRow(dsPriceByBatch.Tables[0]))
                    setRow["BalancePrice"] = dsPriceByBatch.Tables[0].Rows[0]["BuPrice"];
            }

            // The tag price is set for every call from GetDpPriceByBatch for the selected
            // customer, whichever branch supplied the other prices.
            setRow["DpPrice"] = BusinessCommon.GetDpPriceByBatch(goodsNo, sltCustomer.Value, null);

            decimal bPrice = Torvoza.Core.ConvertService.ConvertToDecimal(setRow["BalancePrice"]);
            decimal uPrice = Torvoza.Core.ConvertService.ConvertToDecimal(setRow["UnitPrice"]);
            // Discount here is BalancePrice over UnitPrice (for example, 120 / 200 = 0.6), and 0
            // when UnitPrice is 0.
            decimal Dis = uPrice == 0 ? 0 : bPrice / uPrice;
            setRow["Discount"] = Dis;
        }
        private void EnterToGetGoodsIDNew()
        {
            // Picker path for the received grid. After the customer and warehouse text checks, a
            // goods filter dialog returns a GoodsID, which goes through the same duplicate check,
            // row setup and pricing as a typed goods number. Cancelling the dialog changes
            // nothing.
            if (string.IsNullOrEmpty(sltCustomer.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择收货店铺！"), "");
                sltCustomer.Focus();
                return;
            }
            if (string.IsNullOrEmpty(sltWarehouse.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择发货仓库！"), "");
                sltWarehouse.Focus();
                return;
            }
            string goods_id = "";

            FormFilterTableGoods frm = new FormFilterTableGoods();
            frm.FormID = "AcceptGoods";
            frm.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");
            frm.FilterTagID =LanguageManager.GetLanguage("Common","GoodsOrZhuJiMa");
            if (frm.ShowDialog() != DialogResult.OK) return;
            // The picker's GoodsID is used as the goods number from here on.
            goods_id = ConvertService.ConvertToString(frm.DataRowReturn["GoodsID"]);

            #region 重复性检查
            int rowIndex = 0;
            if (BusinessCommon.ExistGoodsID2(_DsMain.Tables[SSGOODDETAILTABLE], goods_id, ref rowIndex))
            {
                // The 0 in the localized template is replaced by the 1-based row number of the
                // existing entry.
                string strMessage = LanguageManager.GetLanguage("", "SameGoodsIDLine", "货号重复\n行号:0")
                    .Replace("0", rowIndex.ToString());
                BusinessCommon.ShowMessage(strMessage, "");
                gvSSGoodsDetail.FocusedRowHandle = rowIndex - 1;
                return;
            }
            #endregion

            string strDetaliID = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");

            BusinessCommon.BillInitGoodsDetailRow(goods_id, gvSSGoodsDetail.GetFocusedDataRow(),
                _DsMain.Tables[SSSIZEDETAIL], BILLID, strDetaliID, SSGOODSDETAILID, _MaxSizeCount);
            SetPrice(gvSSGoodsDetail.GetFocusedDataRow(), goods_id, sltCustomer.Value);
            gvSSGoodsDetail.FocusedColumn = gvSSGoodsDetail.Columns["Quantity"];
            ShowDetail();
            BusinessControlComm.ShowPicture(true, gvSSGoodsDetail);
        }
        #endregion

        #region 箱列表
        private void gvDeliveryList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Keeps the box size pane filtered to the focused box line.
            ShowDeliveryDetail();
        }
        #endregion

        #region Common
        // 显示明细列表
        private void ShowDetail()
        {
            // Filters the original size pane to the focused goods row with a TRIM-based filter on
            // its detail ID, then relabels S1..Sn with that goods' size names. With no source it
            // does nothing. With an empty goods number the filter is still applied, but the
            // captions keep their previous labels.
            if (this.dgSizeDetail.DataSource == null) return;
            string strGoodDetailID = ConvertService.ConvertToString(
                gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
            string strGoodsID = ConvertService.ConvertToString(
                gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));

            
            #region 增加过滤
            string strFilter = string.Format(" TRIM({1}) = '{0}'", strGoodDetailID, GOODSDETAILID);
            gvSizeDetail.ActiveFilter.Add(gvSizeDetail.Columns[GOODSDETAILID], new ColumnFilterInfo(strFilter, ""));
            #endregion

            if (strGoodsID == "") return;
            string[] strSizeList = Goods.GetGoodsSizeList(strGoodsID);
            BusinessCommon.SetGridViewSizeFieldCaption(gvSizeDetail, strSizeList, _MaxSizeCount, true);
        }

        // 显示实收数明细
        private void ShowSSDetail()
        {
            // Same filtering and relabelling as ShowDetail, for the received grid and its size
            // pane, keyed by the received detail ID.
            if (this.dgSSSizeDetail.DataSource == null) return;
            string strGoodDetailID = ConvertService.ConvertToString(
                gvSSGoodsDetail.GetFocusedRowCellValue(SSGOODSDETAILID));
            string strGoodsID = ConvertService.ConvertToString(
                gvSSGoodsDetail.GetFocusedRowCellValue("Goods_No"));

            #region 增加过滤
            string strFilter = string.Format(" TRIM({1}) = '{0}'", strGoodDetailID, SSGOODSDETAILID);
            gvSSSizeDetail.ActiveFilter.Add(gvSSSizeDetail.Columns[SSGOODSDETAILID], new ColumnFilterInfo(strFilter, ""));
            #endregion

            if (strGoodsID == "") return;
            string[] strSizeList = Goods.GetGoodsSizeList(strGoodsID);
            BusinessCommon.SetGridViewSizeFieldCaption(gvSSSizeDetail, strSizeList, _MaxSizeCount, true);
        }
        private void ShowDeliveryDetail()
        {
            // Same again for the box list and the box size pane, whose rows carry the box line's
            // ID in GOODSDETAILID.
            if (this.dgDeliveryList.DataSource == null) return;
            string strGoodDetailID = ConvertService.ConvertToString(
                gvDeliveryList.GetFocusedRowCellValue(GOODSDETAILID));
            string strGoodsID = ConvertService.ConvertToString(
                gvDeliveryList.GetFocusedRowCellValue("Goods_No"));

            #region 增加过滤
            string strFilter = string.Format(" TRIM({1}) = '{0}'", strGoodDetailID, GOODSDETAILID);
            gvDeliveryListDetail.ActiveFilter.Add(gvDeliveryListDetail.Columns[GOODSDETAILID], new ColumnFilterInfo(strFilter, ""));
            #endregion

            if (strGoodsID == "") return;
            string[] strSizeList = Goods.GetGoodsSizeList(strGoodsID);
            BusinessCommon.SetGridViewSizeFieldCaption(gvDeliveryListDetail, strSizeList, _MaxSizeCount, true);
        }
        // 取渠道最新折扣
        private void GetDpPriceByBatch(string customerID, string goodsNo, DataTable dtGoods)
        {
            DataTable dt = Generic.GetPriceByBatch(customerID, goodsNo, dtGoods);
            if (dt.Rows.Count <= 0) return;
            decimal dDiscount = ConvertService.ConvertToDecimal(dt.Rows[0]["Discount"]);
        }

        #endregion

        #region DataSourceChanged
        private void dgDiff_DataSourceChanged(object sender, EventArgs e)
        {
            #region 设置颜色
            // Runs each time the difference tab assigns a new table. The user's saved grid
            // settings load first, so the captions set below take effect after them.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvDiff, gvDiff.Name);
            #endregion

            #region 设置标题
            // Captions are set on the listed columns, with the first argument naming Goods_No.
            LanguageManager.GridViewSetCaption(gvDiff, "Goods_No", new string[] {
				"Goods_No","Goods_Name", "ColorID", "Color", "Long", "Size", "ImportQty", "CurrentQty", "DifferentQty" },
                new string[] {
			    "货号", "货品名称", "颜色编号", "颜色说明", "内长", "尺码", "原单数", "实收数", "差异数" });
            #endregion

            GenericCommon.GridViewBestFitColumns(gvDiff);
        }
        #endregion
        #region 明细编辑
        private void OpenSizeDetailForm()
        {
            // Opens the size editor on the received size table for the focused goods row, scoped
            // by its received detail ID, with colour, length and size headers for that goods. On
            // OK the row's quantity becomes the sum of Quantity over its size rows; for example,
            // rows of 3 and 4 give 7.
            string goods_id = ConvertService.ConvertToString(gvSSGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            if (string.IsNullOrEmpty(goods_id)) return;
            string goods_Na = ConvertService.ConvertToString(gvSSGoodsDetail.GetFocusedRowCellValue("Goods_Name"));
            SizeDetailForm f = new SizeDetailForm(_DsMain.Tables[SSSIZEDETAIL]);
            f.Text = string.Format("{0}({1})", goods_id, goods_Na);
            f.GoodsID = goods_id;
            f.ViewState = 1;
            f.GoodsDetailIDField = SSGOODSDETAILID;
            f.DetailID = ConvertService.ConvertToString(gvSSGoodsDetail.GetFocusedRowCellValue(SSGOODSDETAILID));
            f.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goods_id));
            f.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goods_id));

            // When the row's quantity is 0, ShowSSDetail runs first, so the size-pane captions
            // copied into the dialog belong to this goods.
            if (ConvertService.ConvertToInt(gvSSGoodsDetail.GetFocusedRowCellValue("Quantity")) == 0) ShowSSDetail();

            string[] strGoodsSizeHeader = new string[_MaxSizeCount];
            for (int iNum = 1; iNum <= _MaxSizeCount; iNum++)
            {
                strGoodsSizeHeader[iNum - 1] = gvSSSizeDetail.Columns["S" + iNum.ToString()].Caption;
            }
            f.SetGoodsSizeHeader(strGoodsSizeHeader, _MaxSizeCount);

            // Existing size rows are marked unchanged just before the dialog opens, so any pending
            // row state afterwards comes from the dialog.
            _DsMain.Tables[SSSIZEDETAIL].AcceptChanges();
            if (f.ShowDialog() == DialogResult.OK)
            {
                string strFocusedID = ConvertService.ConvertToString(gvSSGoodsDetail.GetFocusedRowCellValue(SSGOODSDETAILID));
                // The sum covers only size rows whose received detail ID equals the focused row's,
                // with both the column name and the value trimmed in the filter text.
                int intQuantity = ConvertService.ConvertToInt(_DsMain.Tables[SSSIZEDETAIL].Compute("Sum(Quantity)", string.Format("{0} = '{1}'", SSGOODSDETAILID.Trim(), strFocusedID.Trim())));
                gvSSGoodsDetail.SetRowCellValue(gvSSGoodsDetail.FocusedRowHandle, "Quantity", intQuantity);
            }
        }
        private void OpenSizeDetailFormOriginal()
        {
            // Counterpart for original counts. It works on the original size table with ViewState
            // 0 and the original detail ID, and writes the summed quantity back into the read-only
            // original grid.
            string goods_id = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            if (string.IsNullOrEmpty(goods_id)) return;
            string goods_Na = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));
            SizeDetailForm f = new SizeDetailForm(_DsMain.Tables[SIZEDETAIL]);
            f.Text = string.Format("{0}({1})", goods_id, goods_Na);
            f.GoodsID = goods_id;
            f.ViewState = 0;
            f.GoodsDetailIDField = GOODSDETAILID;
            f.DetailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
            f.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goods_id));
            f.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goods_id));

            if (ConvertService.ConvertToInt(gvGoodsDetail.GetFocusedRowCellValue("Quantity")) == 0) ShowDetail();

            string[] strGoodsSizeHeader = new string[_MaxSizeCount];
            for (int iNum = 1; iNum <= _MaxSizeCount; iNum++)
            {
                strGoodsSizeHeader[iNum - 1] = gvSizeDetail.Columns["S" + iNum.ToString()].Caption;
            }
            f.SetGoodsSizeHeader(strGoodsSizeHeader, _MaxSizeCount);

            _DsMain.Tables[SIZEDETAIL].AcceptChanges();

            if (f.ShowDialog() == DialogResult.OK)
            {
                string strFocusedID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
                int intQuantity = ConvertService.ConvertToInt(_DsMain.Tables[SIZEDETAIL].Compute("Sum(Quantity)", string.Format("{0} = '{1}'", GOODSDETAILID, strFocusedID)));
                gvGoodsDetail.SetRowCellValue(gvGoodsDetail.FocusedRowHandle, "Quantity", intQuantity);
            }
        }
        private void OpenSizeDetailFormOriginal2()
        {
            // Opened by double-click on a box line's Quantity. It edits that box line's size rows
            // with ViewState 2; on OK it updates the line's quantity and then rebuilds the
            // received tables from the whole box list through UpdateSSDetail.
            string goods_id = ConvertService.ConvertToString(gvDeliveryList.GetFocusedRowCellValue("Goods_No"));
            if (string.IsNullOrEmpty(goods_id)) return;
            string goods_Na = ConvertService.ConvertToString(gvDeliveryList.GetFocusedRowCellValue("Goods_Name"));
            SizeDetailForm f = new SizeDetailForm(_DsMain.Tables["MergeShopTinBoxDetail"]);
            f.Text = string.Format("{0}({1})", goods_id, goods_Na);
            f.GoodsID = goods_id;
            f.ViewState = 2;
            f.GoodsDetailIDField = GOODSDETAILID;
            f.DetailID = ConvertService.ConvertToString(gvDeliveryList.GetFocusedRowCellValue(GOODSDETAILID));
            f.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goods_id));
            f.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goods_id));

            if (ConvertService.ConvertToInt(gvDeliveryList.GetFocusedRowCellValue("Quantity")) == 0) ShowDeliveryDetail();

            string[] strGoodsSizeHeader = new string[_MaxSizeCount];
            for (int iNum = 1; iNum <= _MaxSizeCount; iNum++)
            {
                strGoodsSizeHeader[iNum - 1] = gvDeliveryListDetail.Columns["S" + iNum.ToString()].Caption;
            }
            f.SetGoodsSizeHeader(strGoodsSizeHeader, _MaxSizeCount);

            _DsMain.Tables["MergeShopTinBoxDetail"].AcceptChanges();

            if (f.ShowDialog() == DialogResult.OK)
            {
                string strFocusedID = ConvertService.ConvertToString(gvDeliveryList.GetFocusedRowCellValue(GOODSDETAILID));
                int intQuantity = ConvertService.ConvertToInt(_DsMain.Tables["MergeShopTinBoxDetail"].Compute("Sum(Quantity)", string.Format("{0} = '{1}'", GOODSDETAILID, strFocusedID)));
                gvDeliveryList.SetRowCellValue(gvDeliveryList.FocusedRowHandle, "Quantity", intQuantity);
                //更新实收信息
                UpdateSSDetail();
            }
        }
        /// <summary>
        /// 更新实收数量信息
        /// </summary>
        private void UpdateSSDetail()
        {
            // Same merge as GetGoodsDetail, but fed from the box list tables in _DsMain, with box
            // size rows found by MergeShopTinGoodsID instead of BoxDetail's ID. Only the received
            // tables are cleared, so original counts, _DsRefBill and the box list stay as they
            // were, and no prompt is shown.
            string strBIllID = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");
            string strGoodsID = null;
            string GoodDetailID = "";
            #region 先清空原有数据
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
           
            #endregion
            DataRow goodRow = null;

            foreach (DataRow dr in _DsMain.Tables["MergeShopTinBox"].Rows)
            {
                goodRow = GenericCommon.GetDataRowByDataTableSelect(_DsMain.Tables[SSGOODDETAILTABLE],
                    string.Format("Goods_No = '{0}'", ConvertService.ConvertToString(dr["Goods_No"])));
                if (goodRow == null)
                {
                    strGoodsID = BusinessCommon.GetNextDetailID(_DsMain.Tables[SSGOODDETAILTABLE], SSGOODSDETAILID, strBIllID);
                    goodRow = _DsMain.Tables[SSGOODDETAILTABLE].NewRow();
                    goodRow["Goods_No"] = dr["Goods_No"];
                    goodRow["Goods_Name"] = dr["Goods_Name"];
                    goodRow["Quantity"] = dr["Quantity"];
                    goodRow["DpPrice"] = dr["DpPrice"];
                    // The box row's GOODSDETAILID value is the key its size rows carry in the box
                    // size table.
                    GoodDetailID = ConvertService.ConvertToString(dr[GOODSDETAILID]);
                    if (ConvertService.ConvertToDecimal(dr["DpPrice"]) == 0)
                    {
                        goodRow["Discount"] = 0;
                    }
                    else
                    {
                        goodRow["Discount"] = 1;
                    }

                    goodRow[SSGOODSDETAILID] = strGoodsID;
                    _DsMain.Tables[SSGOODDETAILTABLE].Rows.Add(goodRow);
                }
                else
                {
                    goodRow["Quantity"] = ConvertService.ConvertToInt(goodRow["Quantity"]) +
                        ConvertService.ConvertToInt(dr["Quantity"]);
                    GoodDetailID = ConvertService.ConvertToString(dr[GOODSDETAILID]);
                    strGoodsID = ConvertService.ConvertToString(goodRow[SSGOODSDETAILID]);
                }

                DataRow[] drSizeRows = null;
                // This filter names the key column literally; it is the same column as
                // GOODSDETAILID.
                drSizeRows = _DsMain.Tables["MergeShopTinBoxDetail"].Select(string.Format("MergeShopTinGoodsID = '{0}'", GoodDetailID));

                if (drSizeRows.Length > 0)
                {
                    DataRow sizeRow = null;
                    DataRow UseRow = null;
                    foreach (DataRow drDetail in drSizeRows)
                    {
                        UseRow = GenericCommon.GetDataRowByDataTableSelect(_DsMain.Tables[SSSIZEDETAIL],
                string.Format("{0} = '{1}' and ColorID = '{2}' and Long = '{3}'", SSGOODSDETAILID,
                 strGoodsID, ConvertService.ConvertToString(drDetail["ColorID"]), ConvertService.ConvertToString(drDetail["Long"])));
                        if (UseRow == null)
                        {
                            sizeRow = _DsMain.Tables[SSSIZEDETAIL].NewRow();
                            sizeRow["ColorID"] = drDetail["ColorId"];
                            sizeRow["Color"] = drDetail["Color"];
                            sizeRow["Long"] = drDetail["Long"];
                            for (int i = 1; i <= _MaxSizeCount; i++)
                            {
                                sizeRow["S" + i.ToString()] = drDetail["S" + i.ToString()];
                            }
                            sizeRow[SSGOODSDETAILID] = strGoodsID;
                            sizeRow["AutoID"] = BusinessCommon.GetNextAutoID(_DsMain.Tables[SSSIZEDETAIL]);
                            _DsMain.Tables[SSSIZEDETAIL].Rows.Add(sizeRow);

                        }
                        else
                        {
                            for (int i = 1; i <= _MaxSizeCount; i++)
                            {
                                UseRow["S" + i.ToString()] = ConvertService.ConvertToInt(UseRow["S" + i.ToString()]) + ConvertService.ConvertToInt(drDetail["S" + i.ToString()]);
                            }
                        }
                    }
                }

                BusinessCommon.BillDetailTableAppendQtyColumn(_DsMain.Tables[SSSIZEDETAIL], _MaxSizeCount);
            }
        }
        #endregion

        #region 新增 修改 删除

        private void ShopReceiveMerge_Load(object sender, EventArgs e)
        {
            // Order matters here. _MaxSizeCount must be read before MakeGoodsDataSet builds the S
            // columns, and GridSetting needs the grid columns that binding creates. InitData loads
            // the customer and warehouse lists in the background, so the select controls fill
            // after this handler returns.
            InitData();
            this.InitContextMenu();
            _MaxSizeCount = CacheManager.MaxSizeCount;
            MakeGoodsDataSet();
            GridSetting();

            //明细单尺码
            this.gvSSSizeDetail.OptionsBehavior.Editable = false;
            // All three size panes are view-only, and size counts change only through the size
            // editor dialogs; the grid controls themselves stay enabled.
            this.dgSSSizeDetail.Enabled = true;
            this.gvSizeDetail.OptionsBehavior.Editable = false;
            this.dgSizeDetail.Enabled = true;
            this.gvDeliveryListDetail.OptionsBehavior.Editable = false;
            this.dgDeliveryListDetail.Enabled = true;
            // In mall-shopping mode the customer is fixed to the current shop and its editor made
            // read-only. The background loader binds a customer list only in Standard mode.
            if (GlobalObject.VersionMode == VersionMode.MallShopping)
            {
                GenericCommon.SetButtonEditReadOnly(sltCustomer, true);
                sltCustomer.Display = GlobalObject.ShopName;
                sltCustomer.Value = GlobalObject.ShopID;
            }

            // Starts on the original tab, matching PageIndex's initial value of 0.
            tabbedControlGroup1.SelectedTabPageIndex = 0; //0原单数

        }
        private void InitContextMenu()
        {
            // Hands all seven grids and their names to ContextMenuManager, along with the form
            // name and user ID.
            ContextMenuManager cmm = new ContextMenuManager(popupMenuContext, this);
            cmm.InitSavePropertis(this.Name, GlobalObject.UserID, new DevExpress.XtraGrid.Views.Grid.GridView[] { this.gvGoodsDetail, this.gvSizeDetail,this.gvSSGoodsDetail ,this.gvSSSizeDetail
            ,this.gvDeliveryList,this.gvDeliveryListDetail,this.gvDiff}
            , new string[] { this.gvGoodsDetail.Name, this.gvSizeDetail.Name, this.gvSSGoodsDetail.Name, this.gvSSSizeDetail.Name, this.gvDeliveryList.Name, this.gvDeliveryListDetail.Name, this.gvDiff.Name});

        }
        private void MenuItemGoodsPicture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Also reached through Ctrl+3 in the form's key handler.
            BusinessControlComm.ShowPicture(false, gvSSGoodsDetail);
        }
        private void MakeGoodsDataSet()
        {
            // Creates the in-memory schema and binds every grid to it. The original and received
            // goods tables share one layout with computed amounts that treat a null price as 0;
            // for example, DpPrice 100 and Quantity 5 give DpAmount 500.
            _DsMain = new DataSet();
            DataTable dtMain = new DataTable(MAINTABLE);
            dtMain.Columns.Add(BILLID, typeof(string));
            dtMain.Columns.Add("DeliveryAdviceID", typeof(string));
            dtMain.Columns.Add("Warehouse_No", typeof(string));
            dtMain.Columns.Add("Customer_ID", typeof(string));
            dtMain.Columns.Add("Tin_Date", typeof(DateTime));
            dtMain.Columns.Add("Operator", typeof(string));
            dtMain.Columns.Add("Manual_ID", typeof(string));
            dtMain.Columns.Add("Remark", typeof(string));

            DataTable dtDeliveryList = new DataTable("MergeShopTinBox");
            dtDeliveryList.Columns.Add(GOODSDETAILID, typeof(string));
            dtDeliveryList.Columns.Add(BILLID, typeof(string));
            dtDeliveryList.Columns.Add("BoxNo", typeof(string));
            dtDeliveryList.Columns.Add("DeliveryAdviceID", typeof(string));
            dtDeliveryList.Columns.Add("Manual_ID", typeof(string));
            dtDeliveryList.Columns.Add("Goods_No", typeof(string));
            dtDeliveryList.Columns.Add("Goods_Name", typeof(string));
            dtDeliveryList.Columns.Add("DpPrice", typeof(decimal));
            dtDeliveryList.Columns.Add("Quantity", typeof(int));
            dtDeliveryList.Columns.Add("DpAmount", typeof(decimal));
            dtDeliveryList.Columns.Add("BoxUserNO", typeof(string));
            DataTable dtGoods = new DataTable(GOODDETAILTABLE);
            DataTable dtSSGoods = new DataTable(SSGOODDETAILTABLE);
            dtGoods.Columns.Add("Goods_No", typeof(string));
            dtGoods.Columns.Add("Goods_Name", typeof(string));
            dtGoods.Columns.Add("Quantity", typeof(int));
            dtGoods.Columns.Add("DpPrice", typeof(decimal));
            dtGoods.Columns.Add("DpAmount", typeof(decimal), "ISNULL(DpPrice,0) * Quantity");
            dtGoods.Columns.Add("UnitPrice", typeof(decimal));
            dtGoods.Columns.Add("Amount", typeof(decimal), "ISNULL(UnitPrice,0) * Quantity");
            dtGoods.Columns.Add("BalancePrice", typeof(decimal));
            dtGoods.Columns.Add("Money", typeof(decimal), "ISNULL(BalancePrice,0) * Quantity");
            dtGoods.Columns.Add(GOODSDETAILID, typeof(string));
            dtGoods.Columns.Add(BILLID, typeof(string));
            dtGoods.Columns.Add("Discount", typeof(decimal));
            dtSSGoods.Columns.Add("Goods_No", typeof(string));
            dtSSGoods.Columns.Add("Goods_Name", typeof(string));
            dtSSGoods.Columns.Add("Quantity", typeof(int));
            dtSSGoods.Columns.Add("DpPrice", typeof(decimal));
            dtSSGoods.Columns.Add("DpAmount", typeof(decimal), "ISNULL(DpPrice,0) * Quantity");
            dtSSGoods.Columns.Add("UnitPrice", typeof(decimal));
            dtSSGoods.Columns.Add("Amount", typeof(decimal), "ISNULL(UnitPrice,0) * Quantity");
            dtSSGoods.Columns.Add("BalancePrice", typeof(decimal));
            dtSSGoods.Columns.Add("Money", typeof(decimal), "ISNULL(BalancePrice,0) * Quantity");
            dtSSGoods.Columns.Add(SSGOODSDETAILID, typeof(string));
            dtSSGoods.Columns.Add(BILLID, typeof(string));
            dtSSGoods.Columns.Add("Discount", typeof(decimal));

            // Each size table has ColorID, Color and Long, then S1..Sn, Quantity, a detail-ID key
            // and AutoID.
            DataTable dtSize = new DataTable(SIZEDETAIL);
            dtSize.Columns.Add("ColorID", typeof(string));
            dtSize.Columns.Add("Color", typeof(string));
            dtSize.Columns.Add("Long", typeof(string));
            string strQuantity = "0";
            for (int iNum = 1; iNum <= _MaxSizeCount; iNum++)
            {
                DataColumn dcSize = dtSize.Columns.Add("S" + iNum.ToString(), typeof(int));
                // DefaultValue 0 means a new row that is not given a value for a size holds 0 in
                // that column.
                dcSize.DefaultValue = 0;
                strQuantity += "+S" + iNum.ToString();
            }

            dtSize.Columns.Add("Quantity", typeof(int));
            dtSize.Columns.Add(GOODSDETAILID, typeof(string));
            dtSize.Columns.Add("AutoID", typeof(int));
            DataTable dtSSSize = new DataTable(SSSIZEDETAIL);
            dtSSSize.Columns.Add("ColorID", typeof(string));
            dtSSSize.Columns.Add("Color", typeof(string));
            dtSSSize.Columns.Add("Long", typeof(string));
            string SSQuantity = "0";
            for (int iNum = 1; iNum <= _MaxSizeCount; iNum++)
            {
                DataColumn dcSize = dtSSSize.Columns.Add("S" + iNum.ToString(), typeof(int));
                dcSize.DefaultValue = 0;
                SSQuantity += "+S" + iNum.ToString();
            }

            dtSSSize.Columns.Add("Quantity", typeof(int));
            dtSSSize.Columns.Add(SSGOODSDETAILID, typeof(string));
            dtSSSize.Columns.Add("AutoID", typeof(int));
            _DsMain.Tables.Add(dtMain);
            _DsMain.Tables.Add(dtDeliveryList);

            _DsMain.Tables.Add(dtGoods);
            _DsMain.Tables.Add(dtSSGoods);

            _DsMain.Tables.Add(dtSize);
            _DsMain.Tables.Add(dtSSSize);

            //箱列表
            DataTable dtDeliveryDetail = dtSize.Clone();
            dtDeliveryDetail.TableName = "MergeShopTinBoxDetail";
            _DsMain.Tables.Add(dtDeliveryDetail);

            // The two goods grids bind to the DataSet through a DataMember, so
            // dgGoodsDetail.DataSource is _DsMain itself, which RefreshOriginalPage and
            // SetOriginalGridDataSource rely on. The size and box grids bind directly to their
            // tables.
            dgGoodsDetail.DataSource = _DsMain;
            dgGoodsDetail.DataMember = GOODDETAILTABLE;

            dgSSGoodsDetail.DataSource = _DsMain;
            dgSSGoodsDetail.DataMember = SSGOODDETAILTABLE;

            dgSizeDetail.DataSource = _DsMain.Tables[SIZEDETAIL];
            dgSSSizeDetail.DataSource = _DsMain.Tables[SSSIZEDETAIL];

            dgDeliveryList.DataSource = _DsMain.Tables["MergeShopTinBox"];
            dgDeliveryListDetail.DataSource = _DsMain.Tables["MergeShopTinBoxDetail"];

            // Footer sums on the box list show the total quantity and tag amount of the loaded
            // boxes.
            gvDeliveryList.Columns["Quantity"].SummaryItem.SummaryType = SummaryItemType.Sum;
            gvDeliveryList.Columns["DpAmount"].SummaryItem.SummaryType = SummaryItemType.Sum;
            GenericCommon.GridViewBestFitColumns(gvDeliveryList);
            GenericCommon.GridViewBestFitColumns(gvDeliveryListDetail);
        }
        private void GridSetting()
        {
            // Saved per-user settings are applied to the three main grids first, so the fixed
            // captions, two-decimal formats and hidden columns set below take effect after them.
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvGoodsDetail, gvGoodsDetail.Name);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvSSGoodsDetail, gvSSGoodsDetail.Name);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvDeliveryList, gvDeliveryList.Name);
            gvGoodsDetail.Columns["BalancePrice"].Visible = false;
            gvGoodsDetail.Columns["Money"].Visible = false;
            gvSSGoodsDetail.Columns["BalancePrice"].Visible = false;
            gvSSGoodsDetail.Columns["Money"].Visible = false;

            gvGoodsDetail.Columns["Goods_No"].Caption = "货号";
            gvGoodsDetail.Columns["Goods_Name"].Caption = "货品名称";
            gvGoodsDetail.Columns["Quantity"].Caption = "数量";
            gvGoodsDetail.Columns["DpPrice"].Caption = "吊牌价";
            gvGoodsDetail.Columns["DpAmount"].Caption = "吊牌额";
            gvGoodsDetail.Columns["UnitPrice"].Caption = "零售价";
            gvGoodsDetail.Columns["Amount"].Caption = "零售额";
            gvGoodsDetail.Columns["Discount"].Caption = "折扣";
            gvSSGoodsDetail.Columns["Goods_No"].Caption = "货号";
            gvSSGoodsDetail.Columns["Goods_Name"].Caption = "货品名称";
            gvSSGoodsDetail.Columns["Quantity"].Caption = "数量";
            gvSSGoodsDetail.Columns["DpPrice"].Caption = "吊牌价";
            gvSSGoodsDetail.Columns["DpAmount"].Caption = "吊牌额";
            gvSSGoodsDetail.Columns["UnitPrice"].Caption = "零售价";
            gvSSGoodsDetail.Columns["Amount"].Caption = "零售额";
            gvSSGoodsDetail.Columns["Discount"].Caption = "折扣";
            // The key columns on the box list keep their raw names as captions and are hidden
            // further down.
            gvDeliveryList.Columns[BILLID].Caption = BILLID;
            gvDeliveryList.Columns[GOODSDETAILID].Caption = GOODSDETAILID;
            gvDeliveryList.Columns["BoxNo"].Caption = "箱号";
            gvDeliveryList.Columns["DeliveryAdviceID"].Caption = "发货计划";
            gvDeliveryList.Columns["Manual_ID"].Caption = "手工箱号";
            gvDeliveryList.Columns["Goods_No"].Caption = "货号";
            gvDeliveryList.Columns["Goods_Name"].Caption = "货品名称";
            gvDeliveryList.Columns["DpPrice"].Caption = "吊牌价";
            gvDeliveryList.Columns["Quantity"].Caption = "数量";
            gvDeliveryList.Columns["DpAmount"].Caption = "吊牌额";
            gvDeliveryList.Columns["BoxUserNO"].Caption = "装箱人";
            gvDeliveryList.Columns["DpPrice"].DisplayFormat.FormatType =FormatType.Numeric;
            gvDeliveryList.Columns["DpPrice"].DisplayFormat.FormatString = "n2";
            gvDeliveryList.Columns["DpAmount"].DisplayFormat.FormatType =FormatType.Numeric;
            gvDeliveryList.Columns["DpAmount"].DisplayFormat.FormatString = "n2";

            gvSSGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSSGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";
            gvSSGoodsDetail.Columns["Amount"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSSGoodsDetail.Columns["Amount"].DisplayFormat.FormatString = "n2";
            gvSSGoodsDetail.Columns["Discount"].DisplayFormat.FormatType = FormatType.Numeric;
            gvSSGoodsDetail.Columns["Discount"].DisplayFormat.FormatString = "n2";

            gvGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatType =FormatType.Numeric;
            gvGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";
            gvGoodsDetail.Columns["Amount"].DisplayFormat.FormatType =FormatType.Numeric;
            gvGoodsDetail.Columns["Amount"].DisplayFormat.FormatString = "n2";
            gvGoodsDetail.Columns["Discount"].DisplayFormat.FormatType =FormatType.Numeric;
            gvGoodsDetail.Columns["Discount"].DisplayFormat.FormatString = "n2";

            gvSSGoodsDetail.Columns[SSGOODSDETAILID].Visible = false;
            gvGoodsDetail.Columns[GOODSDETAILID].Visible = false;
            gvSSGoodsDetail.Columns[BILLID].Visible = false;
            gvGoodsDetail.Columns[BILLID].Visible = false;
            gvDeliveryList.Columns[BILLID].Visible = false;
            gvDeliveryList.Columns[GOODSDETAILID].Visible = false;
            // In the received grid only Goods_No, UnitPrice and Discount accept input. Quantity is
            // filled from the size editor.
            foreach (GridColumn gc in gvSSGoodsDetail.Columns)
            {
                if (gc.FieldName == "Goods_No" || gc.FieldName == "UnitPrice" || gc.FieldName == "Discount")
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    gc.OptionsColumn.AllowEdit = false;
                }
            }
        }
        private void InitData()
        {
            // Only the date part of the server's time is kept.
            deTin_Date.DateTime = Generic.GetServerDate().Date;

            // The customer and warehouse lists are loaded on a background worker, so the form
            // opens without waiting for them.
            BackgroundWorker backWorkerInitData = new BackgroundWorker();
            backWorkerInitData.DoWork += new DoWorkEventHandler(backWorkerInitData_DoWork);
            backWorkerInitData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkerInitData_RunWorkerCompleted);
            backWorkerInitData.RunWorkerAsync();
        }

        private void backWorkerInitData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only queries and packs both tables into one DataSet;
            // no controls are touched here.
            DataTable dt1 = BusinessCommon.GetCustomerList(GlobalObject.UserID, true, null);
            DataTable dt2 = BusinessCommon.GetWarehouseList(GlobalObject.UserID, true, null);
            DataSet ds = GenericCommon.GetDataTableDataSet(dt1);
            ds.Tables.Add(dt2);
            e.Result = ds;
        }

        private void backWorkerInitData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs back on the UI thread and binds the lists, looking the tables up by the names
            // Customer and Warehouse. An exception thrown in DoWork surfaces when e.Result is
            // read.
            DataSet ds = (DataSet)e.Result;
            if (GlobalObject.VersionMode == VersionMode.Standard)
            {
                BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, sltCustomer, ds.Tables["Customer"]);
            }
            BusinessCommon.InitSelectWarehouse(GlobalObject.UserID, true, null, sltWarehouse, ds.Tables["Warehouse"]);
        }

        #endregion

        private void bteMergeShoptinID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Lets the user pick a temporary bill for the current user, customer and warehouse
            // whose posted flag is 0, then loads it.
            SelectForm f = new SelectForm();
            f.FilterFieldID = BILLID;
            f.FilterTagID = "单号";
            f.FilterValueID = "";
            DataSet ds = this.GetMergeShoptinIDList();
            f.FilterTable = ds.Tables[0];
            f.FieldCaptionList = new string[] { "单号", "日期", "审核", "仓库编号", "仓库名称", "店铺编号", "店铺简称" };
            // FieldList pairs position by position with FieldCaptionList, so both arrays must keep
            // the same order and length.
            f.FieldList = new string[] { BILLID, "Tin_Date", "Posted", "Warehouse_No", "Warehouse_Na", "Customer_ID", "CustomerAbbrev" };
            if (f.ShowDialog() == DialogResult.OK)
            {
                DataRow dr = f.DataRowReturn;
                // The returned row's bill number is trimmed into the editor, and
                // GetDataByMergeShopTinID reads it from there.
                bteMergeShoptinID.Text = dr["MergeShoptinID"].ToString().Trim();
                GetDataByMergeShopTinID();
            }
        }
        private void GetDataByMergeShopTinID()
        {
            // Restores a temporary bill. Its received goods and size rows refill the received
            // tables, are snapshotted and copied to original counts, and go through the same
            // keep-or-clear prompt as box selection. Its box rows are then sent back through
            // SelectBoxData to rebuild the box list.
            DataSet dsTemp = MergeShopTinByBox.SelectByID(bteMergeShoptinID.Text.Trim());

            #region 先清空原有数据
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);

            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[GOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SIZEDETAIL]);
            #endregion

            BusinessCommon.BillFillGoodsDetail(_DsMain.Tables[SSGOODDETAILTABLE],
                dsTemp.Tables[SSGOODDETAILTABLE], SSGOODSDETAILID, SSGOODSDETAILID, "DpPrice");
            BusinessCommon.BillFillDetail(_DsMain.Tables[SSSIZEDETAIL], dsTemp.Tables[SSSIZEDETAIL],
                _MaxSizeCount, SSGOODSDETAILID, SSGOODSDETAILID);
            // The snapshot is taken while the received tables still hold the saved rows, before
            // the prompt may clear them.
            _DsRefBill = _DsMain.Copy();
            // 设置原单数据
            SetOriginalGridDataSource(_DsRefBill, true);
            // 询问是否生成原单数
            if (DevExpress.XtraEditors.XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "请确认是否取明细？"),
                LanguageManager.GetLanguage("", "", "提示"),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
                gvSSGoodsDetail.NewRow();
            }

            //生成箱列表
            DataSet dsTable = new DataSet();
            DataTable mTable = dsTemp.Tables["MergeShopTinBox"].Copy();
            dsTable.Tables.Add(mTable);
            // The saved header's first row supplies the delivery advice used both for the box
            // query here and for the next header written by SetBillData.
            DeliveryAdviceID = dsTemp.Tables[MAINTABLE].Rows[0]["DeliveryAdviceID"].ToString();
            bteDeliveryID.Text = GenericCommon.StringConnecter(mTable, "BoxNo", ",");
            DataSet dsDeliveryList = MergeShopTinByBox.SelectBoxData(DeliveryAdviceID, dsTable);
            GetList(dsDeliveryList);
        }

        private DataSet GetMergeShoptinIDList()
        {
            // Each filter is a name-value pair added to the standard filter set; the customer and
            // warehouse values are trimmed.
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            DataSet ds = new DataSet();
            #region 附加条件
            BusinessCommon.AddFilter("__userno", GlobalObject.UserID, dsFilter.Tables[0]);
            BusinessCommon.AddFilter("posted", 0, dsFilter.Tables[0]);
            BusinessCommon.AddFilter("customer_id", sltCustomer.Value.Trim(), dsFilter.Tables[0]);
            BusinessCommon.AddFilter("warehouse_no", sltWarehouse.Value.Trim(), dsFilter.Tables[0]);

            #endregion
            ds = MergeShopTinByBox.Find(dsFilter);
            return ds;
        }

        private void btnMergeShoptinSave_Click(object sender, EventArgs e)
        {
            // Temporary save follows the same preparation steps as confirm but does not need a box
            // selection.
            if (!this.CheckBeforeSave()) return;
            gvSSGoodsDetail.PostEditor();
            bool boolIsNew = false;
            _DsMain.AcceptChanges();
            RefreshOriginalPage();
            SetBillData(_DsMain);

            DataSet dsTemp = MakeDs(_DsMain);
            // Save receives boolIsNew false and a newly generated bill number alongside the
            // payload. The payload's header row already carries its own number from SetBillData.
            MergeShopTinByBox.Save(dsTemp, boolIsNew, Generic.GetNewBillNo("M", MAINTABLE, BILLID, ""), GlobalObject.UserID);
            // The inherited edit status is set to None before the screen is cleared.
            this.CurrentEditStatus = Torvoza.Controls.FormBill.EditStatus.None;
            this.Reset();
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "临时保存成功"), "");
        }
        private DataSet MakeDs(DataSet dsSet)
        {
            DataSet dsResult = null;
            // Builds the payload from a copy of _DsMain. The box list and box size tables are
            // removed and replaced by a table of distinct BILLID and BoxNo pairs taken from the
            // box list.
            DataView dvpGoodsDetail = _DsMain.Tables["MergeShopTinBox"].DefaultView;
            // ToTable with distinct set to true keeps one row per BILLID and BoxNo pair. For
            // example, three goods lines in box B1 that share a bill number become one row.
            DataTable dtGoodsDetail = dvpGoodsDetail.ToTable(true, new string[] { BILLID, "BoxNo" });
            dsResult = _DsMain.Copy();
            if (dsResult.Tables.Contains("MergeShopTinBox")) dsResult.Tables.Remove("MergeShopTinBox");
            if (dsResult.Tables.Contains("MergeShopTinBoxDetail")) dsResult.Tables.Remove("MergeShopTinBoxDetail");
            dsResult.Tables.Add(dtGoodsDetail);
            return dsResult;
        }
        private void SetBillData(DataSet ds)
        {
            // Replaces any header row with exactly one new row. It holds a fresh bill number, the
            // selected warehouse and customer, the manual number, the receipt date, the current
            // user and DeliveryAdviceID.
            string strBillID = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");
            ds.Tables[MAINTABLE].Rows.Clear();
            DataRow drNew = ds.Tables[MAINTABLE].NewRow();
            ds.Tables[MAINTABLE].Rows.Add(drNew);
            drNew[BILLID] = strBillID;
            drNew["Warehouse_No"] = sltWarehouse.Value.Trim();
            drNew["Customer_ID"] = sltCustomer.Value.Trim();
            drNew["Manual_ID"] = txtManual_ID.Text.Trim();
            drNew["Tin_Date"] = deTin_Date.DateTime;
            drNew["Operator"] = GlobalObject.UserID;
            drNew["DeliveryAdviceID"] = this.DeliveryAdviceID;
        }

        private void gvDeliveryList_DoubleClick(object sender, EventArgs e)
        {
            // Double-click on Quantity takes the box-size path that also rebuilds received counts.
            if (this.gvDeliveryList.DataSource == null) return;
            if (gvDeliveryList.FocusedColumn.FieldName.Equals("Quantity")) OpenSizeDetailFormOriginal2();
        }

        private void gvDeliveryList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on a box line's Quantity opens OpenSizeDetailDeList. That path edits the
                // box sizes and quantity but, unlike the double-click path, leaves the received
                // tables unchanged.
                e.Handled = true;
                if (gvDeliveryList.FocusedColumn.FieldName == "Quantity")
                {
                    OpenSizeDetailDeList();
                }
            }
        }

        private void OpenSizeDetailDeList()
        {
            // Box size editor opened with ViewState 0. On OK only the focused box line's quantity
            // is summed again from its size rows.
            string strGoodsID = ConvertService.ConvertToString(gvDeliveryList.GetFocusedRowCellValue("Goods_No"));
            if (string.IsNullOrEmpty(strGoodsID)) return;
            string strGoods_Na = ConvertService.ConvertToString(gvDeliveryList.GetFocusedRowCellValue("Goods_Name"));
            SizeDetailForm f = new SizeDetailForm(_DsMain.Tables["MergeShopTinBoxDetail"]);
            f.Text = string.Format("{0}({1})", strGoodsID, strGoods_Na);
            f.GoodsID = strGoodsID;
            f.ViewState = 0;
            f.GoodsDetailIDField = GOODSDETAILID;
            f.DetailID = ConvertService.ConvertToString(gvDeliveryList.GetFocusedRowCellValue(GOODSDETAILID));
            f.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(strGoodsID));
            f.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(strGoodsID));

            if (ConvertService.ConvertToInt(gvDeliveryList.GetFocusedRowCellValue("Quantity")) == 0) ShowDeliveryDetail();

            string[] strGoodsSizeHeader = new string[_MaxSizeCount];
            for (int iNum = 1; iNum <= _MaxSizeCount; iNum++)
            {
                strGoodsSizeHeader[iNum - 1] = gvDeliveryListDetail.Columns["S" + iNum.ToString()].Caption;
            }
            f.SetGoodsSizeHeader(strGoodsSizeHeader, _MaxSizeCount);
            _DsMain.Tables["MergeShopTinBoxDetail"].AcceptChanges();
            if (f.ShowDialog() == DialogResult.OK)
            {
                string strFocusedID = ConvertService.ConvertToString(gvDeliveryList.GetFocusedRowCellValue(GOODSDETAILID));
                int intQuantity = ConvertService.ConvertToInt(_DsMain.Tables["MergeShopTinBoxDetail"].Compute("Sum(Quantity)", string.Format("{0} = '{1}'", GOODSDETAILID, strFocusedID)));
                gvDeliveryList.SetRowCellValue(gvDeliveryList.FocusedRowHandle, "Quantity", intQuantity);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgSizeDetail_DataSourceChanged(object sender, EventArgs e)
        {
            // On each size grid's DataSourceChanged, browse settings for its key column are
            // applied, then the user's saved layout.
            BusinessCommon.BillBrowseDetailGridSetting(gvSizeDetail, GOODSDETAILID);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvSizeDetail, gvSizeDetail.Name);
        }

        private void dgDeliveryListDetail_DataSourceChanged(object sender, EventArgs e)
        {
            BusinessCommon.BillBrowseDetailGridSetting(gvDeliveryListDetail, GOODSDETAILID);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvDeliveryListDetail, gvDeliveryListDetail.Name);
        }

        private void dgSSSizeDetail_DataSourceChanged(object sender, EventArgs e)
        {
            BusinessCommon.BillBrowseDetailGridSetting(gvSSSizeDetail, SSGOODSDETAILID);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvSSSizeDetail, gvSSSizeDetail.Name);
        }

        private void ShopReceiveMergeForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Form-level keys, which the form sees first because KeyPreview is on. Every key goes
            // to the barcode inputer's SwitchInput, Ctrl+3 shows the goods picture, F8 toggles the
            // size pane of the tab recorded in PageIndex, and F7 toggles the barcode input row.
            goodsIntegrateInputer1.SwitchInput(e);
            if (e.Control)
            {
                // Both the main-row 3 key and keypad 3 count.
                if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
                {
                    MenuItemGoodsPicture_ItemClick(null, null);
                    return;
                }
            }
            if (e.KeyCode == Keys.F8)
            {
                switch (PageIndex)
                {
                    case 0://原单数
                        if (this.lciSizeDetail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        {
                            this.lciSizeDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.lciSizeDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    case 1://实收数
                        if (this.lciSSSizeDetail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        {
                            this.lciSSSizeDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.lciSSSizeDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    case 2:
                        if (this.lciDeliveryDetail.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                        {
                            this.lciDeliveryDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                        else
                        {
                            this.lciDeliveryDetail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                        break;
                    default:
                        break;
                }
            }
            else if (e.KeyCode == Keys.F7)// 条型编辑框
            {
                if (this.lciBarcode.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
                    this.lciBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                else this.lciBarcode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        #region 条码扫描
        private bool CheckBeforeInputGoods()
        {
            // Check before a scan: the customer Value and the warehouse Text must both be filled.
            if (string.IsNullOrEmpty(sltCustomer.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择收货店铺！"), "");
                sltCustomer.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(sltWarehouse.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择发货仓库！"), "");
                sltWarehouse.Focus();
                return false;
            }
            return true;
        }
        void barcodeScan1_ScanCompleted(object sender, EventArgs e)
        {
            // Handles a finished scan. If the check fails, the scan is cancelled through the event
            // args. Otherwise BillGetDataByBarcodeScan adds to or creates a received row for the
            // scanned goods, and that row gets focus.
            if (!CheckBeforeInputGoods())
            {
                ((Torvoza.Controls.CommonCustomerEventArgs)e).Cancel = true;
                return;
            }
            #region 清空空行
            // BillCheckEmptyRows runs on the received pair before the scan is applied; its result
            // is not used here.
            BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL],
               SSGOODSDETAILID, _MaxSizeCount);
            #endregion

            DataRow goodRow = null;
            DataRow sizeRow = null;
            bool NewGood = false;

            BusinessCommon.BillGetDataByBarcodeScan(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL],
                goodsIntegrateInputer1.barcodeScan1.Row, "A", BILLID, SSGOODSDETAILID, ref goodRow, ref sizeRow, ref NewGood);

            // The DataTable row index is turned into a grid row handle, because the view's row
            // order can differ from the table's when a filter is active.
            gvSSGoodsDetail.FocusedRowHandle = gvSSGoodsDetail.GetRowHandle(_DsMain.Tables[SSGOODDETAILTABLE].Rows.IndexOf(goodRow));
            // Prices are set only for a goods row the scan created, so prices already on existing
            // rows stay as they are.
            if (NewGood)
            {
                SetPrice(gvSSGoodsDetail.GetFocusedDataRow(), goodsIntegrateInputer1.barcodeScan1.GoodsNo, sltCustomer.Value);
            }
        }
        #endregion

        private void layoutControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click on the layout shows the inherited context menu at the cursor, except
            // in design mode or when ShowContextMenu is off.
            if (e.Button == MouseButtons.Right && !DesignMode && ShowContextMenu)
                this.popupMenuContext.ShowPopup(((Control)sender).PointToScreen(e.Location));
        }
    }
}
