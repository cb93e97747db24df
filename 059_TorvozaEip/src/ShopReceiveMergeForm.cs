/*
 * Runs a shop's merged receipt of several delivery notes in one form. Choosing a channel and
 * delivery notes loads their goods and merges them by goods number into the actual-receipt pair of
 * tables, one for goods and one for color, length and size rows. That merge is copied into the
 * original pair, which then caps every entry typed, picked or scanned, through checkRowQuantity.
 * All grids are bound to the single DataSet _DsMain, built on Load. Confirming or temporarily
 * saving writes a header row, packs the tables with MakeDs, hands them to MergeShopTin and resets
 * the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Torvoza.Common;
using Torvoza.Controls;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
	/// <summary>
	/// 终端合并收货
	/// </summary>
	public class ShopReceiveMergeForm : Torvoza.Controls.Form
	{
		/// <summary>
		/// Builds the designer controls and hooks the barcode scanner's completion event; the data
		/// tables themselves are created later, on Load.
		/// </summary>
		public ShopReceiveMergeForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            // The subscription must follow InitializeComponent, because goodsIntegrateInputer1 and
            // its barcodeScan1 only exist after it runs.
            goodsIntegrateInputer1.barcodeScan1.ScanCompleted += new EventHandler<EventArgs>(barcodeScan1_ScanCompleted);
		}

        /// <summary>
        /// Holds every table the form edits or shows: header, original and actual goods and size
        /// tables, and the delivery list with its sizes; created once by MakeGoodsDataSet during
        /// Load.
        /// </summary>
        private DataSet _DsMain;                //总DdataSet

        /// <summary>
        /// Names shared by the local tables and the DataSets exchanged with MergeShopTin and
        /// BusinessCommon; GetDataByMergeShopTinID reads the returned set by these same names, so
        /// they must stay equal on both sides.
        /// </summary>
        private const string MAINTABLE = "MergeShopTin";
        private const string GOODDETAILTABLE = "MergeShopTinGoods";
        private const string SIZEDETAIL = "MergeShopTinDetail";
        private const string BILLID = "MergeShopTinID";
        private const string GOODSDETAILID = "MergeShopTinGoodsID";

        /// <summary>
        /// The SS-prefixed names mark the actual-receipt tables; their detail key SSGOODSDETAILID
        /// is renamed to GOODSDETAILID whenever rows are copied into the original tables.
        /// </summary>
        private const string SSGOODDETAILTABLE = "MergeShopTinSSGoods";
        private const string SSSIZEDETAIL = "MergeShopTinSSDetail";
        private const string SSGOODSDETAILID = "MergeShopTinSSGoodsID";

        /// <summary>
        /// Index of the selected tab as set by xtraTabControl1_SelectedPageChanged; the F8 handler
        /// uses it to choose which split container to toggle.
        /// </summary>
        private int PageIndex = 0;
        private Torvoza.Controls.SelectControl sltCustomer;
        private Torvoza.Controls.SelectControl sltWarehouse;
        private DevExpress.XtraEditors.DateEdit deTin_Date;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private DevExpress.XtraEditors.ButtonEdit bteMergeShoptinID;
        private GoodsIntegrateInputer goodsIntegrateInputer1;
        private DevExpress.XtraEditors.SimpleButton btnMergeShoptinSave;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Number of size columns S1..Sn; read from CacheManager in Load before MakeGoodsDataSet,
        /// so every size table and every loop over size columns share this count.
        /// </summary>
        private int _MaxSizeCount = 0;
        private Torvoza.Controls.DevGridControl dgGoodsDetail;
        private Torvoza.Controls.DevGridView gvGoodsDetail;
        private GridView gridView2;
        private Torvoza.Controls.DevGridControl dgSSGoodsDetail;
        private Torvoza.Controls.DevGridView gvSSGoodsDetail;
        private GridView gridView1;
        private DevExpress.XtraEditors.ButtonEdit bteDeliveryID;
        private Torvoza.Controls.DevGridControl dgDiff;
        private Torvoza.Controls.DevGridView gvDiff;
        /// <summary>
        /// Snapshot of _DsMain taken right after delivery or temporary-bill data is loaded;
        /// SetPrice prefers its prices, and null means no data has been loaded since the last
        /// reset.
        /// </summary>
        private DataSet _DsRefBill = null;
        private DevExpress.XtraEditors.LabelControl lblID;
        private Torvoza.Controls.DevGridControl dgDeliveryList;
        private Torvoza.Controls.DevGridView gvDeliveryList;
        private GridView gridView4;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private Torvoza.Controls.DevGridControl dgSSSizeDetail;
        private Torvoza.Controls.DevGridView gvSSSizeDetail;
        private Torvoza.Controls.DevGridControl dgSizeDetail;
        private Torvoza.Controls.DevGridView gvSizeDetail;
        private Torvoza.Controls.DevGridControl dgDeliveryListDetail;
        private Torvoza.Controls.DevGridView gvDeliveryListDetail;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        /// <summary>
        /// A single goods picker instance reused by EnterToGetGoodsIDNew on every call; its title
        /// and settings are reassigned each time before it is shown.
        /// </summary>
        private FormFilterTableGoods filterGoodsForm = new FormFilterTableGoods();
        private System.ComponentModel.IContainer components = null;

		#region 方法
        /// <summary>
        /// Returns the form to an empty bill after a save: clears all seven tables, commits the
        /// clears, blanks the header fields and delivery selection, and in shop mode puts the shop
        /// back into the channel selector.
        /// </summary>
        private void Reset()
        {
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[MAINTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[GOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SIZEDETAIL]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables["MergeShopTinDelivery"]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables["MergeShopTinDeliveryDetail"]);
            // Committing here means a later RejectChanges on any of these tables cannot bring back
            // rows from the previous bill.
            _DsMain.AcceptChanges();

            sltWarehouse.Text = "";
            sltCustomer.Text = "";
            deTin_Date.DateTime = DateTime.Now;
            txtManual_ID.Text = "";

            bteDeliveryID.Text = "";
            // Tag holds the DataSet chosen in DeliveryListForm and is passed back as SelectRecord
            // on the next pick; clearing it drops the old selection.
            bteDeliveryID.Tag = null;
            bteMergeShoptinID.Text = "";
            _DsRefBill = null;

            // In shop mode the channel selector is made read-only in Load, so the shop itself must
            // be restored here because the user cannot choose it again.
            if (GlobalObject.VersionMode == VersionMode.Shop)
            {
                sltCustomer.Display = GlobalObject.ShopName;
                sltCustomer.Value = GlobalObject.ShopID;
            }
        }

        /// <summary>
        /// Confirms the receipt. Order: validate, require delivery notes, commit the open editor
        /// and all row states, fill the original side if still empty, write the header, pack with
        /// MakeDs and post with MergeShopTin.CompleteBill. A temporary bill loaded earlier is
        /// deleted after posting, then the form resets.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckBeforeSave())
            {
                return;
            }

            // Unlike the temporary save, confirming needs at least one delivery number in the box.
            if (string.IsNullOrEmpty(bteDeliveryID.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择出货单!"));
                bteDeliveryID.Focus();
                return;
            }

            // PostEditor pushes a value still in the open cell editor into its row; without it the
            // last typed price or discount would be missing from the posted data.
            gvSSGoodsDetail.PostEditor();
            // After AcceptChanges there are no pending row states, so the copy taken by MakeDs
            // carries only current rows.
            _DsMain.AcceptChanges();

            // Copies the actual tables into the original ones only when the original grid is still
            // empty, so a receipt whose original was never filled still carries one.
            RefreshOriginalPage();

            SetBillData(_DsMain);
            // MakeDs replaces the two delivery tables with distinct bill/delivery pairs before
            // posting.
            DataSet dsSave = MakeDs(_DsMain);      
            MergeShopTin.CompleteBill(dsSave, GlobalObject.UserID);
            
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "收货成功"));
            // Only when a temporary bill number is shown, meaning the data came from a temporary
            // save, is that saved bill removed once posted.
            if (!string.IsNullOrEmpty(this.bteMergeShoptinID.Text))
            {
                MergeShopTin.DeleteByID(this.bteMergeShoptinID.Text);
            }
      
            Reset();
        }
        
        /// <summary>
        /// Blocks saving when BillCheckEmptyRows reports the actual tables as having no detail for
        /// the current size count, or when the receipt date box is blank; shows the reason and
        /// returns false.
        /// </summary>
        private bool CheckBeforeSave()
        {
            if (BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], SSGOODSDETAILID, _MaxSizeCount))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入明细资料!"));
                return false;
            }

            if (String.IsNullOrEmpty(deTin_Date.Text.Trim()))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请输入收货日期!"));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Re-syncs the original tables from the actual tables of the DataSet behind dgGoodsDetail,
        /// which is _DsMain. Because isSetOriginal is false, nothing is copied once the original
        /// grid has rows, so a filled original stays fixed while the user edits actual quantities.
        /// </summary>
        private void RefreshOriginalPage()
        {
            if (this.dgSSGoodsDetail.DataSource != null)
            {
                DataSet dsPractical = dgGoodsDetail.DataSource as DataSet;  
                SetOriginalGridDataSource(dsPractical, false);
            }
        }

        /// <summary>
        /// Copies the actual goods and size tables of dsPractical into the original tables of the
        /// DataSet bound to dgGoodsDetail. isSetOriginal true forces the copy, as right after
        /// loading; false copies only while the original grid is empty. A null dsPractical copies
        /// nothing.
        /// </summary>
        private void SetOriginalGridDataSource(DataSet dsPractical, bool isSetOriginal)
        {
            if (gvGoodsDetail.RowCount > 0 && !isSetOriginal)
            {
                return;
            }

            // dgGoodsDetail is bound to _DsMain in MakeGoodsDataSet, so the copy lands in
            // _DsMain's original tables even when dsPractical is the _DsRefBill snapshot.
            DataSet dsOriginal = dgGoodsDetail.DataSource as DataSet;
            if (dsOriginal == null)//第一次还原数量
            {
                dsOriginal = dsPractical.Copy();//还原单
            }
            else
            {
                if (dsPractical == null)
                {
                    return;
                }

                CopyPracticalToOriginal(dsPractical.Tables[SSGOODDETAILTABLE], dsPractical.Tables[SSSIZEDETAIL], dsOriginal.Tables[GOODDETAILTABLE], dsOriginal.Tables[SIZEDETAIL]);
                // Runs the same empty-row check used before saving, now on the freshly filled
                // original tables with their GOODSDETAILID key.
                BusinessCommon.BillCheckEmptyRows(dsOriginal.Tables[GOODDETAILTABLE], dsOriginal.Tables[SIZEDETAIL], GOODSDETAILID, _MaxSizeCount);
            }
        }

        /// <summary>
        /// Replaces the original goods and size rows with copies of the actual ones, column by
        /// column by name. SSGOODSDETAILID is written into GOODSDETAILID so size rows stay linked
        /// to their goods row, and columns the target lacks are skipped. Example: an actual goods
        /// row with MergeShopTinSSGoodsID "X" becomes an original row with MergeShopTinGoodsID "X",
        /// and its size rows carry "X" the same way.
        /// </summary>
        private static void CopyPracticalToOriginal(DataTable dtPracticalGoods, DataTable dtPracticalDetail, DataTable dtOriginalGoods, DataTable dtOriginalDetail)
        {
            GenericCommon.DataTableDeleteAllRows(dtOriginalGoods);
            GenericCommon.DataTableDeleteAllRows(dtOriginalDetail);

            foreach (DataRow drPracticalGoods in dtPracticalGoods.Rows)
            {
                // Reading a field of a Deleted row throws, so such rows are skipped rather than
                // copied.
                if (drPracticalGoods.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                DataRow drOriginalGoods = dtOriginalGoods.NewRow();
                foreach (DataColumn dc in dtPracticalGoods.Columns)
                {
                    string dcColumnName = dc.ColumnName;
                    if (dcColumnName.Trim() == SSGOODSDETAILID)
                    {
                        dcColumnName = GOODSDETAILID;
                    }
                    // A source column with no counterpart in the target is left out instead of
                    // failing on assignment.
                    if (!dtOriginalGoods.Columns.Contains(dcColumnName))
                    {
                        continue;
                    }
                    
                    drOriginalGoods[dcColumnName] = drPracticalGoods[dc.ColumnName];
                }
                dtOriginalGoods.Rows.Add(drOriginalGoods);
            }

            // Same copy for the size rows; AutoID, ColorID, Long and S1..Sn come across unchanged.
            foreach (DataRow drPracticalDetail in dtPracticalDetail.Rows)
            {
                if (drPracticalDetail.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                DataRow drOriginalDetail = dtOriginalDetail.NewRow();
                foreach (DataColumn dc in dtPracticalDetail.Columns)
                {
                    string dcColumnName = dc.ColumnName;
                    if (dcColumnName.Trim() == SSGOODSDETAILID)
                    {
                        dcColumnName = GOODSDETAILID;
                    }
                    if (!dtOriginalDetail.Columns.Contains(dcColumnName))
                    {
                        continue;
                    }

                    drOriginalDetail[dcColumnName] = drPracticalDetail[dc.ColumnName];
                }
                dtOriginalDetail.Rows.Add(drOriginalDetail);
            }
        }

        /// <summary>
        /// Opens the delivery picker for the chosen warehouse and channel, seeded with the previous
        /// selection kept in Tag. On OK the delivery numbers are joined into the box and the chosen
        /// set is loaded into the receipt and list tables.
        /// </summary>
        private void bteDeliveryID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A channel must be chosen before the picker opens, since its value is passed to
            // DeliveryListForm; the warehouse value is passed even when empty.
            if (string.IsNullOrEmpty(this.sltCustomer.Value))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择收货渠道!"));
                this.sltCustomer.Focus();
                return;
            }

            DeliveryListForm deliverylist = new DeliveryListForm(this.sltWarehouse.Value.Trim(), this.sltCustomer.Value);
            deliverylist.SelectRecord = bteDeliveryID.Tag as DataSet;
            if (deliverylist.ShowDialog() == DialogResult.OK)
            {
                // StringConnecter joins the DeliveryID column of the first returned table with
                // commas, e.g. picking D1 and D2 shows "D1,D2"; the whole DataSet goes into Tag.
                bteDeliveryID.Text = GenericCommon.StringConnecter(deliverylist.BillData.Tables[0], "DeliveryID", ",");
                bteDeliveryID.Tag = deliverylist.BillData;

                GetDataByDeliveryList(deliverylist.BillData);
            }
        }


        /// <summary>
        /// Fetches the goods and size lines of the picked delivery notes; when the first returned
        /// table has rows it fills the receipt tables and then the delivery-list tab, and an empty
        /// result leaves the form as it was.
        /// </summary>
        private void GetDataByDeliveryList(DataSet dsBillSelect)
        {
            DataSet dsBill = MergeShopTin.SelectDeliveryData(dsBillSelect);
            if (dsBill == null || dsBill.Tables[0].Rows.Count == 0)
            {
                return;
            }

            // GetGoodsDetail runs before GetList, so the prompt about taking the detail appears
            // before the list tab is filled.
            GetGoodsDetail(dsBill);
            GetList(dsBill);
        }

        /// <summary>
        /// Merges the delivery lines into the actual tables: lines with the same goods number share
        /// one goods row with summed Quantity, and size lines with the same color and length under
        /// it have each size column summed. The result is snapshotted into _DsRefBill and copied
        /// into the original tables; unless the user confirms taking the detail, the actual tables
        /// are then emptied so receiving starts from zero against the original.
        /// </summary>
        private void GetGoodsDetail(DataSet dsDeliveryList)
        {
            // This one bill number is passed to GetNextDetailID for every new goods row created in
            // this pass.
            string strMaxBillNo = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");
            string SpGoodsDetailID = null;
            string DeGoodsUD = "";

            // All four detail tables are cleared first, so a new delivery selection replaces
            // earlier data instead of adding to it.
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[GOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SIZEDETAIL]);
            try
            {
                DataRow drGoods = null;
                foreach (DataRow drDeliveryDetail in dsDeliveryList.Tables["DeliveryGoods"].Rows)
                {
                    // The lookup by goods number is what merges: the first delivery line for a
                    // number creates the row, later ones add to it.
                    drGoods = GenericCommon.GetDataRowByDataTableSelect(_DsMain.Tables[SSGOODDETAILTABLE], string.Format("Goods_No = '{0}'", ConvertService.ConvertToString(drDeliveryDetail["Goods_No"])));
                    if (drGoods == null)
                    {
                        // The new goods row gets the next detail ID computed from the table and
                        // the bill number; the size rows below are linked to it by this ID.
                        SpGoodsDetailID = BusinessCommon.GetNextDetailID(_DsMain.Tables[SSGOODDETAILTABLE], SSGOODSDETAILID, strMaxBillNo);
                        drGoods = _DsMain.Tables[SSGOODDETAILTABLE].NewRow();

                        drGoods["Goods_No"] = drDeliveryDetail["Goods_No"];
                        drGoods["Goods_Name"] = drDeliveryDetail["Goods_Name"];
                        drGoods["Quantity"] = drDeliveryDetail["Quantity"];
                        drGoods["DpPrice"] = drDeliveryDetail["DpPrice"];
                        drGoods["UnitPrice"] = drDeliveryDetail["UnitPrice"];
                        drGoods["Item"] = drDeliveryDetail["Item"];

                        drGoods["Size_Class"] = drDeliveryDetail["Size_Class"];

                        DeGoodsUD = ConvertService.ConvertToString(drDeliveryDetail["DeliveryGoodsID"]);
                        // Discount is unit price over tag price, e.g. 80 / 100 gives 0.8; a zero
                        // tag price gives 0 instead of dividing by zero.
                        if (ConvertService.ConvertToDecimal(drDeliveryDetail["DpPrice"]) == 0M)
                        {
                            drGoods["Discount"] = 0;
                        }
                        else
                        {
                            drGoods["Discount"] = ConvertService.ConvertToDecimal(drDeliveryDetail["UnitPrice"]) / ConvertService.ConvertToDecimal(drDeliveryDetail["DpPrice"]);
                        }

                        drGoods[SSGOODSDETAILID] = SpGoodsDetailID;
                        _DsMain.Tables[SSGOODDETAILTABLE].Rows.Add(drGoods);
                    }
                    else//更新数量
                    {
                        // A repeated goods number adds quantities, e.g. 3 from one delivery and 2
                        // from another give 5; the name and prices of the first line are kept, and
                        // SpGoodsDetailID is taken from the existing row so the size lines below
                        // attach to it.
                        drGoods["Quantity"] = ConvertService.ConvertToInt(drGoods["Quantity"]) + ConvertService.ConvertToInt(drDeliveryDetail["Quantity"]);

                        DeGoodsUD = ConvertService.ConvertToString(drDeliveryDetail["DeliveryGoodsID"]);
                        SpGoodsDetailID = ConvertService.ConvertToString(drGoods[SSGOODSDETAILID]);
                    }

                    DataRow[] _SIZEDETAIL = null;
                    // Size lines belong to the current delivery line through its DeliveryGoodsID,
                    // not through the goods number.
                    _SIZEDETAIL = dsDeliveryList.Tables["DeliveryDetail"].Select(string.Format("DeliveryGoodsID = '{0}'", DeGoodsUD));
                    if (_SIZEDETAIL.Length > 0)
                    {
                        DataRow drGoodsDetail = null;
                        DataRow drAssortQty = null;

                        foreach (DataRow drSizeDetail in _SIZEDETAIL)
                        {
                            // Size rows are merged on the actual goods detail ID plus ColorID and
                            // Long.
                            drAssortQty = GenericCommon.GetDataRowByDataTableSelect(_DsMain.Tables[SSSIZEDETAIL], string.Format("{0} = '{1}' and ColorID = '{2}' and Long = '{3}'", SSGOODSDETAILID, SpGoodsDetailID, ConvertService.ConvertToString(drSizeDetail["ColorID"]), ConvertService.ConvertToString(drSizeDetail["Long"])));
                            if (drAssortQty == null)
                            {
                                drGoodsDetail = _DsMain.Tables[SSSIZEDETAIL].NewRow();
                                drGoodsDetail["ColorID"] = drSizeDetail["ColorId"];
                                drGoodsDetail["Color"] = drSizeDetail["Color"];
                                drGoodsDetail["Long"] = drSizeDetail["Long"];

                                //循环Size
                                for (int i = 1; i <= _MaxSizeCount; i++)
                                {
                                    // A new color and length row copies every size column S1..Sn,
                                    // the count being _MaxSizeCount.
                                    drGoodsDetail["S" + i.ToString()] = drSizeDetail["S" + i.ToString()];
                                }

                                drGoodsDetail[SSGOODSDETAILID] = SpGoodsDetailID;
                                // AutoID is computed by GetNextAutoID over the same size table, so
                                // it follows the rows already added.
                                drGoodsDetail["AutoID"] = BusinessCommon.GetNextAutoID(_DsMain.Tables[SSSIZEDETAIL]);
                                _DsMain.Tables[SSSIZEDETAIL].Rows.Add(drGoodsDetail);
                            }
                            else//更新数量
                            {
                                for (int j = 1; j <= _MaxSizeCount; j++)
                                {
                                    // The same color and length already present adds column by
                                    // column, e.g. S2 values 1 and 2 give 3.
                                    drAssortQty["S" + j.ToString()] = ConvertService.ConvertToInt(drAssortQty["S" + j.ToString()]) + ConvertService.ConvertToInt(drSizeDetail["S" + j.ToString()]);
                                }
                            }
                        }
                    }

                    // Called after each delivery line, once its size rows are in place.
                    BusinessCommon.BillDetailTableAppendQtyColumn(_DsMain.Tables[SSSIZEDETAIL], _MaxSizeCount);
                }
            }
            finally
            {
                ;
            }

            // The snapshot is taken before the prompt, so _DsRefBill keeps the merged prices and
            // quantities even if the user declines and the actual tables are emptied.
            _DsRefBill = _DsMain.Copy();
            SetOriginalGridDataSource(this._DsRefBill, true);

            // The prompt defaults to No (Button2); any answer other than Yes clears the actual
            // tables and calls NewRow for manual entry, while the original tables stay filled.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "请确认是否取明细？"), LanguageManager.GetLanguage("", "", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);

                this.gvSSGoodsDetail.NewRow();
            }
        }

        /// <summary>
        /// Refills the delivery-list tab: one row per delivery goods line with its delivery,
        /// warehouse and price fields, and its DeliveryGoodsID stored under GOODSDETAILID.
        /// BillFillDetail then fills the list's size table, pairing "DeliveryGoodsID" in the source
        /// with GOODSDETAILID locally, which is the key ShowDeliveryDetail filters on.
        /// </summary>
        private void GetList(DataSet ds)
        {
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables["MergeShopTinDelivery"]);
                
                _DsMain.Tables["MergeShopTinDelivery"].Clear();
                foreach (DataRow drGoods in ds.Tables["DeliveryGoods"].Rows)
                {
                    DataRow drGoodsDetail = _DsMain.Tables["MergeShopTinDelivery"].NewRow();
                    drGoodsDetail["Goods_No"] = drGoods["Goods_No"];
                    drGoodsDetail["Goods_Name"] = drGoods["Goods_Name"];
                    drGoodsDetail["DpPrice"] = drGoods["DpPrice"];
                    drGoodsDetail["UnitPrice"] = drGoods["UnitPrice"];
                    
                    drGoodsDetail["Quantity"] = drGoods["Quantity"];
                    drGoodsDetail["Manual_ID"] = drGoods["Manual_ID"];
                    drGoodsDetail["Delivery_Date"] = drGoods["Delivery_Date"];
                    drGoodsDetail["Warehouse_No"] = drGoods["Warehouse_No"];
                    drGoodsDetail["Warehouse_Na"] = drGoods["Warehouse_Na"];
                    drGoodsDetail["DeliveryID"] = drGoods["DeliveryID"];
                    drGoodsDetail["SortingID"] = drGoods["SortingID"];
                    drGoodsDetail["DeliveryAdviceID"] = drGoods["DeliveryAdviceID"];
                    drGoodsDetail["Remark"] = drGoods["Remark"];
                    drGoodsDetail["Item"] = drGoods["Item"];

                    // GetNewBillNo is called once per list row; MakeDs later keeps only distinct
                    // pairs of this number and DeliveryID.
                    drGoodsDetail[BILLID] = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");
                    drGoodsDetail[GOODSDETAILID] = drGoods["DeliveryGoodsID"];
                    _DsMain.Tables["MergeShopTinDelivery"].Rows.Add(drGoodsDetail);
                }

                BusinessCommon.BillFillDetail(
                    _DsMain.Tables["MergeShopTinDeliveryDetail"], 
                    ds.Tables["DeliveryDetail"],
                    _MaxSizeCount,
                    GOODSDETAILID,
                    "DeliveryGoodsID");
            }

            // Column widths are refitted even when ds is null or empty.
            GenericCommon.GridViewBestFitColumns(gvDeliveryListDetail);
        }

        /// <summary>
        /// Focus moves on the original goods grid refilter the original size grid to that row.
        /// </summary>
        private void gvGoodsDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowDetail();
        }

        /// <summary>
        /// Enter is consumed here; on the Quantity column it opens the size dialog for the original
        /// row instead of moving on.
        /// </summary>
        private void gvGoodsDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (gvGoodsDetail.FocusedColumn.FieldName == "Quantity")
                {
                    OpenSizeDetailFormOriginal();
                }
            }
        }

        /// <summary>
        /// Double-click on Quantity opens the same dialog; nothing happens while the grid has no
        /// data source.
        /// </summary>
        private void gvGoodsDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgGoodsDetail.DataSource == null)
            {
                return;
            }

            if (gvGoodsDetail.FocusedColumn.FieldName.Equals("Quantity"))
            {
                OpenSizeDetailFormOriginal();
            }
        }

        /// <summary>
        /// Enter on Goods_No opens the goods picker when the cell is empty, otherwise closes the
        /// editor so the typed number is committed; Enter on Quantity opens the size dialog.
        /// </summary>
        private void gvSSGoodsDetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (gvSSGoodsDetail.FocusedColumn.FieldName == "Goods_No")
                {
                    // EditingValue is the text being typed and FocusedValue the value the row
                    // stores; both must be empty for the picker to open.
                    if (ConvertService.ConvertToString(gvSSGoodsDetail.EditingValue) == "" && ConvertService.ConvertToString(gvSSGoodsDetail.FocusedValue) == "")//当货号为空加载窗口输入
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

        /// <summary>
        /// Double-click on Quantity opens the actual size dialog; nothing happens while the grid
        /// has no data source.
        /// </summary>
        private void gvSSGoodsDetail_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgSSGoodsDetail.DataSource == null)
            {
                return;
            }
            if (gvSSGoodsDetail.FocusedColumn.FieldName.Equals("Quantity"))
            {
                OpenSizeDetailForm();
            }
        }
        
        /// <summary>
        /// Any change except the goods number itself goes through UpdateCurrentGridRow; goods
        /// number changes are handled in ValidatingEditor.
        /// </summary>
        private void gvSSGoodsDetail_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "Goods_No")
            {
                BusinessCommon.UpdateCurrentGridRow(gvSSGoodsDetail);
            }
        }

        /// <summary>
        /// Keeps the actual size grid filtered to the focused goods row and refreshes the goods
        /// picture.
        /// </summary>
        private void gvSSGoodsDetail_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowSSDetail();
            BusinessControlComm.ShowPicture(true, gvSSGoodsDetail);
        }

        /// <summary>
        /// New rows start on Goods_No, so entering or picking a goods number comes first.
        /// </summary>
        private void gvSSGoodsDetail_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            this.gvSSGoodsDetail.FocusedColumn = this.gvSSGoodsDetail.Columns["Goods_No"];
        }

        /// <summary>
        /// Validates the three editable columns of the actual grid. Goods_No needs delivery notes,
        /// must exist among the original goods, then goes through BillGoodsNoValidatingEditor and
        /// is priced by SetPrice. Discount and UnitPrice must parse as decimals, and each
        /// recomputes the other from the row's tag price.
        /// </summary>
        private void gvSSGoodsDetail_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            DataRow drCurrent = this.gvSSGoodsDetail.GetFocusedDataRow();
            if (this.gvSSGoodsDetail.FocusedColumn.FieldName == "Goods_No")
            {
                // Without delivery notes the message is shown and the method returns with the
                // value left as typed.
                if (string.IsNullOrEmpty(this.bteDeliveryID.Text))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择出货单!"));
                    this.bteDeliveryID.Focus();
                    return;
                }

                // A goods number absent from the original tables is refused by blanking the value.
                if (!checkRowQuantity(ConvertService.ConvertToString(e.Value).Trim(), string.Empty, null))
                {
                    e.Value = string.Empty;
                    return;
                }

                string sGoodsNoMemo = ConvertService.ConvertToString(e.Value);
                string sGoodsNoCurrent = ConvertService.ConvertToString(drCurrent["Goods_No"]);

                BusinessCommon comm = new BusinessCommon();
                // A fresh bill number is handed to BillGoodsNoValidatingEditor together with the
                // actual tables and key names; a false result stops here without pricing.
                string nextSSGoods = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");
                if (!comm.BillGoodsNoValidatingEditor(e, this.gvSSGoodsDetail, this._DsMain.Tables[SSGOODDETAILTABLE], this._DsMain.Tables[SSSIZEDETAIL], nextSSGoods, BILLID, SSGOODSDETAILID, false, sltCustomer.Value))
                {
                    return;
                }

                // e.Value is read again so pricing uses the value as it stands after
                // BillGoodsNoValidatingEditor.
                sGoodsNoMemo = ConvertService.ConvertToString(e.Value);
                SetPrice(this.gvSSGoodsDetail.GetFocusedDataRow(), sGoodsNoMemo, this.sltCustomer.Value);


                BusinessControlComm.ShowPicture(true, gvSSGoodsDetail);
            }
            else if (this.gvSSGoodsDetail.FocusedColumn.FieldName == "Discount")
            {
                string Disinput = ConvertService.ConvertToString(e.Value);
                decimal Discount;
                // Convert.ToDecimal throws on text that is not a number; the catch turns that into
                // an editor error and marks the value invalid.
                try
                {
                    Discount = Convert.ToDecimal(Disinput);
                    e.Value = GenericCommon.ForamtDecimal(Discount, 2);
                }
                catch
                {
                    e.ErrorText = "不是数值类型";
                    e.Valid = false;
                    return;
                }

                // Unit price is discount times tag price, then passed through GetPriceByOptions;
                // e.g. 0.85 with a tag price of 200 gives 170 before that step. The parsed
                // discount is used, not its two-decimal display form.
                Discount = Discount * ConvertService.ConvertToDecimal(drCurrent["DpPrice"]);
                Discount = BusinessCommon.GetPriceByOptions(Discount);

                drCurrent["UnitPrice"] = Discount;
            }
            else if (this.gvSSGoodsDetail.FocusedColumn.FieldName == "UnitPrice")
            {
                string Priceinput = ConvertService.ConvertToString(e.Value);
                decimal price;
                try
                {
                    price = Convert.ToDecimal(Priceinput);
                    e.Value = BusinessCommon.GetPriceByOptions(price);
                }
                catch
                {
                    e.ErrorText = "不是数值类型";
                    e.Valid = false;
                    return;
                }
                // Discount becomes price over tag price rounded to two decimals, e.g. 150 over 200
                // gives 0.75; a zero tag price gives 0.
                if (ConvertService.ConvertToDecimal(drCurrent["DpPrice"]) == 0M)
                {
                    drCurrent["Discount"] = 0;
                }
                else
                {
                    drCurrent["Discount"] = GenericCommon.ForamtDecimal(price / ConvertService.ConvertToDecimal(drCurrent["DpPrice"]), 2);
                }
            }
        }

        /// <summary>
        /// Fills UnitPrice, BalancePrice, DpPrice and Discount of one goods row. Prices come from
        /// the loaded snapshot when it has the goods number, otherwise from the retail price lookup
        /// and the batch price (BuPrice) for the channel. Discount here is BalancePrice over
        /// UnitPrice, e.g. 60 / 100 gives 0.6, and 0 when UnitPrice is 0.
        /// </summary>
        private void SetPrice(DataRow setRow, string goodsNo, string customerID)
        {
            DataRow[] drBill = null;
            if (this._DsRefBill != null)
            {
                // Only the first matching snapshot row is used.
                drBill = this._DsRefBill.Tables[SSGOODDETAILTABLE].Select("Goods_No = '" + goodsNo + "'");
            }
            if (drBill != null && drBill.Length > 0)
            {
                setRow["UnitPrice"] = drBill[0]["UnitPrice"];
                setRow["BalancePrice"] = drBill[0]["BalancePrice"];
            }
            else
            {
                DataTable dtPrice = Price.GetPriceByRetail(goodsNo, null, customerID, null, "UnitPrice");
                // When a lookup returns no rows, that field keeps whatever value the row already
                // had.
                if (GenericCommon.IsHasRow(dtPrice))
                {
                    setRow["UnitPrice"] = dtPrice.Rows[0]["UnitPrice"];
                }
                DataSet dsPrice = Price.GetPriceByBatch(customerID, goodsNo);
                if (GenericCommon.IsHasRow(dsPrice.Tables[0]))
                {
                    setRow["BalancePrice"] = dsPrice.Tables[0].Rows[0]["BuPrice"];
                }
            }
            // DpPrice comes from GetDpPriceByBatch for the selected channel in both branches.
            setRow["DpPrice"] = BusinessCommon.GetDpPriceByBatch(goodsNo, this.sltCustomer.Value, null);

            decimal BuPrice = ConvertService.ConvertToDecimal(setRow["BalancePrice"]);
            decimal UnPrice = ConvertService.ConvertToDecimal(setRow["UnitPrice"]);
            decimal Discount = UnPrice == 0M ? 0M : BuPrice / UnPrice;
            setRow["Discount"] = Discount;
        }

        /// <summary>
        /// Fills the focused empty actual row from the goods picker. It needs delivery notes,
        /// refuses a goods number already in the actual table (focusing that row) or missing from
        /// the original, then initialises the row and its size rows, prices it and moves focus on.
        /// </summary>
        private void EnterToGetGoodsIDNew()
        {
            if (string.IsNullOrEmpty(this.bteDeliveryID.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择出货单!"));
                this.bteDeliveryID.Focus();
                return;
            }

            string sGoodsNo = "";
            filterGoodsForm.FormID = "AcceptGoods";
            filterGoodsForm.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");
            filterGoodsForm.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");

            if (filterGoodsForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The goods number is read from the GoodsID column of the picked row.
            sGoodsNo = ConvertService.ConvertToString(filterGoodsForm.DataRowReturn["GoodsID"]); //货号

           
            int row = 0;
            if (BusinessCommon.ExistGoodsID2(this._DsMain.Tables[SSGOODDETAILTABLE], sGoodsNo, ref row))
            {
                // The localized text carries "0" as the row placeholder, e.g. a duplicate on row 3
                // shows "行号:3"; row is 1-based, hence row - 1 as the grid handle.
                string sMessage = LanguageManager.GetLanguage("", "SameGoodsIDLine", "货号重复\n行号:0").Replace("0", row.ToString());
                BusinessCommon.ShowMessage(sMessage);
                this.gvSSGoodsDetail.FocusedRowHandle = row - 1;
                return;
            }
            // Goods not present in the original are refused after the picker closes, leaving the
            // row untouched.
            if (!checkRowQuantity(sGoodsNo, string.Empty, null))
            {
                return;
            }

            // A fresh bill number and _MaxSizeCount go to BillInitGoodsDetailRow with the actual
            // size table and key names.
            BusinessCommon.BillInitGoodsDetailRow(sGoodsNo, this.gvSSGoodsDetail.GetFocusedDataRow(), _DsMain.Tables[SSSIZEDETAIL], BILLID, Generic.GetNewBillNo("M", MAINTABLE, BILLID, ""), SSGOODSDETAILID, _MaxSizeCount);
            SetPrice(this.gvSSGoodsDetail.GetFocusedDataRow(), sGoodsNo, this.sltCustomer.Value);

            // Focus moves to Quantity so the next Enter opens the size dialog.
            this.gvSSGoodsDetail.FocusedColumn = this.gvSSGoodsDetail.Columns["Quantity"];
            ShowSSDetail();
            BusinessControlComm.ShowPicture(true, gvSSGoodsDetail);
        }

        /// <summary>
        /// Filters the original size grid to the focused goods row by its detail ID and sets the
        /// S1..Sn captions from that goods' size list. With no goods number the filter is still
        /// applied but captions stay as they were.
        /// </summary>
        private void ShowDetail()
        {
            if (this.dgSizeDetail.DataSource == null)
            {
                return;
            }

            string sGoodsDetailID = ConvertService.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
            string sGoodsNo = ConvertService.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));

            // TRIM ignores leading and trailing spaces in the stored ID; e.g. ID "X" gives "
            // TRIM(MergeShopTinGoodsID) = 'X'".
            string sFilter = string.Format(" TRIM({1}) = '{0}'", sGoodsDetailID, GOODSDETAILID);

            this.gvSizeDetail.ActiveFilter.Add(this.gvSizeDetail.Columns[GOODSDETAILID], new ColumnFilterInfo(sFilter, ""));
            if (sGoodsNo == "")
            {
                return;
            }

            string[] sSizeList = Goods.GetGoodsSizeList(sGoodsNo);
            BusinessCommon.SetGridViewSizeFieldCaption(this.gvSizeDetail, sSizeList, _MaxSizeCount, true);
        }

        /// <summary>
        /// Same filter and captions for the actual size grid, plus the goods' cancelled-size table
        /// stored in the grid Tag before the shared CustomDrawCell handler is attached.
        /// </summary>
        private void ShowSSDetail()
        {
            if (this.dgSSSizeDetail.DataSource == null)
            {
                return;
            }

            string sGoodsDetailID = ConvertService.ConvertToString(this.gvSSGoodsDetail.GetFocusedRowCellValue(SSGOODSDETAILID));
            string sGoodsNo = ConvertService.ConvertToString(this.gvSSGoodsDetail.GetFocusedRowCellValue("Goods_No"));

            string sFilter = string.Format(" TRIM({1}) = '{0}'", sGoodsDetailID, SSGOODSDETAILID);

            this.gvSSSizeDetail.ActiveFilter.Add(this.gvSSSizeDetail.Columns[SSGOODSDETAILID], new ColumnFilterInfo(sFilter, ""));
            if (sGoodsNo == "")
            {
                return;
            }

            string[] sSizeList = Goods.GetGoodsSizeList(sGoodsNo);
            BusinessCommon.SetGridViewSizeFieldCaption(this.gvSSSizeDetail, sSizeList, _MaxSizeCount, true);

            string goodsNo = ConvertService.ConvertToString(this.gvSSGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            DataTable dtSizeSum = Generic.GetDataTable("GoodsSizeCancelDetail", "Goods_No", goodsNo);
            gvSSSizeDetail.Tag = dtSizeSum;
            // Removing before adding keeps exactly one subscription, since this runs on every
            // focus change.
            this.gvSSSizeDetail.CustomDrawCell -= new RowCellCustomDrawEventHandler(BusinessCommon.Common_GoodsSizeCancel_CustomDrawCell);
            this.gvSSSizeDetail.CustomDrawCell += new RowCellCustomDrawEventHandler(BusinessCommon.Common_GoodsSizeCancel_CustomDrawCell);
        }

        /// <summary>
        /// Same filtering and captioning for the delivery-list size grid, keyed by GOODSDETAILID,
        /// which in this table holds the DeliveryGoodsID.
        /// </summary>
        private void ShowDeliveryDetail()
        {
            if (this.dgDeliveryList.DataSource == null)
            {
                return;
            }

            string sGoodsDetailID = ConvertService.ConvertToString(this.gvDeliveryList.GetFocusedRowCellValue(GOODSDETAILID));
            string sGoodsNo = ConvertService.ConvertToString(this.gvDeliveryList.GetFocusedRowCellValue("Goods_No"));
            string sFilter = string.Format(" TRIM({1}) = '{0}'", sGoodsDetailID, GOODSDETAILID);

            this.gvDeliveryListDetail.ActiveFilter.Add(this.gvDeliveryListDetail.Columns[GOODSDETAILID], new ColumnFilterInfo(sFilter, ""));
            if (sGoodsNo == "")
            {
                return;
            }

            string[] sSizeList = Goods.GetGoodsSizeList(sGoodsNo);
            BusinessCommon.SetGridViewSizeFieldCaption(this.gvDeliveryListDetail, sSizeList, _MaxSizeCount, true);
        }

        private void GetDpPriceByBatch(string customerID, string goodsNo, DataTable dtGoods)
        {
            decimal decPrice = 0M;
            DataTable dt = Generic.GetPriceByBatch(customerID, goodsNo, dtGoods);
            if (dt.Rows.Count <= 0)
            {
                decPrice = 0M;
            }
            else
            {
                decPrice = ConvertService.ConvertToDecimal(dt.Rows[0][""]);
            }
        }

        /// <summary>
        /// Each new difference table restores the saved layout of gvDiff, then captions the nine
        /// difference columns and refits their widths.
        /// </summary>
        private void dgDiff_DataSourceChanged(object sender, EventArgs e)
        {
            PropertisManager.GetGridViewPropertis(this.Name,GlobalObject.UserID, gvDiff, gvDiff.Name);

            LanguageManager.GridViewSetCaption(gvDiff, "", new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size", "ImportQty", "CurrentQty", "DifferentQty" },
                new string[] { "货号", "货品名称", "颜色编号", "颜色说明", "内长", "尺码", "原单数", "实收数", "差异数" });

            GenericCommon.GridViewBestFitColumns(this.gvDiff);

        }

        /// <summary>
        /// Edits the color, length and size rows of the focused actual goods row in SizeDetailForm,
        /// then writes the summed quantity back into that row, e.g. size rows of 2 and 3 give
        /// Quantity 5.
        /// </summary>
        private void OpenSizeDetailForm()
        {
            string goodsID = ConvertService.ConvertToString(this.gvSSGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            if (string.IsNullOrEmpty(goodsID))
            {
                return;
            }

            string goodsName = ConvertService.ConvertToString(this.gvSSGoodsDetail.GetFocusedRowCellValue("Goods_Name"));

            SizeDetailForm sizeForm = new SizeDetailForm(this._DsMain.Tables[SSSIZEDETAIL]);
            sizeForm.Text = string.Format("{0}({1})", goodsID, goodsName);
            sizeForm.GoodsID = goodsID;
            // Only the actual dialog gets the goods' cancelled-size table and ViewState 1; the
            // original and delivery-list dialogs use ViewState 0 without it.
            sizeForm.GoodsSizeCancelDetailTable = Generic.GetDataTable("GoodsSizeCancelDetail", "Goods_No", goodsID);
            sizeForm.ViewState = 1;
            sizeForm.GoodsDetailIDField = SSGOODSDETAILID;
            sizeForm.DetailID = ConvertService.ConvertToString(this.gvSSGoodsDetail.GetFocusedRowCellValue(SSGOODSDETAILID));
            sizeForm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsID));
            sizeForm.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goodsID));
            // For a row still at zero quantity ShowSSDetail runs first, setting the size captions
            // that the header list below copies.
            if (ConvertService.ConvertToInt(this.gvSSGoodsDetail.GetFocusedRowCellValue("Quantity")) == 0)
            {
                ShowSSDetail();
            }

            string[] sizeHeaderList = new string[_MaxSizeCount];

            for (int i = 1; i <= _MaxSizeCount; i++)
            {
                sizeHeaderList[i - 1] = this.gvSSSizeDetail.Columns["S" + i.ToString()].Caption;
            }

            sizeForm.SetGoodsSizeHeader(sizeHeaderList, _MaxSizeCount);
            // This commit is the rollback point: if checkRowQuantity finds a size above the
            // original, its RejectChanges returns the table to exactly this pre-dialog state.
            _DsMain.Tables[SSSIZEDETAIL].AcceptChanges();

            if (sizeForm.ShowDialog() == DialogResult.OK)
            {
                string DetailID = ConvertService.ConvertToString(this.gvSSGoodsDetail.GetFocusedRowCellValue(SSGOODSDETAILID));
                // The check runs on the rows as the dialog left them; on failure they are already
                // rolled back and the goods Quantity keeps its old value.
                if (!checkRowQuantity(goodsID, DetailID, null))
                {
                    return;
                }
                // Success commits the new sizes, which become the next rollback point.
                _DsMain.Tables[SSSIZEDETAIL].AcceptChanges();
                int Qty = ConvertService.ConvertToInt(_DsMain.Tables[SSSIZEDETAIL].Compute("Sum(Quantity)", string.Format("{0} = '{1}'", SSGOODSDETAILID.Trim(), DetailID.Trim())));
                this.gvSSGoodsDetail.SetRowCellValue(this.gvSSGoodsDetail.FocusedRowHandle, "Quantity", Qty);
            }
        }

        /// <summary>
        /// Same dialog for the original tables with ViewState 0 and no quantity check; OK writes
        /// the summed quantity into the original goods row.
        /// </summary>
        private void OpenSizeDetailFormOriginal()
        {
            string goodsID = ConvertService.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            if (string.IsNullOrEmpty(goodsID))
            {
                return;
            }

            string goodsName = ConvertService.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));

            SizeDetailForm sizeForm = new SizeDetailForm(this._DsMain.Tables[SIZEDETAIL]);
            sizeForm.Text = string.Format("{0}({1})", goodsID, goodsName);
            sizeForm.GoodsID = goodsID;
            sizeForm.ViewState = 0;
            sizeForm.GoodsDetailIDField = GOODSDETAILID;
            sizeForm.DetailID = ConvertService.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
            sizeForm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsID));
            sizeForm.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goodsID));
            if (ConvertService.ConvertToInt(this.gvGoodsDetail.GetFocusedRowCellValue("Quantity")) == 0)
            {
                ShowDetail();
            }

            string[] sizeHeaderList = new string[_MaxSizeCount];
            for (int i = 1; i <= _MaxSizeCount; i++)
            {
                sizeHeaderList[i - 1] = this.gvSizeDetail.Columns["S" + i.ToString()].Caption;
            }

            sizeForm.SetGoodsSizeHeader(sizeHeaderList, _MaxSizeCount);
            _DsMain.Tables[SIZEDETAIL].AcceptChanges();

            if (sizeForm.ShowDialog() == DialogResult.OK)
            {
                string DetailID = ConvertService.ConvertToString(this.gvGoodsDetail.GetFocusedRowCellValue(GOODSDETAILID));
                int TotalQty = ConvertService.ConvertToInt(_DsMain.Tables[SIZEDETAIL].Compute("Sum(Quantity)", string.Format("{0} = '{1}'", GOODSDETAILID, DetailID)));
                this.gvGoodsDetail.SetRowCellValue(this.gvGoodsDetail.FocusedRowHandle, "Quantity", TotalQty);
            }
        }
		#endregion

        /// <summary>
        /// Load order matters: date and lists first, then the size count, then the tables and
        /// bindings, then grid settings that need the bound columns.
        /// </summary>
        private void ShopReceiveMerge_Load(object sender, EventArgs e)
        {
            InitData();
            // The size count must be known before MakeGoodsDataSet creates the S1..Sn columns.
            _MaxSizeCount = CacheManager.MaxSizeCount;
            MakeGoodsDataSet();
            GridSetting();

            // The size grids only display data; quantities change through SizeDetailForm, merging
            // and scans.
            this.gvSSSizeDetail.OptionsBehavior.Editable = false;
            this.dgSSSizeDetail.Enabled = true;

            this.gvSizeDetail.OptionsBehavior.Editable = false;
            this.dgSizeDetail.Enabled = true;

            this.gvDeliveryListDetail.OptionsBehavior.Editable = false;
            this.dgDeliveryListDetail.Enabled = true;

            // Shop mode fixes the channel to the current shop and gives the scanner the same
            // customer ID.
            if (GlobalObject.VersionMode == VersionMode.Shop)
            {
                GenericCommon.SetButtonEditReadOnly(this.sltCustomer, true);

                this.sltCustomer.Display = GlobalObject.ShopName;
                this.sltCustomer.Value = GlobalObject.ShopID;

                this.goodsIntegrateInputer1.barcodeScan1.CustomerID = GlobalObject.ShopID;
            }

            // Opens on the second tab, the actual-receipt page.
            this.xtraTabControl1.SelectedTabPageIndex = 1;
            
        }
       
        /// <summary>
        /// Ctrl+3 also routes here with null arguments; the picture is shown for the focused actual
        /// row.
        /// </summary>
        private void MenuItemGoodsPicture_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BusinessControlComm.ShowPicture(false, gvSSGoodsDetail);
        }

        /// <summary>
        /// Creates the seven tables and binds the grids. Original and actual goods tables share
        /// their columns except the detail key; both size tables have ColorID, Color, Long, S1..Sn
        /// defaulting to 0, Quantity, key and AutoID. Amount columns are expressions, e.g. DpPrice
        /// 199 and Quantity 2 give DpAmount 398, with a null price counting as 0.
        /// </summary>
        private void MakeGoodsDataSet()
        {
            this._DsMain = new DataSet();

            //合并收货单表头
            DataTable dtMaster_Picking = new DataTable(MAINTABLE);
            // Header table; SetBillData fills it with exactly one row before each save.
            dtMaster_Picking.Columns.Add(BILLID, typeof(string));
            dtMaster_Picking.Columns.Add("Warehouse_No", typeof(string));
            dtMaster_Picking.Columns.Add("Customer_ID", typeof(string));
            dtMaster_Picking.Columns.Add("Tin_Date", typeof(DateTime));
            dtMaster_Picking.Columns.Add("Operator", typeof(string));
            dtMaster_Picking.Columns.Add("Manual_ID", typeof(string));
            dtMaster_Picking.Columns.Add("Remark", typeof(string));
            this._DsMain.Tables.Add(dtMaster_Picking);

            //出货单列表
            DataTable dtMerge_Delivery = new DataTable("MergeShopTinDelivery");
            dtMerge_Delivery.Columns.Add("Goods_No", typeof(string));
            dtMerge_Delivery.Columns.Add("Goods_Name", typeof(string));
            dtMerge_Delivery.Columns.Add("Quantity", typeof(int));
            dtMerge_Delivery.Columns.Add("DpPrice", typeof(decimal));
            dtMerge_Delivery.Columns.Add("DpAmount", typeof(decimal), "ISNULL(DpPrice,0) * Quantity");
            dtMerge_Delivery.Columns.Add("UnitPrice", typeof(decimal));
            dtMerge_Delivery.Columns.Add("Amount", typeof(decimal), "ISNULL(UnitPrice,0) * Quantity");


            dtMerge_Delivery.Columns.Add(GOODSDETAILID, typeof(string));
            dtMerge_Delivery.Columns.Add(BILLID, typeof(string));
            dtMerge_Delivery.Columns.Add("Item", typeof(string));
            dtMerge_Delivery.Columns.Add("DeliveryID", typeof(string));
            dtMerge_Delivery.Columns.Add("Manual_ID", typeof(string));
            dtMerge_Delivery.Columns.Add("DeliveryAdviceID", typeof(string));
            dtMerge_Delivery.Columns.Add("Warehouse_No", typeof(string));
            dtMerge_Delivery.Columns.Add("Warehouse_Na", typeof(string));
            dtMerge_Delivery.Columns.Add("Delivery_Date", typeof(DateTime));
            dtMerge_Delivery.Columns.Add("SortingID", typeof(string));
            dtMerge_Delivery.Columns.Add("Remark", typeof(string));
            this._DsMain.Tables.Add(dtMerge_Delivery);

            //初始单
            DataTable dtGoodsDetail = new DataTable(GOODDETAILTABLE);
            //实收单
            DataTable dtSSGoodsDetail = new DataTable(SSGOODDETAILTABLE);

            //初始单
            dtGoodsDetail.Columns.Add("Goods_No", typeof(string));
            dtGoodsDetail.Columns.Add("Goods_Name", typeof(string));
            dtGoodsDetail.Columns.Add("Quantity", typeof(int));
            dtGoodsDetail.Columns.Add("DpPrice", typeof(decimal));
            dtGoodsDetail.Columns.Add("DpAmount", typeof(decimal), "ISNULL(DpPrice,0) * Quantity");
            dtGoodsDetail.Columns.Add("UnitPrice", typeof(decimal));
            dtGoodsDetail.Columns.Add("Amount", typeof(decimal), "ISNULL(UnitPrice,0) * Quantity");
            dtGoodsDetail.Columns.Add("BalancePrice", typeof(decimal));
            dtGoodsDetail.Columns.Add("Money", typeof(decimal), "ISNULL(BalancePrice,0) * Quantity");
            dtGoodsDetail.Columns.Add(GOODSDETAILID, typeof(string));
            dtGoodsDetail.Columns.Add(BILLID, typeof(string));
            dtGoodsDetail.Columns.Add("Discount", typeof(decimal));
            dtGoodsDetail.Columns.Add("Item", typeof(string));
            dtGoodsDetail.Columns.Add("Size_Class", typeof(string));

            //实收单
            dtSSGoodsDetail.Columns.Add("Goods_No", typeof(string));
            dtSSGoodsDetail.Columns.Add("Goods_Name", typeof(string));
            dtSSGoodsDetail.Columns.Add("Quantity", typeof(int));
            dtSSGoodsDetail.Columns.Add("DpPrice", typeof(decimal));
            dtSSGoodsDetail.Columns.Add("DpAmount", typeof(decimal), "ISNULL(DpPrice,0) * Quantity");
            dtSSGoodsDetail.Columns.Add("UnitPrice", typeof(decimal));
            dtSSGoodsDetail.Columns.Add("Amount", typeof(decimal), "ISNULL(UnitPrice,0) * Quantity");
            dtSSGoodsDetail.Columns.Add("BalancePrice", typeof(decimal));
            dtSSGoodsDetail.Columns.Add("Money", typeof(decimal), "ISNULL(BalancePrice,0) * Quantity");
            dtSSGoodsDetail.Columns.Add(SSGOODSDETAILID, typeof(string));
            dtSSGoodsDetail.Columns.Add(BILLID, typeof(string));
            dtSSGoodsDetail.Columns.Add("Discount", typeof(decimal));
            dtSSGoodsDetail.Columns.Add("Item", typeof(string));
            dtSSGoodsDetail.Columns.Add("Size_Class", typeof(string));

            this._DsMain.Tables.Add(dtGoodsDetail);
            this._DsMain.Tables.Add(dtSSGoodsDetail);

            //初始单尺码
            DataTable dtAssortQtyDetail = new DataTable(SIZEDETAIL);
            dtAssortQtyDetail.Columns.Add("ColorID", typeof(string));
            dtAssortQtyDetail.Columns.Add("Color", typeof(string));
            dtAssortQtyDetail.Columns.Add("Long", typeof(string));
            // Size columns default to 0 so a new color row starts with empty sizes rather than
            // nulls.
            string strQuantity = "0";
            for (int i = 1; i <= _MaxSizeCount; i++)
            {
                DataColumn _column = dtAssortQtyDetail.Columns.Add("S" + i.ToString(), typeof(int));
                _column.DefaultValue = 0;
                strQuantity = strQuantity + "+S" + i.ToString();
            }
            dtAssortQtyDetail.Columns.Add("Quantity", typeof(int));
            dtAssortQtyDetail.Columns.Add(GOODSDETAILID, typeof(string));
            dtAssortQtyDetail.Columns.Add("AutoID", typeof(int));


            //实收单尺码
            DataTable dtSSAssortQtyDetail = new DataTable(SSSIZEDETAIL);
            dtSSAssortQtyDetail.Columns.Add("ColorID", typeof(string));
            dtSSAssortQtyDetail.Columns.Add("Color", typeof(string));
            dtSSAssortQtyDetail.Columns.Add("Long", typeof(string));
            string strSSQuantity = "0";
            for (int i = 1; i <= _MaxSizeCount; i++)
            {
                DataColumn _column = dtSSAssortQtyDetail.Columns.Add("S" + i.ToString(), typeof(int));
                _column.DefaultValue = 0;
                strSSQuantity = strSSQuantity + "+S" + i.ToString();
            }
            dtSSAssortQtyDetail.Columns.Add("Quantity", typeof(int));
            dtSSAssortQtyDetail.Columns.Add(SSGOODSDETAILID, typeof(string));
            dtSSAssortQtyDetail.Columns.Add("AutoID", typeof(int));

            this._DsMain.Tables.Add(dtAssortQtyDetail);
            this._DsMain.Tables.Add(dtSSAssortQtyDetail);


            // The delivery size table is a schema clone of the original size table, so it also
            // uses GOODSDETAILID as its key.
            DataTable detailDeliveryDetail = dtAssortQtyDetail.Clone();
            detailDeliveryDetail.TableName = "MergeShopTinDeliveryDetail";
            this._DsMain.Tables.Add(detailDeliveryDetail);

            //初始单
            this.dgGoodsDetail.DataSource = this._DsMain;
            // Goods grids bind through the DataSet plus DataMember, which RefreshOriginalPage
            // relies on when it reads dgGoodsDetail.DataSource as a DataSet; size grids bind to
            // tables directly, and each assignment fires that grid's DataSourceChanged setup.
            this.dgGoodsDetail.DataMember = GOODDETAILTABLE;
            //实收单
            this.dgSSGoodsDetail.DataSource = this._DsMain;
            this.dgSSGoodsDetail.DataMember = SSGOODDETAILTABLE;
            //初始尺码单
            this.dgSizeDetail.DataSource = this._DsMain.Tables[SIZEDETAIL];
            //实收尺码单
            this.dgSSSizeDetail.DataSource = this._DsMain.Tables[SSSIZEDETAIL];
            //出货单列表
            this.dgDeliveryList.DataSource = this._DsMain.Tables["MergeShopTinDelivery"];
            //出货单尺码
            this.dgDeliveryListDetail.DataSource = this._DsMain.Tables["MergeShopTinDeliveryDetail"];

            GenericCommon.GridViewBestFitColumns(this.gvDeliveryList);
            GenericCommon.GridViewBestFitColumns(this.gvDeliveryListDetail);
        }

        /// <summary>
        /// Restores saved layouts, hides BalancePrice, Money and the key columns, sets captions and
        /// two-decimal formats, and on the actual grid allows editing only of Goods_No, UnitPrice
        /// and Discount, the three columns ValidatingEditor handles.
        /// </summary>
        private void GridSetting()
        {
            //初始单
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvGoodsDetail, this.gvGoodsDetail.Name);

            //实收单
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvSSGoodsDetail, this.gvSSGoodsDetail.Name);


            //出货单列表
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvDeliveryList, this.gvDeliveryList.Name);

            // BalancePrice and Money stay in the data for pricing and saving but are hidden from
            // view.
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
            gvGoodsDetail.Columns["Item"].Caption = "项目";

            gvSSGoodsDetail.Columns["Goods_No"].Caption = "货号";
            gvSSGoodsDetail.Columns["Goods_Name"].Caption = "货品名称";
            gvSSGoodsDetail.Columns["Quantity"].Caption = "数量";
            gvSSGoodsDetail.Columns["DpPrice"].Caption = "吊牌价";
            gvSSGoodsDetail.Columns["DpAmount"].Caption = "吊牌额";
            gvSSGoodsDetail.Columns["UnitPrice"].Caption = "零售价";
            gvSSGoodsDetail.Columns["Amount"].Caption = "零售额";
            gvSSGoodsDetail.Columns["Discount"].Caption = "折扣";
            gvSSGoodsDetail.Columns["Item"].Caption = "项目";

            gvDeliveryList.Columns["DeliveryID"].Caption = "出货单";
            gvDeliveryList.Columns["Manual_ID"].Caption = "手工单";
            gvDeliveryList.Columns["Delivery_Date"].Caption = "出货日期";
            gvDeliveryList.Columns["SortingID"].Caption = "配货单";
            gvDeliveryList.Columns["DeliveryAdviceID"].Caption = "发货计划";
            gvDeliveryList.Columns["Warehouse_No"].Caption = "仓库编号";
            gvDeliveryList.Columns["Warehouse_Na"].Caption = "仓库简称";
            gvDeliveryList.Columns["Goods_No"].Caption = "货号";
            gvDeliveryList.Columns["Goods_Name"].Caption = "货品名称";
            gvDeliveryList.Columns["DpPrice"].Caption = "吊牌价";
            gvDeliveryList.Columns["DpAmount"].Caption = "吊牌额";
            gvDeliveryList.Columns["Quantity"].Caption = "数量";
            gvDeliveryList.Columns["UnitPrice"].Caption = "零售价";
            gvDeliveryList.Columns["Amount"].Caption = "零售额";
            gvDeliveryList.Columns["Remark"].Caption = "备注";
            gvDeliveryList.Columns["Item"].Caption = "项目";

            //实收单
            gvSSGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSSGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";
            gvSSGoodsDetail.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSSGoodsDetail.Columns["Amount"].DisplayFormat.FormatString = "n2";
            gvSSGoodsDetail.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvSSGoodsDetail.Columns["Discount"].DisplayFormat.FormatString = "n2";

            //初始单
            gvGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGoodsDetail.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";
            gvGoodsDetail.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGoodsDetail.Columns["Amount"].DisplayFormat.FormatString = "n2";
            gvGoodsDetail.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvGoodsDetail.Columns["Discount"].DisplayFormat.FormatString = "n2";


            // Key and bill columns only link rows, so they are hidden.
            gvSSGoodsDetail.Columns[SSGOODSDETAILID].Visible = false;
            gvGoodsDetail.Columns[GOODSDETAILID].Visible = false;

            gvSSGoodsDetail.Columns[BILLID].Visible = false;
            gvGoodsDetail.Columns[BILLID].Visible = false;
            gvDeliveryList.Columns[BILLID].Visible = false;
            gvDeliveryList.Columns[GOODSDETAILID].Visible = false;

            gvSSGoodsDetail.Columns["Size_Class"].Visible = false;
            gvGoodsDetail.Columns["Size_Class"].Visible = false;

            //实收单
            foreach (GridColumn gc in gvSSGoodsDetail.Columns)
            {
                //设置编辑框可以编辑
                if (gc.FieldName == "Goods_No" || gc.FieldName == "UnitPrice" || gc.FieldName == "Discount")
                {
                    gc.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    // Quantity and the amounts stay read-only here; Quantity changes through the
                    // size dialog, merging and scans.
                    gc.OptionsColumn.AllowEdit = false;
                }
            }
        }

        /// <summary>
        /// Sets the receipt date from the server, then loads the channel and warehouse lists on a
        /// BackgroundWorker so Load does not wait for them.
        /// </summary>
        private void InitData()
        {
            // The server date with its time part removed.
            deTin_Date.DateTime = Generic.GetServerDate().Date;

            BackgroundWorker bg = new BackgroundWorker();
            bg.DoWork += new DoWorkEventHandler(backWorkerInitData_DoWork);
            bg.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backWorkerInitData_RunWorkerCompleted);
            bg.RunWorkerAsync();
        }

        /// <summary>
        /// Runs off the UI thread, so it only builds the DataSet and touches no control; the
        /// channel query is limited to the four listed channel types.
        /// </summary>
        private void backWorkerInitData_DoWork(object sender, DoWorkEventArgs e)
        {

            DataTable dtCustomer = BusinessCommon.GetCustomerList(GlobalObject.UserID, true, "自营,专柜,加盟,代理", null);
            DataTable dtWarehouse = BusinessCommon.GetWarehouseList(GlobalObject.UserID, true, null);

            // The channel table is wrapped in a DataSet and the warehouse table added, so
            // RunWorkerCompleted finds both by table name.
            DataSet dsAll = GenericCommon.GetDataTableDataSet(dtCustomer);
            dsAll.Tables.Add(dtWarehouse);

            e.Result = dsAll;

        }

        /// <summary>
        /// Binds the selectors once the lists arrive. The channel selector is only filled in
        /// headquarters mode, because shop mode fixes it to the shop in Load.
        /// </summary>
        private void backWorkerInitData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DataSet dsAll = e.Result as DataSet;

            if (GlobalObject.VersionMode == VersionMode.HeadQuarter)
            {
                BusinessCommon.InitSelectCustomer(GlobalObject.UserID, true, null, this.sltCustomer, dsAll.Tables["Customer"]);
            }

            BusinessCommon.InitSelectWarehouse(GlobalObject.UserID, true, null, this.sltWarehouse, dsAll.Tables["Warehouse"]);

        }

        /// <summary>
        /// Lists unposted temporary bills for the current user, channel and warehouse, and loads
        /// the one chosen.
        /// </summary>
        private void bteMergeShoptinID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SelectForm form = new SelectForm();
            form.FilterFieldID = BILLID;
            form.FilterTagID = "单号";
            form.FilterValueID = "";

            DataSet ds = GetMergeShoptinIDList();
            // The picker shows seven columns of the found bills, each with the caption at the same
            // position in the caption list.
            form.FilterTable = ds.Tables[0];
            form.FieldCaptionList = new string[] { "单号", "日期", "审核", "仓库编号", "仓库名称", "店铺编号", "店铺简称" };
            form.FieldList = new string[] { BILLID, "Tin_Date", "Posted", "Warehouse_No", "Warehouse_Na", "Customer_ID", "CustomerAbbrev" };

            if (form.ShowDialog() == DialogResult.OK)
            {
                DataRow drReturn = form.DataRowReturn;
                this.bteMergeShoptinID.Text = drReturn["MergeShoptinID"].ToString().Trim();
                GetDataByMergeShopTinID();
            }
        }

        /// <summary>
        /// Loads a temporary bill: its saved actual goods and size rows fill the actual tables, a
        /// snapshot is taken and copied into the original tables, and the user is asked about
        /// keeping the detail as in delivery loading. The delivery numbers, manual number and
        /// delivery-list tab are then rebuilt from the saved bill.
        /// </summary>
        private void GetDataByMergeShopTinID()
        {
            DataSet dsMergeTin = MergeShopTin.SelectByID(this.bteMergeShoptinID.Text.Trim());
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[GOODDETAILTABLE]);
            GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SIZEDETAIL]);

            // Saved rows are copied into the local actual tables, matched on SSGOODSDETAILID on
            // both sides.
            BusinessCommon.BillFillGoodsDetail(_DsMain.Tables[SSGOODDETAILTABLE], dsMergeTin.Tables[SSGOODDETAILTABLE], SSGOODSDETAILID, SSGOODSDETAILID, "DpPrice");
            BusinessCommon.BillFillDetail(_DsMain.Tables[SSSIZEDETAIL], dsMergeTin.Tables[SSSIZEDETAIL], _MaxSizeCount, SSGOODSDETAILID, SSGOODSDETAILID);

            _DsRefBill = _DsMain.Copy();
            SetOriginalGridDataSource(this._DsRefBill, true);

            // Same prompt and outcome as in GetGoodsDetail.
            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "请确认是否取明细？"), LanguageManager.GetLanguage("", "", "提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSGOODDETAILTABLE]);
                GenericCommon.DataTableDeleteAllRows(_DsMain.Tables[SSSIZEDETAIL]);

                this.gvSSGoodsDetail.NewRow();
            }

            DataSet dsOrderHead = new DataSet();
            DataTable dtOrderHead = dsMergeTin.Tables["MergeShopTinDelivery"].Copy();
            dsOrderHead.Tables.Add(dtOrderHead);
            // Rows are joined in order with commas, e.g. rows D1 and D2 give "D1,D2"; with no rows
            // the box keeps its text.
            for (int i = 0; i < dtOrderHead.Rows.Count; i++)
            {
                if (i == 0)
                {
                    bteDeliveryID.Text = ConvertService.ConvertToString(dtOrderHead.Rows[i]["DeliveryID"]);
                }
                else
                {
                    bteDeliveryID.Text += "," + ConvertService.ConvertToString(dtOrderHead.Rows[i]["DeliveryID"]);
                }
            }

            // With no header row in the saved bill the manual number is blanked.
            DataTable dtMaster = dsMergeTin.Tables[MAINTABLE].Copy();
            if (dtMaster != null && dtMaster.Rows.Count > 0)
                txtManual_ID.Text = ConvertService.ConvertToString(dtMaster.Rows[0]["Manual_ID"]);
            else
                txtManual_ID.Text = "";

            // Delivery data is fetched again from the saved delivery rows so the list tab matches
            // the bill.
            DataSet dsdelivery = MergeShopTin.SelectDeliveryData(dsOrderHead);
            GetList(dsdelivery);
        }

        /// <summary>
        /// Builds the filter table for MergeShopTin.Find: current user, posted = 0, and the
        /// selected channel and warehouse.
        /// </summary>
        private DataSet GetMergeShoptinIDList()
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataSet dsReturn = new DataSet();
            BusinessCommon.AddFilter("__userno", GlobalObject.UserID, ds.Tables[0]);
            BusinessCommon.AddFilter("posted", 0, ds.Tables[0]);
            BusinessCommon.AddFilter("customer_id", this.sltCustomer.Value.Trim(), ds.Tables[0]);
            BusinessCommon.AddFilter("warehouse_no", this.sltWarehouse.Value.Trim(), ds.Tables[0]);

            dsReturn = MergeShopTin.Find(ds);

            return dsReturn;
        }

        /// <summary>
        /// Temporary save: same validation and preparation as confirming receipt, except that
        /// delivery notes are not required, then MergeShopTin.Save and a reset.
        /// </summary>
        private void btnMergeShoptinSave_Click(object sender, EventArgs e)
        {
            if (!CheckBeforeSave())
            {
                return;
            }
            gvSSGoodsDetail.PostEditor();
            bool isNewBill = false;

            _DsMain.AcceptChanges();

            RefreshOriginalPage();

            SetBillData(_DsMain);
            DataSet dsSave = MakeDs(_DsMain);            

            // A fresh bill number from GetNewBillNo is passed together with isNewBill false.
            string BillNoSave = MergeShopTin.Save(dsSave, isNewBill, Generic.GetNewBillNo("M", MAINTABLE, BILLID, ""), GlobalObject.UserID);
            // Reset runs before the success message, so the form is already empty when it shows.
            Reset();
            BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "临时保存成功"));

        }

        /// <summary>
        /// Builds the set sent to MergeShopTin from a copy of _DsMain, the same set both callers
        /// pass: the two delivery tables are replaced by one table of distinct bill number and
        /// DeliveryID pairs. For example, three list rows of delivery D1 that share one bill number
        /// become a single pair.
        /// </summary>
        private DataSet MakeDs(DataSet dsSet)
        {
            //获取全部收货出货单号
            DataSet ds = null;

            // ToTable with true keeps distinct rows over just these two columns.
            DataTable dtOutlist = _DsMain.Tables["MergeShopTinDelivery"].DefaultView.ToTable(true, BILLID, "DeliveryID");

            ds = _DsMain.Copy();
            if (ds.Tables.Contains("MergeShopTinDelivery"))
            {
                ds.Tables.Remove("MergeShopTinDelivery");
            }
            if (ds.Tables.Contains("MergeShopTinDeliveryDetail"))
            {
                ds.Tables.Remove("MergeShopTinDeliveryDetail");
            }
            // The distinct table was made from the list itself and belongs to no DataSet, so it
            // can be added to the copy.
            ds.Tables.Add(dtOutlist);

            return ds;
        }

        /// <summary>
        /// 合并收货单表头
        /// </summary>
        /// <param name="ds"></param>
        private void SetBillData(DataSet ds)
        {
            // The header gets a fresh bill number; earlier rows are cleared and one row is built
            // from the header controls with the current user as operator.
            string sGbillNo = Generic.GetNewBillNo("M", MAINTABLE, BILLID, "");

            ds.Tables[MAINTABLE].Rows.Clear();
            DataRow newRowMaster = ds.Tables[MAINTABLE].NewRow();
            ds.Tables[MAINTABLE].Rows.Add(newRowMaster);

            newRowMaster[BILLID] = sGbillNo;
            newRowMaster["Warehouse_No"] = this.sltWarehouse.Value.Trim();
            newRowMaster["Customer_ID"] = this.sltCustomer.Value.Trim();
            newRowMaster["Manual_ID"] = this.txtManual_ID.Text.Trim();
            newRowMaster["Tin_Date"] = this.deTin_Date.DateTime;
            newRowMaster["Operator"] = GlobalObject.UserID;
        }

        /// <summary>
        /// Keeps the delivery size grid filtered to the focused list row.
        /// </summary>
        private void gvDeliveryList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowDeliveryDetail();
        }

        /// <summary>
        /// Double-click on Quantity opens the delivery size dialog; nothing happens while the grid
        /// has no data source.
        /// </summary>
        private void gvDeliveryList_DoubleClick(object sender, EventArgs e)
        {
            if (this.dgDeliveryList.DataSource == null)
            {
                return;
            }

            if (gvDeliveryList.FocusedColumn.FieldName.Equals("Quantity"))
            {
                OpenSizeDetailDeList();
            }
        }

        /// <summary>
        /// Enter is consumed; on Quantity it opens the delivery size dialog.
        /// </summary>
        private void gvDeliveryList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (gvDeliveryList.FocusedColumn.FieldName == "Quantity")
                {
                    OpenSizeDetailDeList();
                }
            }

        }

        /// <summary>
        /// Same size dialog for the delivery-list size table with ViewState 0, writing the summed
        /// quantity back into the list row.
        /// </summary>
        private void OpenSizeDetailDeList()
        {
            string goodsID = ConvertService.ConvertToString(this.gvDeliveryList.GetFocusedRowCellValue("Goods_No"));
            if (string.IsNullOrEmpty(goodsID))
            {
                return;
            }

            string goodsName = ConvertService.ConvertToString(this.gvDeliveryList.GetFocusedRowCellValue("Goods_Name"));

            SizeDetailForm sizeForm = new SizeDetailForm(this._DsMain.Tables["MergeShopTinDeliveryDetail"]);
            sizeForm.Text = string.Format("{0}({1})", goodsID, goodsName);
            sizeForm.GoodsID = goodsID;
            sizeForm.ViewState = 0;
            sizeForm.GoodsDetailIDField = GOODSDETAILID;
            sizeForm.DetailID = ConvertService.ConvertToString(this.gvDeliveryList.GetFocusedRowCellValue(GOODSDETAILID));
            sizeForm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsID));
            sizeForm.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goodsID));
            if (ConvertService.ConvertToInt(this.gvDeliveryList.GetFocusedRowCellValue("Quantity")) == 0)
            {
                ShowDeliveryDetail();
            }

            string[] sizeHeaderList = new string[_MaxSizeCount];
            for (int i = 1; i <= _MaxSizeCount; i++)
            {
                sizeHeaderList[i - 1] = this.gvDeliveryListDetail.Columns["S" + i.ToString()].Caption;
            }

            sizeForm.SetGoodsSizeHeader(sizeHeaderList, _MaxSizeCount);
            _DsMain.Tables["MergeShopTinDeliveryDetail"].AcceptChanges();

            if (sizeForm.ShowDialog() == DialogResult.OK)
            {
                string DetailID = ConvertService.ConvertToString(this.gvDeliveryList.GetFocusedRowCellValue(GOODSDETAILID));
                // Sum of Quantity over the size rows of this list line, matched on GOODSDETAILID.
                int TotalQty = ConvertService.ConvertToInt(_DsMain.Tables["MergeShopTinDeliveryDetail"].Compute("Sum(Quantity)", string.Format("{0} = '{1}'", GOODSDETAILID, DetailID)));
                this.gvDeliveryList.SetRowCellValue(this.gvDeliveryList.FocusedRowHandle, "Quantity", TotalQty);
            }
        }

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs when MakeGoodsDataSet binds the original size table: applies the shared browse
        /// settings keyed on GOODSDETAILID, then the saved layout.
        /// </summary>
        private void dgSizeDetail_DataSourceChanged(object sender, EventArgs e)
        {
            BusinessCommon.BillBrowseDetailGridSetting(gvSizeDetail, GOODSDETAILID);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvSizeDetail, this.gvSizeDetail.Name);
        }

        /// <summary>
        /// Same setup for the delivery size grid, also keyed on GOODSDETAILID.
        /// </summary>
        private void dgDeliveryListDetail_DataSourceChanged(object sender, EventArgs e)
        {
            BusinessCommon.BillBrowseDetailGridSetting(gvDeliveryListDetail, GOODSDETAILID);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvDeliveryListDetail, this.gvDeliveryListDetail.Name);
        }

        /// <summary>
        /// Same setup for the actual size grid, keyed on SSGOODSDETAILID.
        /// </summary>
        private void dgSSSizeDetail_DataSourceChanged(object sender, EventArgs e)
        {
            BusinessCommon.BillBrowseDetailGridSetting(gvSSSizeDetail, SSGOODSDETAILID);
            PropertisManager.GetGridViewPropertis(this.Name, GlobalObject.UserID, this.gvSSSizeDetail, this.gvSSSizeDetail.Name);
        }

        /// <summary>
        /// Keys go to the goods inputer first. Ctrl+3 shows the picture, F8 toggles the size panel
        /// of the current tab (0 original, 1 actual, 2 delivery list; the difference tab has no
        /// split) and F7 shows or hides the inputer.
        /// </summary>
        private void ShopReceiveMergeForm_KeyDown(object sender, KeyEventArgs e)
        {
            goodsIntegrateInputer1.SwitchInput(e);
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                this.MenuItemGoodsPicture_ItemClick(null, null);
            }
            else if (e.KeyCode == Keys.F8)
            {
                switch (PageIndex)
                {
                    case 0:
                        if (splitContainerControl1.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        else
                            splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                        break;
                    case 1:
                        if (splitContainerControl2.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                            splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        else
                            splitContainerControl2.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                        break;
                    case 2:
                        if (splitContainerControl3.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both)
                            splitContainerControl3.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                        else
                            splitContainerControl3.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                        break;
                }
            }
            else if (e.KeyCode == Keys.F7)
            {
                if (this.goodsIntegrateInputer1.Visible)
                    this.goodsIntegrateInputer1.Visible = false;
                else
                    this.goodsIntegrateInputer1.Visible = true;
            }
        }

        /// <summary>
        /// Scans are accepted only after delivery notes are chosen.
        /// </summary>
        private bool CheckBeforeInputGoods()
        {
            if (string.IsNullOrEmpty(bteDeliveryID.Text))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择出货单!"));
                bteDeliveryID.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies a scan to the actual tables. Without delivery notes the scan is cancelled
        /// through the event args; a scan that would exceed the original for its size is refused.
        /// Otherwise BillGetDataByBarcodeScan finds or adds the goods row, the grid focuses it, and
        /// a newly added goods row is priced.
        /// </summary>
        private void barcodeScan1_ScanCompleted(object sender, EventArgs e )
        {
            if (!CheckBeforeInputGoods())
            {
                ((Torvoza.Controls.CommonCustomerEventArgs)(e)).Cancel = true;
                return;
            }

            // A refused scan returns without touching the tables.
            if (!checkRowQuantity(goodsIntegrateInputer1.barcodeScan1.GoodsNo, string.Empty, goodsIntegrateInputer1.barcodeScan1.Row))
            {
                return;
            }

            // Empty-row cleanup on the actual tables before the scan adds to them.
            BusinessCommon.BillCheckEmptyRows(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], SSGOODSDETAILID, _MaxSizeCount);

            DataRow drGoods = null;
            DataRow drSSGoods = null;
            bool IsNewGoods = false;

            // The ref arguments return the goods row, its size row and whether the goods row is
            // new.
            BusinessCommon.BillGetDataByBarcodeScan(_DsMain.Tables[SSGOODDETAILTABLE], _DsMain.Tables[SSSIZEDETAIL], this.goodsIntegrateInputer1.barcodeScan1.Row, "A", BILLID, SSGOODSDETAILID, ref drGoods, ref drSSGoods, ref IsNewGoods);
            // The row's table index is turned into a grid handle for focusing.
            this.gvSSGoodsDetail.FocusedRowHandle = this.gvSSGoodsDetail.GetRowHandle(_DsMain.Tables[SSGOODDETAILTABLE].Rows.IndexOf(drGoods));
            if (IsNewGoods)
            {
                SetPrice(this.gvSSGoodsDetail.GetFocusedDataRow(), this.goodsIntegrateInputer1.barcodeScan1.GoodsNo, this.sltCustomer.Value);
            }
        }

        /// <summary>
        /// PageIndex follows the F8 cases, so the delivery-list page (xtraTabPage4) is 2 and the
        /// difference page (xtraTabPage3) is 3, not their tab order. The original page refreshes
        /// the copy; the difference page does too and recomputes the differences between original
        /// and actual tables.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page.Equals(this.xtraTabPage1))
                PageIndex = 0;
            if (e.Page.Equals(this.xtraTabPage2))
                PageIndex = 1;
            if (e.Page.Equals(this.xtraTabPage4))
                PageIndex = 2;
            if (e.Page.Equals(this.xtraTabPage3))
                PageIndex = 3;
            if (e.Page.Equals(this.xtraTabPage1))
            {
                RefreshOriginalPage();
            }
            else if (e.Page.Equals(this.xtraTabPage3))
            {
                RefreshOriginalPage();
                DataTable dtSS = null;
                DataTable dtOriginal = null;
                // Both table pairs are read from _DsMain and passed with their key names to
                // GetDifferentBetweenBill.
                if (this._DsMain != null)
                {
                    dtSS = this._DsMain.Tables[SSGOODDETAILTABLE];
                    dtOriginal = this._DsMain.Tables[GOODDETAILTABLE];
                }
                if (dtSS != null)
                {
                    // Assigning DataSource fires dgDiff_DataSourceChanged, which captions and fits
                    // the new table.
                    DataTable dt = BusinessCommon.GetDifferentBetweenBill(dtOriginal.DataSet.Tables[GOODDETAILTABLE], dtOriginal.DataSet.Tables[SIZEDETAIL], dtSS.DataSet.Tables[SSGOODDETAILTABLE], dtSS.DataSet.Tables[SSSIZEDETAIL], _MaxSizeCount, GOODSDETAILID, SSGOODSDETAILID);
                    this.dgDiff.DataSource = dt;
                }
            }
        }

        /// <summary>
        /// Refuses input beyond the original tables in up to three checks, stopping at the first
        /// failure. A goods number must appear among the original goods. A detail ID has each
        /// actual size value compared with the original total for the same color, length and size
        /// column, and excess rolls back the actual size table. A barcode row is checked as current
        /// actual plus scanned quantity against the original.
        /// </summary>
        private bool checkRowQuantity(string sSSGoodsNo, string sSSGoodsDetailID, DataRow drBarcode)
        {
            bool ret = true;


            if (!string.IsNullOrWhiteSpace(sSSGoodsNo))
            {
                // A goods number not among the original goods fails at once, whatever the
                // quantity.
                if (ConvertService.ConvertToInt(_DsMain.Tables[GOODDETAILTABLE].AsEnumerable().Where(n => ConvertService.ConvertToString(n["Goods_No"]).Trim() == sSSGoodsNo.Trim()).Count()) == 0)
                {
                    BusinessCommon.ShowMessage("合并收货实收数超出原单数, 不允许录入 !", this.Text, MessageBoxIcon.Asterisk);
                    ret = false;
                }
            }

            // Later checks assume the goods exists in the original, so a failure here returns
            // first.
            if (!ret) return ret;

            if (!string.IsNullOrWhiteSpace(sSSGoodsDetailID))
            {
                // From the actual detail ID to its goods number, then to the original row with
                // that number, whose detail ID keys the original size rows.
                string sGoodsNo = ConvertService.ConvertToString(_DsMain.Tables[SSGOODDETAILTABLE].Select(string.Format("{0} = '{1}'", SSGOODSDETAILID.Trim(), sSSGoodsDetailID.Trim())).FirstOrDefault()?["Goods_No"]);
                string sGoodsDetailID = ConvertService.ConvertToString(_DsMain.Tables[GOODDETAILTABLE].Select(string.Format("Goods_No = '{0}'", sGoodsNo.Trim())).FirstOrDefault()?[GOODSDETAILID]);
                DataRow[] ssSizes = _DsMain.Tables[SSSIZEDETAIL].Select(string.Format("{0} = '{1}'", SSGOODSDETAILID.Trim(), sSSGoodsDetailID.Trim()));

                foreach (DataRow drSS in ssSizes)
                {
                    for (int nI = 1; nI <= _MaxSizeCount; nI++)
                    {
                        // Original total for size column n: only rows of the same color and length
                        // with a positive value count, so a size the original lacks totals 0 and
                        // any positive amount there fails. Example: original S3 = 4 and actual S3
                        // = 5 is refused; 4 passes.
                        decimal nOriginal = _DsMain.Tables[SIZEDETAIL].AsEnumerable().Where(n => n.RowState != DataRowState.Deleted && ConvertService.ConvertToString(n[GOODSDETAILID]).Trim() == sGoodsDetailID.Trim()
                               && ConvertService.ConvertToString(n["ColorID"]).Trim() == drSS["ColorID"].ToString().Trim()
                               && ConvertService.ConvertToString(n["Long"]).Trim() == drSS["Long"].ToString().Trim()
                               && ConvertService.ConvertToInt(n[string.Format("S{0}", nI)]) > 0
                               ).Sum(n => ConvertService.ConvertToInt(n[string.Format("S{0}", nI)]));
                        if (ConvertService.ConvertToInt(drSS[string.Format("S{0}", nI)]) > nOriginal)
                        {
                            BusinessCommon.ShowMessage("合并收货实收数超出原单数, 不允许录入 !", this.Text, MessageBoxIcon.Asterisk);
                            // RejectChanges returns the actual size table to its last
                            // AcceptChanges, which OpenSizeDetailForm performs just before its
                            // dialog.
                            _DsMain.Tables[SSSIZEDETAIL].RejectChanges();
                            ret = false;
                            // break leaves the size loop of the current color row.
                            break;
                        }
                    }
                }
            }

            if (!ret) return ret;

            // SizeFieldName names the size column the barcode maps to. Example: original 4 in that
            // size, 3 already received; scanning 1 gives 4 and passes, scanning 2 gives 5 and is
            // refused.
            if (drBarcode != null)
            {
                string sGoodsNo = ConvertService.ConvertToString(drBarcode["Goods_No"]).Trim();
                string sSizeField = ConvertService.ConvertToString(drBarcode["SizeFieldName"]).Trim();
                string sColorID = ConvertService.ConvertToString(drBarcode["ColorID"]).Trim();
                string sLong = ConvertService.ConvertToString(drBarcode["Long"]).Trim();
                int nQuantity = ConvertService.ConvertToInt(drBarcode["Quantity"]);

                string sMergeWReturnByReturnGoodsID = ConvertService.ConvertToString(_DsMain.Tables[GOODDETAILTABLE].AsEnumerable().Where(n => ConvertService.ConvertToString(n["Goods_No"]).Trim() == sGoodsNo).FirstOrDefault()?[GOODSDETAILID]);
                decimal nOriginal = _DsMain.Tables[SIZEDETAIL].AsEnumerable().Where(n => n.RowState != DataRowState.Deleted && ConvertService.ConvertToString(n[GOODSDETAILID]).Trim() == sMergeWReturnByReturnGoodsID.Trim()
                       && ConvertService.ConvertToString(n["ColorID"]).Trim() == sColorID
                       && ConvertService.ConvertToString(n["Long"]).Trim() == sLong
                       && ConvertService.ConvertToInt(n[sSizeField]) > 0
                       ).Sum(n => ConvertService.ConvertToInt(n[sSizeField]));

                // Current actual amount for the same goods, color, length and size column, found
                // through the actual goods row's detail ID.
                string sGoodsDetailID = ConvertService.ConvertToString(_DsMain.Tables[SSGOODDETAILTABLE].Select(string.Format("Goods_No = '{0}'", sGoodsNo)).FirstOrDefault()?[SSGOODSDETAILID]);
                decimal nSS = _DsMain.Tables[SSSIZEDETAIL].AsEnumerable().Where(n => n.RowState != DataRowState.Deleted && ConvertService.ConvertToString(n[SSGOODSDETAILID]).Trim() == sGoodsDetailID.Trim()
                    && ConvertService.ConvertToString(n["ColorID"]).Trim() == sColorID.Trim()
                    && ConvertService.ConvertToString(n["Long"]).Trim() == sLong
                    && ConvertService.ConvertToInt(n[sSizeField]) > 0
                    ).Sum(n => ConvertService.ConvertToInt(n[sSizeField]));

                if (nSS + nQuantity > nOriginal)
                {
                    BusinessCommon.ShowMessage("合并收货实收数超出原单数, 不允许录入 !", this.Text, MessageBoxIcon.Asterisk);
                    ret = false;
                }
            }

            return ret;
        }

        /// <summary>
        /// Removes the goods row and its size rows through BillDeteteGoodsDetail, then commits the
        /// size table so a later RejectChanges cannot bring the deleted rows back.
        /// </summary>
        private bool gvSSGoodsDetail_BeforeDeleteRow(int rowHandle)
        {
            BusinessControlComm.BillDeteteGoodsDetail(this._DsMain.Tables[SSGOODDETAILTABLE], this._DsMain.Tables[SSSIZEDETAIL], SSGOODSDETAILID, gvSSGoodsDetail, this.gvSSSizeDetail, null);
            _DsMain.Tables[SSSIZEDETAIL].AcceptChanges();

            return true;
        }

        /// <summary>
        /// Keeps the scanner's customer equal to the chosen channel whenever the selector is
        /// validated.
        /// </summary>
        private void sltCustomer_Validating(object sender, CancelEventArgs e)
        {
            this.goodsIntegrateInputer1.barcodeScan1.CustomerID = this.sltCustomer.Value;
        }     

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components before the base form's own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Designer layout: header fields in a table layout, the scanner strip, four tabs
        /// (original, actual, difference, delivery list) that split goods above sizes except the
        /// difference tab, and the button bar; it also wires every grid, button, tab and form event
        /// handled above.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dgDeliveryListDetail = new Torvoza.Controls.DevGridControl();
            this.gvDeliveryListDetail = new Torvoza.Controls.DevGridView();
            this.dgSizeDetail = new Torvoza.Controls.DevGridControl();
            this.gvSizeDetail = new Torvoza.Controls.DevGridView();
            this.dgSSSizeDetail = new Torvoza.Controls.DevGridControl();
            this.gvSSSizeDetail = new Torvoza.Controls.DevGridView();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dgDeliveryList = new Torvoza.Controls.DevGridControl();
            this.gvDeliveryList = new Torvoza.Controls.DevGridView();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblID = new DevExpress.XtraEditors.LabelControl();
            this.dgDiff = new Torvoza.Controls.DevGridControl();
            this.gvDiff = new Torvoza.Controls.DevGridView();
            this.bteDeliveryID = new DevExpress.XtraEditors.ButtonEdit();
            this.dgSSGoodsDetail = new Torvoza.Controls.DevGridControl();
            this.gvSSGoodsDetail = new Torvoza.Controls.DevGridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgGoodsDetail = new Torvoza.Controls.DevGridControl();
            this.gvGoodsDetail = new Torvoza.Controls.DevGridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnMergeShoptinSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.goodsIntegrateInputer1 = new GoodsIntegrateInputer();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.bteMergeShoptinID = new DevExpress.XtraEditors.ButtonEdit();
            this.deTin_Date = new DevExpress.XtraEditors.DateEdit();
            this.sltCustomer = new Torvoza.Controls.SelectControl();
            this.sltWarehouse = new Torvoza.Controls.SelectControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.dgDeliveryListDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeliveryListDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSSSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSSSizeDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDeliveryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeliveryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDeliveryID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSSGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSSGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMergeShoptinID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTin_Date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTin_Date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            this.splitContainerControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgDeliveryListDetail
            // 
            this.dgDeliveryListDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDeliveryListDetail.Location = new System.Drawing.Point(0, 0);
            this.dgDeliveryListDetail.MainView = this.gvDeliveryListDetail;
            this.dgDeliveryListDetail.Name = "dgDeliveryListDetail";
            this.dgDeliveryListDetail.Size = new System.Drawing.Size(739, 150);
            this.dgDeliveryListDetail.TabIndex = 57;
            this.dgDeliveryListDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeliveryListDetail});
            this.dgDeliveryListDetail.DataSourceChanged += new System.EventHandler(this.dgDeliveryListDetail_DataSourceChanged);
            // 
            // gvDeliveryListDetail
            // 
            this.gvDeliveryListDetail.AllowAddRow = true;
            this.gvDeliveryListDetail.AllowDeleteRow = true;
            this.gvDeliveryListDetail.AllowSetEditColumnColor = true;
            this.gvDeliveryListDetail.DisplayZeros = false;
            this.gvDeliveryListDetail.GridControl = this.dgDeliveryListDetail;
            this.gvDeliveryListDetail.Name = "gvDeliveryListDetail";
            this.gvDeliveryListDetail.OptionsCustomization.AllowSort = false;
            this.gvDeliveryListDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDeliveryListDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDeliveryListDetail.OptionsSelection.InvertSelection = true;
            this.gvDeliveryListDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDeliveryListDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDeliveryListDetail.OptionsView.ShowFooter = true;
            this.gvDeliveryListDetail.OptionsView.ShowGroupPanel = false;
            this.gvDeliveryListDetail.ShowDeleteMessage = true;
            // 
            // dgSizeDetail
            // 
            this.dgSizeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSizeDetail.Location = new System.Drawing.Point(0, 0);
            this.dgSizeDetail.MainView = this.gvSizeDetail;
            this.dgSizeDetail.Name = "dgSizeDetail";
            this.dgSizeDetail.Size = new System.Drawing.Size(739, 150);
            this.dgSizeDetail.TabIndex = 0;
            this.dgSizeDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSizeDetail});
            this.dgSizeDetail.DataSourceChanged += new System.EventHandler(this.dgSizeDetail_DataSourceChanged);
            // 
            // gvSizeDetail
            // 
            this.gvSizeDetail.AllowAddRow = true;
            this.gvSizeDetail.AllowDeleteRow = true;
            this.gvSizeDetail.AllowSetEditColumnColor = true;
            this.gvSizeDetail.DisplayZeros = false;
            this.gvSizeDetail.GridControl = this.dgSizeDetail;
            this.gvSizeDetail.Name = "gvSizeDetail";
            this.gvSizeDetail.OptionsCustomization.AllowSort = false;
            this.gvSizeDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSizeDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSizeDetail.OptionsSelection.InvertSelection = true;
            this.gvSizeDetail.OptionsView.ColumnAutoWidth = false;
            this.gvSizeDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSizeDetail.OptionsView.ShowFooter = true;
            this.gvSizeDetail.OptionsView.ShowGroupPanel = false;
            this.gvSizeDetail.ShowDeleteMessage = true;
            // 
            // dgSSSizeDetail
            // 
            this.dgSSSizeDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSSSizeDetail.Location = new System.Drawing.Point(0, 0);
            this.dgSSSizeDetail.MainView = this.gvSSSizeDetail;
            this.dgSSSizeDetail.Name = "dgSSSizeDetail";
            this.dgSSSizeDetail.Size = new System.Drawing.Size(739, 150);
            this.dgSSSizeDetail.TabIndex = 55;
            this.dgSSSizeDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSSSizeDetail});
            this.dgSSSizeDetail.DataSourceChanged += new System.EventHandler(this.dgSSSizeDetail_DataSourceChanged);
            // 
            // gvSSSizeDetail
            // 
            this.gvSSSizeDetail.AllowAddRow = true;
            this.gvSSSizeDetail.AllowDeleteRow = true;
            this.gvSSSizeDetail.AllowSetEditColumnColor = true;
            this.gvSSSizeDetail.DisplayZeros = false;
            this.gvSSSizeDetail.GridControl = this.dgSSSizeDetail;
            this.gvSSSizeDetail.Name = "gvSSSizeDetail";
            this.gvSSSizeDetail.OptionsCustomization.AllowSort = false;
            this.gvSSSizeDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSSSizeDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSSSizeDetail.OptionsSelection.InvertSelection = true;
            this.gvSSSizeDetail.OptionsView.ColumnAutoWidth = false;
            this.gvSSSizeDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSSSizeDetail.OptionsView.ShowFooter = true;
            this.gvSSSizeDetail.OptionsView.ShowGroupPanel = false;
            this.gvSSSizeDetail.ShowDeleteMessage = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancel.Location = new System.Drawing.Point(668, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 54;
            this.btnCancel.Text = "   取消   ";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgDeliveryList
            // 
            this.dgDeliveryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDeliveryList.Location = new System.Drawing.Point(0, 0);
            this.dgDeliveryList.MainView = this.gvDeliveryList;
            this.dgDeliveryList.Name = "dgDeliveryList";
            this.dgDeliveryList.Size = new System.Drawing.Size(739, 262);
            this.dgDeliveryList.TabIndex = 53;
            this.dgDeliveryList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDeliveryList,
            this.gridView4});
            // 
            // gvDeliveryList
            // 
            this.gvDeliveryList.AllowAddRow = true;
            this.gvDeliveryList.AllowDeleteRow = true;
            this.gvDeliveryList.AllowSetEditColumnColor = true;
            this.gvDeliveryList.DisplayZeros = false;
            this.gvDeliveryList.GridControl = this.dgDeliveryList;
            this.gvDeliveryList.Name = "gvDeliveryList";
            this.gvDeliveryList.OptionsBehavior.Editable = false;
            this.gvDeliveryList.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvDeliveryList.OptionsCustomization.AllowSort = false;
            this.gvDeliveryList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDeliveryList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDeliveryList.OptionsSelection.InvertSelection = true;
            this.gvDeliveryList.OptionsView.ColumnAutoWidth = false;
            this.gvDeliveryList.OptionsView.ShowFooter = true;
            this.gvDeliveryList.OptionsView.ShowGroupPanel = false;
            this.gvDeliveryList.ShowDeleteMessage = true;
            this.gvDeliveryList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDeliveryList_FocusedRowChanged);
            this.gvDeliveryList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvDeliveryList_KeyDown);
            this.gvDeliveryList.DoubleClick += new System.EventHandler(this.gvDeliveryList_DoubleClick);
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.dgDeliveryList;
            this.gridView4.Name = "gridView4";
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(560, 33);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(179, 14);
            this.lblID.TabIndex = 51;
            this.lblID.Visible = false;
            // 
            // dgDiff
            // 
            this.dgDiff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDiff.Location = new System.Drawing.Point(0, 0);
            this.dgDiff.MainView = this.gvDiff;
            this.dgDiff.Name = "dgDiff";
            this.dgDiff.Size = new System.Drawing.Size(739, 417);
            this.dgDiff.TabIndex = 9;
            this.dgDiff.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDiff});
            this.dgDiff.DataSourceChanged += new System.EventHandler(this.dgDiff_DataSourceChanged);
            // 
            // gvDiff
            // 
            this.gvDiff.AllowAddRow = true;
            this.gvDiff.AllowDeleteRow = true;
            this.gvDiff.AllowSetEditColumnColor = true;
            this.gvDiff.DisplayZeros = false;
            this.gvDiff.GridControl = this.dgDiff;
            this.gvDiff.Name = "gvDiff";
            this.gvDiff.OptionsBehavior.Editable = false;
            this.gvDiff.OptionsCustomization.AllowSort = false;
            this.gvDiff.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDiff.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDiff.OptionsSelection.InvertSelection = true;
            this.gvDiff.OptionsView.ColumnAutoWidth = false;
            this.gvDiff.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDiff.OptionsView.ShowFooter = true;
            this.gvDiff.OptionsView.ShowGroupPanel = false;
            this.gvDiff.ShowDeleteMessage = true;
            // 
            // bteDeliveryID
            // 
            this.bteDeliveryID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteDeliveryID.EnterMoveNextControl = true;
            this.bteDeliveryID.Location = new System.Drawing.Point(64, 28);
            this.bteDeliveryID.Name = "bteDeliveryID";
            this.bteDeliveryID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteDeliveryID.Properties.ReadOnly = true;
            this.bteDeliveryID.Size = new System.Drawing.Size(119, 20);
            this.bteDeliveryID.TabIndex = 4;
            this.bteDeliveryID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteDeliveryID_ButtonClick);
            // 
            // dgSSGoodsDetail
            // 
            this.dgSSGoodsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSSGoodsDetail.Location = new System.Drawing.Point(0, 0);
            this.dgSSGoodsDetail.MainView = this.gvSSGoodsDetail;
            this.dgSSGoodsDetail.Name = "dgSSGoodsDetail";
            this.dgSSGoodsDetail.Size = new System.Drawing.Size(739, 262);
            this.dgSSGoodsDetail.TabIndex = 8;
            this.dgSSGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSSGoodsDetail,
            this.gridView1});
            // 
            // gvSSGoodsDetail
            // 
            this.gvSSGoodsDetail.AllowAddRow = true;
            this.gvSSGoodsDetail.AllowDeleteRow = true;
            this.gvSSGoodsDetail.AllowSetEditColumnColor = true;
            this.gvSSGoodsDetail.DisplayZeros = false;
            this.gvSSGoodsDetail.GridControl = this.dgSSGoodsDetail;
            this.gvSSGoodsDetail.Name = "gvSSGoodsDetail";
            this.gvSSGoodsDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvSSGoodsDetail.OptionsCustomization.AllowSort = false;
            this.gvSSGoodsDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvSSGoodsDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvSSGoodsDetail.OptionsSelection.InvertSelection = true;
            this.gvSSGoodsDetail.OptionsView.ShowFooter = true;
            this.gvSSGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvSSGoodsDetail.ShowDeleteMessage = true;
            this.gvSSGoodsDetail.BeforeDeleteRow += new Torvoza.Controls.DevGridView.OnBeforeDeleteRowEventHander(this.gvSSGoodsDetail_BeforeDeleteRow);
            this.gvSSGoodsDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvSSGoodsDetail_InitNewRow);
            this.gvSSGoodsDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSSGoodsDetail_FocusedRowChanged);
            this.gvSSGoodsDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSSGoodsDetail_CellValueChanged);
            this.gvSSGoodsDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvSSGoodsDetail_KeyDown);
            this.gvSSGoodsDetail.DoubleClick += new System.EventHandler(this.gvSSGoodsDetail_DoubleClick);
            this.gvSSGoodsDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvSSGoodsDetail_ValidatingEditor);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.dgSSGoodsDetail;
            this.gridView1.Name = "gridView1";
            // 
            // dgGoodsDetail
            // 
            this.dgGoodsDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGoodsDetail.Location = new System.Drawing.Point(0, 0);
            this.dgGoodsDetail.MainView = this.gvGoodsDetail;
            this.dgGoodsDetail.Name = "dgGoodsDetail";
            this.dgGoodsDetail.Size = new System.Drawing.Size(739, 262);
            this.dgGoodsDetail.TabIndex = 0;
            this.dgGoodsDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsDetail,
            this.gridView2});
            // 
            // gvGoodsDetail
            // 
            this.gvGoodsDetail.AllowAddRow = true;
            this.gvGoodsDetail.AllowDeleteRow = true;
            this.gvGoodsDetail.AllowSetEditColumnColor = true;
            this.gvGoodsDetail.DisplayZeros = false;
            this.gvGoodsDetail.GridControl = this.dgGoodsDetail;
            this.gvGoodsDetail.Name = "gvGoodsDetail";
            this.gvGoodsDetail.OptionsBehavior.Editable = false;
            this.gvGoodsDetail.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvGoodsDetail.OptionsCustomization.AllowSort = false;
            this.gvGoodsDetail.OptionsNavigation.AutoFocusNewRow = true;
            this.gvGoodsDetail.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvGoodsDetail.OptionsSelection.InvertSelection = true;
            this.gvGoodsDetail.OptionsView.ShowFooter = true;
            this.gvGoodsDetail.OptionsView.ShowGroupPanel = false;
            this.gvGoodsDetail.ShowDeleteMessage = true;
            this.gvGoodsDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGoodsDetail_FocusedRowChanged);
            this.gvGoodsDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvGoodsDetail_KeyDown);
            this.gvGoodsDetail.DoubleClick += new System.EventHandler(this.gvGoodsDetail_DoubleClick);
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.dgGoodsDetail;
            this.gridView2.Name = "gridView2";
            // 
            // btnMergeShoptinSave
            // 
            this.btnMergeShoptinSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMergeShoptinSave.Location = new System.Drawing.Point(593, 2);
            this.btnMergeShoptinSave.Name = "btnMergeShoptinSave";
            this.btnMergeShoptinSave.Size = new System.Drawing.Size(75, 26);
            this.btnMergeShoptinSave.TabIndex = 47;
            this.btnMergeShoptinSave.Text = "临时保存";
            this.btnMergeShoptinSave.Click += new System.EventHandler(this.btnMergeShoptinSave_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSave.Location = new System.Drawing.Point(518, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 26);
            this.btnSave.TabIndex = 48;
            this.btnSave.Text = "确认收货";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // goodsIntegrateInputer1
            // 
            this.goodsIntegrateInputer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.goodsIntegrateInputer1.ExternalChannelID = "";
            this.goodsIntegrateInputer1.ExternalModuleID = "";
            this.goodsIntegrateInputer1.Location = new System.Drawing.Point(0, 55);
            this.goodsIntegrateInputer1.Name = "goodsIntegrateInputer1";
            this.goodsIntegrateInputer1.Size = new System.Drawing.Size(745, 33);
            this.goodsIntegrateInputer1.TabIndex = 0;
            this.goodsIntegrateInputer1.UseBoxScan = false;
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtManual_ID.EnterMoveNextControl = true;
            this.txtManual_ID.Location = new System.Drawing.Point(622, 3);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(119, 20);
            this.txtManual_ID.TabIndex = 3;
            // 
            // bteMergeShoptinID
            // 
            this.bteMergeShoptinID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bteMergeShoptinID.EnterMoveNextControl = true;
            this.bteMergeShoptinID.Location = new System.Drawing.Point(250, 28);
            this.bteMergeShoptinID.Name = "bteMergeShoptinID";
            this.bteMergeShoptinID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteMergeShoptinID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bteMergeShoptinID.Size = new System.Drawing.Size(119, 20);
            this.bteMergeShoptinID.TabIndex = 5;
            this.bteMergeShoptinID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteMergeShoptinID_ButtonClick);
            // 
            // deTin_Date
            // 
            this.deTin_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.deTin_Date.EditValue = null;
            this.deTin_Date.EnterMoveNextControl = true;
            this.deTin_Date.Location = new System.Drawing.Point(436, 3);
            this.deTin_Date.Name = "deTin_Date";
            this.deTin_Date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTin_Date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTin_Date.Size = new System.Drawing.Size(119, 20);
            this.deTin_Date.TabIndex = 2;
            // 
            // sltCustomer
            // 
            this.sltCustomer.CurrentRow = null;
            this.sltCustomer.DataSource = null;
            this.sltCustomer.Display = "";
            this.sltCustomer.DisplayMember = "";
            this.sltCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sltCustomer.EditValue = "";
            this.sltCustomer.EnterMoveNextControl = true;
            this.sltCustomer.Location = new System.Drawing.Point(64, 3);
            this.sltCustomer.Name = "sltCustomer";
            this.sltCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.sltCustomer.Separator = "/";
            this.sltCustomer.Size = new System.Drawing.Size(119, 20);
            this.sltCustomer.TabIndex = 0;
            this.sltCustomer.Value = "";
            this.sltCustomer.ValueMember = "";
            this.sltCustomer.Validating += new System.ComponentModel.CancelEventHandler(this.sltCustomer_Validating);
            // 
            // sltWarehouse
            // 
            this.sltWarehouse.CurrentRow = null;
            this.sltWarehouse.DataSource = null;
            this.sltWarehouse.Display = "";
            this.sltWarehouse.DisplayMember = "";
            this.sltWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sltWarehouse.EditValue = "";
            this.sltWarehouse.EnterMoveNextControl = true;
            this.sltWarehouse.Location = new System.Drawing.Point(250, 3);
            this.sltWarehouse.Name = "sltWarehouse";
            this.sltWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject2, "", null, null, false)});
            this.sltWarehouse.Separator = "/";
            this.sltWarehouse.Size = new System.Drawing.Size(119, 20);
            this.sltWarehouse.TabIndex = 1;
            this.sltWarehouse.Value = "";
            this.sltWarehouse.ValueMember = "";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnMergeShoptinSave);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 534);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(745, 30);
            this.panelControl1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.sltCustomer, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sltWarehouse, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.deTin_Date, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtManual_ID, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.bteDeliveryID, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.bteMergeShoptinID, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(745, 55);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 25);
            this.label1.TabIndex = 51;
            this.label1.Text = "收货渠道";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Right;
            this.label2.Location = new System.Drawing.Point(189, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 25);
            this.label2.TabIndex = 51;
            this.label2.Text = "发货仓库";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Right;
            this.label3.Location = new System.Drawing.Point(375, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 25);
            this.label3.TabIndex = 51;
            this.label3.Text = "收货日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Right;
            this.label4.Location = new System.Drawing.Point(561, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 25);
            this.label4.TabIndex = 51;
            this.label4.Text = "手工单号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Location = new System.Drawing.Point(15, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 25);
            this.label5.TabIndex = 51;
            this.label5.Text = "出货单";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Right;
            this.label6.Location = new System.Drawing.Point(189, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 25);
            this.label6.TabIndex = 51;
            this.label6.Text = "临时单号";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 88);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(745, 446);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(739, 417);
            this.xtraTabPage1.Text = "原单数";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgGoodsDetail);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.dgSizeDetail);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(739, 417);
            this.splitContainerControl1.SplitterPosition = 150;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(739, 417);
            this.xtraTabPage2.Text = "实收数";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.dgSSGoodsDetail);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.dgSSSizeDetail);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(739, 417);
            this.splitContainerControl2.SplitterPosition = 150;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.dgDiff);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(739, 417);
            this.xtraTabPage3.Text = "差异数";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl3);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(739, 417);
            this.xtraTabPage4.Text = "出货单列表";
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl3.Horizontal = false;
            this.splitContainerControl3.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Panel1.Controls.Add(this.dgDeliveryList);
            this.splitContainerControl3.Panel1.Text = "Panel1";
            this.splitContainerControl3.Panel2.Controls.Add(this.dgDeliveryListDetail);
            this.splitContainerControl3.Panel2.Text = "Panel2";
            this.splitContainerControl3.Size = new System.Drawing.Size(739, 417);
            this.splitContainerControl3.SplitterPosition = 150;
            this.splitContainerControl3.TabIndex = 0;
            this.splitContainerControl3.Text = "splitContainerControl3";
            // 
            // ShopReceiveMergeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 564);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.goodsIntegrateInputer1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ShopReceiveMergeForm";
            this.Text = "终端合并收货";
            this.Load += new System.EventHandler(this.ShopReceiveMerge_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ShopReceiveMergeForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgDeliveryListDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeliveryListDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSSSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSSSizeDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDeliveryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDeliveryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteDeliveryID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSSGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSSGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteMergeShoptinID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTin_Date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTin_Date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).EndInit();
            this.splitContainerControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
