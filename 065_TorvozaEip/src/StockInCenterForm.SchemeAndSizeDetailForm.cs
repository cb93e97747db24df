/*
 * Handles output-scheme saving, the grid column menu and size-detail entry for goods during
 * stock-in. OpenSizeDetailForm seeds the size table with blank color/length rows and opens a modal
 * SizeDetailForm. After the dialog it stamps the rows just entered with order details, drops rows
 * with zero quantity, and adds to or updates the matching row of dgMain's table and focuses it.
 * FillDpPriceField adds two price columns and fills them from a per-customer price view. Much of
 * this shares form state: _SchemeID, sltCustomer, bteOrderID and the current row of barcodeScan1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Report.Core;
using Torvoza.Report.Common;
using Torvoza.Eip;

using gw = Torvoza.Fgs.Agent.Generic;           //GenericWebAgent;


namespace Torvoza.Eip
{
    /// <summary>
    /// 商品入库中心.
    /// </summary>
    public partial class StockInCenterForm : Torvoza.Controls.Form
    {
        //保存输出方案
        private void barPopupMenuSchemeDtlSave_Click(object sender, ItemClickEventArgs e)
        {
            // Saving needs a grid with columns; otherwise only a message is shown.
            if (this.gvBillData != null && this.gvBillData.Columns.Count > 0)
            {
                // The returned ID replaces _SchemeID, so the next save and the rebuilt menu both
                // refer to the scheme just written.
                _SchemeID = SchemeManager.SaveModuleScheme(null, this.ModuleID, this.Text, GlobalObject.UserID, this._SchemeID, false, frmOutputItemSelect1.OutputItemSelectedData);

                // Rebuilds the scheme popup menu around the new ID and wires the same five
                // handlers again, this one included.
                BusinessCommon.BillListLoadPopupMenuScheme(this.ModuleID, GlobalObject.UserID, this._SchemeID, this._BarManager, ToolbarItems.SchemeDtl, new ItemClickEventHandler(this.barPopupMenuSchemeDtl_Click), new ItemClickEventHandler(this.barPopupMenuSchemeShowOutputItem_Click), new ItemClickEventHandler(this.barPopupMenuSchemeDtlSetting_Click), new ItemClickEventHandler(this.barPopupMenuSchemeDtlSave_Click), new ItemClickEventHandler(this.barPopupMenuSchemeDtlSaveAS_Click));
            }
            else
                BusinessCommon.ShowMessage("请统计数据后再保存输出方案 !", this.Text, MessageBoxIcon.Information);
        }

        //另存输出方案
        private void barPopupMenuSchemeDtlSaveAS_Click(object sender, ItemClickEventArgs e)
        {
            if (this.gvBillData != null && this.gvBillData.Columns.Count > 0)
            {
                // Same as the save handler except that true is passed as the sixth argument of
                // SaveModuleScheme.
                _SchemeID = SchemeManager.SaveModuleScheme(null, this.ModuleID, this.Text, GlobalObject.UserID, this._SchemeID, true, frmOutputItemSelect1.OutputItemSelectedData);

                BusinessCommon.BillListLoadPopupMenuScheme(this.ModuleID, GlobalObject.UserID, this._SchemeID, this._BarManager, ToolbarItems.SchemeDtl, new ItemClickEventHandler(this.barPopupMenuSchemeDtl_Click), new ItemClickEventHandler(this.barPopupMenuSchemeShowOutputItem_Click), new ItemClickEventHandler(this.barPopupMenuSchemeDtlSetting_Click), new ItemClickEventHandler(this.barPopupMenuSchemeDtlSave_Click), new ItemClickEventHandler(this.barPopupMenuSchemeDtlSaveAS_Click));
            }
            else
                BusinessCommon.ShowMessage("请统计数据后再保存输出方案 !", this.Text, MessageBoxIcon.Information);
        }

        //检查单据列表统计的字段
        private bool CheckOutputItemSelectedData(DataTable dtOutputItemSelectedData)
        {
            bool ret = true;
            string[] fieldList = { "BillID", "BillDate", "ReceiveItemID", "DeliveryItemID"};
            // If any of the four fields is not among the selected output items, a message is shown
            // and false is returned.
            if (!BaseOutputItemSelectProperties.Contains(dtOutputItemSelectedData, fieldList, true))
            {
                BusinessCommon.ShowMessage("请选择输出字段: 单号, 单据日期, 收货方编号, 来货方编号.", this.Text, MessageBoxIcon.Information);
                ret = false;
            }
            return ret;
        }

        private void ReportGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only column header menus are changed; other grid menus pass through.
            if (e.MenuType != GridMenuType.Column)
                return;
            GridViewColumnMenu gridViewColumnMenu = e.Menu as GridViewColumnMenu;
            // Removes the first item with either caption. The break is needed because removing an
            // item while enumerating the same collection would throw on the next step.
            foreach (DXMenuItem item in ((DXSubMenuItem)e.Menu).Items)
            {
                if ((item.Caption == "移除列") || (item.Caption == "Remove This Column"))
                {
                        ((DXSubMenuItem)e.Menu).Items.Remove(item);
                        break;
                }
            }
        }

        public bool OpenSizeDetailForm(DataRow row, GridView gvSizeDetail, DataTable dtSizeDetail)
        {
            // boxNo stays empty throughout, so new detail rows get an empty BoxNo and the master
            // lookup below matches rows whose BoxNo is ''.
            string boxNo = string.Empty;
            string goodsNo = Torvoza.Core.ConvertService.ConvertToString(row["Goods_No"]).Trim();
            // A blank goods number returns false before any form is created.
            if (string.IsNullOrEmpty(goodsNo))
            {
                return false;
            }

            // The grid's data source must be a DataTable; new totals rows are added to it
            // directly.
            DataTable dtMaster = (DataTable)this.dgMain.DataSource;
            string goodsName = Torvoza.Core.ConvertService.ConvertToString(row["Goods_Name"]);
            string size_Class = row["Size_Class"].ToString();
            SizeDetailForm form = new SizeDetailForm(dtSizeDetail);
            try
            {
                // Seeding happens before the dialog, so every color and length of the goods
                // appears as an editable row.
                AddInitSizeDetail(dtSizeDetail, boxNo, goodsNo, size_Class);
                form.Text = string.Format("{0}({1})", goodsNo, goodsName);
                form.GoodsID = goodsNo;
                if (!GlobalObject.IsOffline)
                {
                    // The cancel-detail table is fetched only when online.
                    form.GoodsSizeCancelDetailTable = gw.GetDataTable("GoodsSizeCancelDetail", "Goods_No", goodsNo);
                }
                form.ViewState = 2;
                form.GoodsDetailIDField = "BoxNo";
                form.GoodsDetailIDField2.Clear();
                form.GoodsDetailIDField2["Goods_No"] = goodsNo;
                form.DetailID = boxNo;
                form.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsNo));
                form.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goodsNo));
                form.IsClickOkRestoreWhenNoChanges = true;
                string[] sizes = BusinessCommon.GoodsGetSizeList(goodsNo);
                int maxcount = CacheManager.MaxSizeCount;
                form.SetGoodsSizeHeader(sizes, maxcount);
                // && binds tighter than ||, so the test is (labelViewer1 exists and has label
                // rows) or OnlyLabelScan.
                if (this.labelViewer1 != null && this.labelViewer1.IsHaveLabelRow()
                    || this.goodsIntegrateInputer1.barcodeScan1.OnlyLabelScan)
                {
                    form.ViewState = 0;
                }

                // After OK, rows for this goods whose Goods_name and OrderID are both blank are
                // stamped with box, customer and order data. Goods numbers are compared trimmed
                // and case-insensitively.
                if (form.ShowDialog() == DialogResult.OK)
                {
                    for (int i = 0; i < dtSizeDetail.Rows.Count; i++)
                    {
                        DataRow drv = dtSizeDetail.Rows[i];
                        string Goods_No = drv["Goods_No"].ToString().Trim();
                        if (!goodsNo.Equals(Goods_No,StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }
                        string Goods_name = drv["Goods_name"].ToString();
                        string OrderID = drv["OrderID"].ToString();
                        if (string.IsNullOrWhiteSpace(Goods_name) && string.IsNullOrWhiteSpace(OrderID))
                        {
                            SetBoxGoodsNewRow(boxNo, drv, size_Class);
                        }
                    }
                }
            }
            finally
            {
                // Runs even if the dialog or stamping throws.
                if (!form.IsDisposed)
                {
                    form.Dispose();
                }
            }

            // Runs whatever the dialog result, so seeded rows left at zero are removed on cancel
            // too. Zero rows of other goods in the table are removed as well.
            this.RemoveZeroQuantityRow(dtSizeDetail);
            DataRow[] drTotal = dtMaster.Select(string.Format("BoxNo='{0}'", boxNo));
            DataRow drCursor = null;
            if (drTotal.Length > 0)
            {
                drCursor = drTotal[0];
            }
            // If any detail row still has a blank BoxNo, its totals row is created when missing.
            // Its Quantity is set to the sum over BoxNo ''; for example, rows of 3 and 5 give 8.
            bool isNoBox = dtSizeDetail.AsEnumerable().Any(a => string.IsNullOrWhiteSpace(a["BoxNo"].ToString()));
            if (isNoBox)
            {
                if (drCursor == null)
                {
                    drCursor = SetBoxDetailInfo(dtMaster, boxNo);
                    dtMaster.Rows.Add(drCursor);
                }
                drCursor["Quantity"] = Torvoza.Core.ConvertService.ConvertToInt(dtSizeDetail.Compute("SUM(Quantity)", string.Format("BoxNo = '{0}'", boxNo)));
            }
            if (drCursor != null)
            {
                // The row's index in the DataTable is turned into a grid row handle, and that row
                // becomes the only selected row.
                this.gvMain.FocusedRowHandle = this.gvMain.GetRowHandle(((DataTable)this.dgMain.DataSource).Rows.IndexOf(drCursor));
                this.gvMain.ClearSelection();
                this.gvMain.SelectRow(this.gvMain.FocusedRowHandle);
            }
            // Returns true whether the dialog was confirmed or cancelled.
            return true;
        }

        private void RemoveZeroQuantityRow(DataTable dtSizeDetail)
        {
            // The matches are copied into a list first, because removing rows while enumerating
            // the table would break the enumeration.
            List<DataRow> ls = dtSizeDetail.AsEnumerable().Where(a => Torvoza.Core.ConvertService.ConvertToDecimal(a["Quantity"]) == Decimal.Zero).ToList();
            foreach (DataRow dr in ls)
            {
                dtSizeDetail.Rows.Remove(dr);
            }
        }

        private void AddInitSizeDetail(DataTable dtSizeDetail, string boxNo, string goodsNo, string size_Class)
        {
            // This query is deferred and re-runs on each Any call below. Rows added in the loop
            // have an empty BoxNo and this goods number, so a repeated color/length pair is added
            // only once.
            var enu = dtSizeDetail.AsEnumerable().Where(a => string.IsNullOrWhiteSpace(a["BoxNo"].ToString()) && goodsNo.Equals(a["Goods_No"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)).Select(a => new { ColorID = a["ColorID"].ToString().Trim(), Long = a["Long"].ToString().Trim() });
            DataTable dtColor = BusinessCommon.GoodsGetColorList(goodsNo);
            string[] longList = BusinessCommon.GoodsGetLongList(goodsNo);
            if (dtSizeDetail != null)
            {
                // One row is added per color times length, less the pairs already present. For
                // example, 2 colors and 2 lengths with one existing pair add 3 rows.
                foreach (DataRow item in dtColor.Rows)
                {
                    for (int i = 0; i < longList.Length; i++)
                    {
                        string ColorID = item["ColorID"].ToString();
                        string Long = longList[i].ToString();
                        if (enu.Any(a => a.ColorID.Equals(ColorID.Trim(), StringComparison.OrdinalIgnoreCase) && a.Long.Equals(Long.Trim(), StringComparison.OrdinalIgnoreCase)))
                        {
                            continue;
                        }

                        DataRow drNew = dtSizeDetail.NewRow();
                        drNew["ColorID"] = ColorID;
                        drNew["Color"] = item["Color"];
                        drNew["Long"] = Long;
                        drNew["Goods_No"] = goodsNo;
                        // Size columns s1 to sN, N being MaxSizeCount, start at 0; the table must
                        // have all of them.
                        for (int k = 1; k <= CacheManager.MaxSizeCount; k++)
                        {
                            drNew["s" + k.ToString()] = 0;
                        }

                        // Rows are stamped before Add, so the added row already carries BoxNo and
                        // status.
                        SetBoxGoodsNewRow(boxNo, drNew, size_Class);

                        dtSizeDetail.Rows.Add(drNew);
                    }
                }
            }
        }


        /// <summary>
        /// Fills the row's header fields: status "to be stocked" with its cached description, the
        /// customer, the order text and the scanned goods' name, DpPrice and Item. barcodeScan1.Row
        /// must be set.
        /// </summary>
        private void SetBoxGoodsNewRow(string boxNo, DataRow drCursor, string size_Class)
        {
            drCursor["Status"] = EipConstant.BoxStatus_ToBeStock;
            drCursor["StatusDesc"] = CacheManager.GetBoxStatus(EipConstant.BoxStatus_ToBeStock);
            drCursor["BoxNo"] = boxNo;
            drCursor["Manual_ID"] = "";
            drCursor["Operator"] = GlobalObject.UserID;
            drCursor["Customer_ID"] = this.sltCustomer.Value;
            drCursor["CustomerAbbrev"] = this.sltCustomer.Display;
            drCursor["OrderID"] = this.bteOrderID.Text;
            drCursor["Goods_name"] = Torvoza.Core.ConvertService.ConvertToString(this.goodsIntegrateInputer1.barcodeScan1.Row["Goods_Name"]);
            drCursor["DpPrice"] = this.goodsIntegrateInputer1.barcodeScan1.Row["DpPrice"];
            drCursor["IsPrint"] = true;
            drCursor["Size_Class"] = size_Class;
            drCursor["Item"] = Torvoza.Core.ConvertService.ConvertToString(this.goodsIntegrateInputer1.barcodeScan1.Row["Item"]);
        }

        private void FillDpPriceField(DataTable dt)
        {
            DataTable dtGoodsDpPrice = null;
            string bill = this.bteBill.Text.Trim();
            string GoodsNo = string.Empty;
            string customer_ID = string.Empty;
            // The columns are added only when missing, so repeated calls keep the schema stable.
            if (!dt.Columns.Contains("DpPriceByBatch"))
                dt.Columns.Add("DpPriceByBatch", typeof(decimal));
            if (!dt.Columns.Contains("DpPriceByRetail"))
                dt.Columns.Add("DpPriceByRetail", typeof(decimal));

            // Only bill types 14 and 15 use the customer. For other types customer_ID stays empty,
            // no lookup is made and the price columns keep their values.
            if (this.BillType == "14" || this.BillType == "15")
            {
                customer_ID = this.sltCustomer.Value;
            }
            
            if (!string.IsNullOrWhiteSpace(customer_ID))
            {
                // Single quotes are doubled in the filter. All of the customer's prices are
                // fetched in one call and then matched row by row in memory.
                dtGoodsDpPrice = gw.GetTableData("vGoodsDpPrice", "Customer_ID,Goods_No,DpPriceByBatch,DpPriceByRetail", string.Format(" AND Customer_ID = '{0}'", customer_ID.Replace("'", "''"))).Tables[0];
                if (dtGoodsDpPrice != null && GenericCommon.IsHasRow(dtGoodsDpPrice))
                {
                    foreach (DataRow item in dt.Rows)
                    {
                        GoodsNo = Torvoza.Core.ConvertService.ConvertToString(item["Goods_No"]).Trim();
                        // Rows with no price entry for their goods number keep their current
                        // values.
                        DataRow drDpPriceCursor = GenericCommon.GetDataRowByDataTableSelect(dtGoodsDpPrice, string.Format(" Goods_No = '{0}' AND Customer_ID = '{1}' ",GoodsNo,customer_ID));
                        if (drDpPriceCursor != null)
                        {
                            item["DpPriceByBatch"] = drDpPriceCursor["DpPriceByBatch"];
                            item["DpPriceByRetail"] = drDpPriceCursor["DpPriceByRetail"];
                            continue;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 资源清除
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container before the base form disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
