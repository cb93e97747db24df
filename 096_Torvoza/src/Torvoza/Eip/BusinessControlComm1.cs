/*
 * Handles two things for a sorting bill: editing the size breakdown (配码) of the focused goods row,
 * and checking ordered quantities against stock before a save or post. OpenSizeDetailForm
 * configures a SizeDetailForm1 and lets OpenSizeDetailFormEvent subscribers adjust it. It then
 * shows the form modally and writes the summed size quantity back to the goods row. If pm rows
 * exist and the breakdown changed, the user must confirm, or the pre-dialog snapshot is restored.
 * CheckStock builds a stock-difference dataset and appends it to the caller-held _BatchCheckStock
 * table. It then calls CheckStockOption, which either caps the bill to stock through
 * ShowBandGridForm or accepts or refuses by warehouse option, admin right, post/save mode and
 * batch mode. The isPaste and isDisplayShopStock fields must be set before OpenSizeDetailForm is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using DevExpress.XtraEditors;
using Regent.LocalBusiness;
using static Torvoza.Controls.FormBill;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using DevExpress.XtraGrid.Columns;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using Torvoza.Eip.Agent.Controls;
using Torvoza.Eip.Interfaces;
using Torvoza.Eip.UpdateOccupyStock;
using RegentConsole;
using Torvoza.Report.Core;
using System.Drawing;
using Torvoza.Eip.BillExchange;

namespace Torvoza.Eip
{
    public class BusinessControlComm1
    {

        #region 配码

        /// <summary>
        /// Raised with a null sender and the configured SizeDetailForm1 as the argument's Value,
        /// after the colour and length editors are set but before the size header, so handlers can
        /// still adjust the dialog.
        /// </summary>
        public event EventHandler<CommonCustomerEventArgs> OpenSizeDetailFormEvent;

        /// <summary>
        /// 配码
        /// </summary>
        /// <param name="gvGoodsDetail">货品明细信息的gridView控件</param>
        /// <param name="gvSizeDetail">配码信息的gridView控件</param>
        /// <param name="editStatus">操作状态</param>
        /// <param name="billid">单号</param>
        /// <param name="TempStockID">库存配码明细ID</param>
        public bool OpenSizeDetailForm(GridView gvGoodsDetail, GridView gvSizeDetail, DataTable dtSizeDetail, EditStatus editStatus, string goodsDetailIDField, string warehouseNo, string billid, string TempStockID)
        {
            // Convenience overload that passes an empty customer ID.
            return OpenSizeDetailForm(gvGoodsDetail, gvSizeDetail, dtSizeDetail, editStatus, goodsDetailIDField, warehouseNo, billid, TempStockID, "");
        }

        /// <summary>
        /// Returns true only when the dialog ends with OK and any pm-clearing prompt is accepted;
        /// returns false when the focused row has no goods number, the dialog is cancelled, or the
        /// user declines the prompt.
        /// </summary>
        public bool OpenSizeDetailForm(GridView gvGoodsDetail, GridView gvSizeDetail, DataTable dtSizeDetail, EditStatus editStatus, string goodsDetailIDField, string warehouseNo, string billid, string TempStockID,string customer_ID)
        {

            string goodsNo = "";
            // Grids differ in the casing of the goods-number column, so the "Goods_No" column is
            // tried first and "Goods_no" is the fallback.
            if (gvGoodsDetail.Columns["Goods_No"] != null)
            {
                goodsNo = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            }
            else
            {
                goodsNo = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_no"));
            }

            if (string.IsNullOrEmpty(goodsNo)) return false;

            // The pm viewer is reached by walking named controls: form, then xtraTabPage2, then
            // xtraTabControl2, then pmViewer1; IsHavePm stays false if the viewer isn't found.
            System.Windows.Forms.Form parentForm = gvGoodsDetail.GridControl.FindForm();
            DevExpress.XtraTab.XtraTabPage xtabCtl = (DevExpress.XtraTab.XtraTabPage)GenericCommon.FindControl("xtraTabPage2", parentForm.Controls);
            DevExpress.XtraTab.XtraTabControl tabCtrl = (DevExpress.XtraTab.XtraTabControl)GenericCommon.FindControl("xtraTabControl2", xtabCtl.Controls);

            PmViewer pmViewer1 = (PmViewer)GenericCommon.FindControl("pmViewer1", tabCtrl.Controls);
            bool IsHavePm = false;
            if (pmViewer1 != null)
            {
                IsHavePm = pmViewer1.IsHavePmRow();
            }

            string goodsName = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));
            SizeDetailForm1 frm = new SizeDetailForm1(dtSizeDetail);
            frm.Text = string.Format("{0}({1})", goodsNo, goodsName);
            frm.WarehouseID = warehouseNo;
            frm.CusteomrID = customer_ID;
            frm.BillID = billid;
            frm.GoodsID = goodsNo;
            frm.GoodsSizeCancelDetailTable = Generic.GetDataTable("GoodsSizeCancelDetail", "Goods_No", goodsNo);
            frm.TempStockID = TempStockID;
            frm.IsDisplayShopStock = isDisplayShopStock;
            // EditStatus.Add maps to the dialog's Add state; every other status is treated as
            // Update.
            frm.ViewState = (editStatus == EditStatus.Add) ? (int)SizeDetailEditStatus.Add : (int)SizeDetailEditStatus.Update;
            frm.GoodsDetailIDField = goodsDetailIDField;
            frm.DetailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));
            frm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsNo));
            frm.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goodsNo));

            if (isPaste)
            {
                frm.SetPaste();
            }

            string[] goodsSizeHeaderList = BusinessCommon.GoodsGetSizeList(goodsNo);
            int maxSizeCount;
            // The size count is read from the local size dictionary when offline and from the
            // cache otherwise; it bounds the S1..Sn columns compared after the dialog closes.
            if (GlobalObject.IsOffline)
            {
                DictSizeBusiness dictSizeBusiness = new DictSizeBusiness();
                maxSizeCount = dictSizeBusiness.GetMaxSizeCount();
            }
            else
            {
                maxSizeCount = CacheManager.MaxSizeCount;
            }
            if (this.OpenSizeDetailFormEvent != null)
            {
                CommonCustomerEventArgs eventArgs = new CommonCustomerEventArgs();
                eventArgs.Value = frm;
                this.OpenSizeDetailFormEvent(null, eventArgs);
            }

            // The header is applied after event handlers ran, using the goods' own size list and
            // the global maximum column count.
            frm.SetGoodsSizeHeader(goodsSizeHeaderList, maxSizeCount);

            BusinessCommon.BillShowDetail(gvGoodsDetail, gvSizeDetail, goodsDetailIDField);
            // AcceptChanges commits pending edits so the copy below is a clean snapshot; it is
            // used both to detect changes and to restore the table if the user backs out.
            dtSizeDetail.AcceptChanges();

            DataTable dtSizeDetailBackup = dtSizeDetail.Copy();

            DialogResult dialogResult = frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // before its result is used.
            frm.Dispose();
            if (dialogResult == DialogResult.OK)
            {
                string detailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));
                // dtSizeDetail is summed after the dialog closes over the rows whose detail-ID
                // field equals the focused row's ID; size rows with quantities 3 and 5 give 8.
                int quantity = ConvertService.ConvertToInt(dtSizeDetail.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + detailID + "'"));

                if (IsHavePm)
                {
                    //判断是否有配码数量的修改。
                    int quantityBackup = ConvertService.ConvertToInt(dtSizeDetailBackup.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + detailID + "'"));
                    // The confirmation is only needed when pm rows exist, because accepting a
                    // changed breakdown clears them.
                    if (ValidateGoodsQuanityChanged(dtSizeDetailBackup, quantityBackup, dtSizeDetail, quantity, goodsDetailIDField, detailID, maxSizeCount))
                    {
                        //证明数量发生了修改，需要询问是否继续。
                        if (XtraMessageBox.Show("修改数量会清空配码明细，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.Yes)
                        {
                            //不让他修改数量。
                            dtSizeDetail.Clear();
                            // Clear then Merge puts back the pre-dialog rows, and the goods row
                            // keeps its old Quantity.
                            dtSizeDetail.Merge(dtSizeDetailBackup);
                            return false;
                        }

                        pmViewer1.Clear();
                    }
                }

                // The new total replaces the focused goods row's Quantity, e.g. 8 from the sum
                // above.
                gvGoodsDetail.SetRowCellValue(gvGoodsDetail.FocusedRowHandle, "Quantity", quantity);
                return true;
            }
            return false;

        }

        /// <summary>
        /// Equal totals can still hide a moved quantity, so the rows are compared in both
        /// directions. For example, a backup row with S1=2 against a current row with S1=1 and S2=1
        /// has total 2 both times, yet S1 differs and true is returned. The reverse pass catches
        /// rows that exist only in the current table.
        /// </summary>
        private static bool ValidateGoodsQuanityChanged(DataTable dtSizeDetailBackup, int quantityBackup, DataTable dtCurrentSizeDetail, int quantityCurrent, string goodsDetailIDField, string detailID, int maxSizeCount)
        {
            if (quantityBackup != quantityCurrent)
                return true;
            else
            {
                //数量没有改变，但是还需要对比配置的明细。
                DataRow[] Rows1 = dtSizeDetailBackup.Select(goodsDetailIDField + " = '" + detailID + "'");
                DataRow[] Rows2 = dtCurrentSizeDetail.Select(goodsDetailIDField + " = '" + detailID + "'");
                if (ContrastSizeDetailRowExistsDiff(Rows1, Rows2, maxSizeCount))
                    return true;
                return ContrastSizeDetailRowExistsDiff(Rows2, Rows1, maxSizeCount);
            }
        }

        /// <summary>
        /// 如果Rows1中对应的数量都一样，就返回false。否则，就是存在差异行
        /// </summary>
        private static bool ContrastSizeDetailRowExistsDiff(DataRow[] Rows1, DataRow[] Rows2, int maxSizeCount)
        {
            // Only rows with a nonzero Quantity on the Rows1 side are checked, so a zero-quantity
            // row missing from Rows2 is not a difference; that is why the caller runs both
            // directions.
            foreach (DataRow row1 in Rows1)
            {
                int quantity = ConvertService.ConvertToInt(row1["Quantity"]);
                if (quantity == 0)
                    continue;
                string colorId = ConvertService.ConvertToString(row1["ColorID"]).ToString().Trim().ToUpper();
                string longNo = ConvertService.ConvertToString(row1["Long"]).ToString().Trim().ToUpper();
                // Rows are paired on ColorID and Long after trimming and upper-casing, so "red "
                // and "RED" match; only the first pairing row is used.
                var row = Rows2.Where(r => ConvertService.ConvertToString(r.Field<string>("ColorID")).ToString().Trim().ToUpper() == colorId
                    && ConvertService.ConvertToString(r.Field<string>("Long")).ToString().Trim().ToUpper() == longNo).FirstOrDefault();
                if (row == null)
                    return true;
                // Each size column S1..SmaxSizeCount is compared as an integer; the first mismatch
                // ends the search.
                for (int i = 1; i <= maxSizeCount; i++)
                {
                    if (ConvertService.ConvertToInt(row1["S" + i.ToString()]) != ConvertService.ConvertToInt(row["S" + i.ToString()]))
                        return true;
                }
            }
            return false;
        }

        #endregion

        #region 库存差异明细展示
        /// <summary>
        /// 展示库存差异明细页面
        /// </summary>
         public static bool ShowBandGridForm(DataSet dsSource, bool isBatch, bool isSave, string options, string BillID)
         {
             // In batch mode no form is shown and false is returned, so the caller falls through
             // to the option rules; otherwise true comes only from a Yes result.
             if (!isBatch)
             {
                 //显示配置显示差异明细的方式
                 bool isVertical = BusinessCommon.GetUserIni(GlobalObject.UserID, "IsVerticalShowStockDiff") == "1" ? true : false;

                 BillStockDiffDetail bsd = new BillStockDiffDetail();
                 bsd.Text = LanguageManager.GetLanguage("", "StockDiffDetail", "库存差异明细" + (!isBatch ? "" : "[" + BillID + "]"));
                 if (isVertical)
                 {
                     //垂直
                     DataTable dtVertical = BusinessCommon.StockDiffSizeHorizontalToVertical(dsSource.Tables[0], "当前数量", "库存数", "差异数");
                     bsd.bandGridControl1.FieldList = new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "Size", "CurrentQuantity", "StockQuantity", "DiffQuantity" };
                     bsd.bandGridControl1.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "货号"), LanguageManager.GetLanguage("", "", "货品名称"), LanguageManager.GetLanguage("", "", "颜色编号"), LanguageManager.GetLanguage("", "", "颜色说明"), LanguageManager.GetLanguage("", "", "内长"), LanguageManager.GetLanguage("", "", "尺码"), LanguageManager.GetLanguage("", "", "当前数量"), LanguageManager.GetLanguage("", "", "库存数"), LanguageManager.GetLanguage("", "", "差异数") };
                     bsd.bandGridControl1.DataSource = dtVertical;
                     bsd.dtVertical = dtVertical;
                     bsd.bandGridControl1.IsMultiLayerHeader = false;
                 }
                 else
                 {
                     //水平
                     bsd.bandGridControl1.FieldList = new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long" };
                       bsd.bandGridControl1.FieldCaptionList = new string[] { LanguageManager.GetLanguage("", "", "货号"), LanguageManager.GetLanguage("", "", "货品名称"), LanguageManager.GetLanguage("", "", "颜色编号"), LanguageManager.GetLanguage("", "", "颜色说明"), LanguageManager.GetLanguage("", "", "内长") };
                     bsd.bandGridControl1.DataSource = dsSource.Tables[0];
                     bsd.bandGridControl1.IsMultiLayerHeader = true;
                     bsd.bandGridControl1.GridView = null;
                 }


                 
                 // The form always receives the horizontal table, plus the vertical one when that
                 // layout is chosen, together with the save flag and option so it can act on them.
                 bsd.dtHorizontal = dsSource.Tables[0];
                 bsd.isSave = isSave;//标识保存时是否是执行log的保存
                 bsd.options = options;
                 bsd.isVertical = isVertical;
                 if (bsd.ShowDialog() == DialogResult.Yes)
                 {
                     //确定继续
                     return true;
                 }
             }
             return false;

         }
        #endregion

        #region 根据库存控制设置判断是否继续操作

        /// <summary>
        /// 根据库存控制设置判断是否继续操作
        /// </summary>
        /// <param name="IsPost">是否审核</param>
        /// <param name="isBatch">是否是批处理操作</param>
        /// <param name="options">设置的配置项</param>
        public static bool  CheckStockOption(DataSet dsSource, bool IsPost, bool isBatch, string options,ref DataSet dsBill,bool isSave, string BillID)
        {
            // An empty or null difference set means nothing exceeds stock, and the final return
            // true applies.
            if (dsSource != null && dsSource.Tables[0].Rows.Count > 0)
            {
                if (options == "3")                //允许负库存
                {
                    return true;
                }
                else
                {
                    //处理数据比对更新单据内容
                    if (ShowBandGridForm(dsSource, isBatch, isSave, options,BillID))
                    {
                        //替换单据内容
                        DataTable dtBillSorting = dsBill.Tables["SortingGoods"].Copy();
                        DataTable dtBillSizeSorting = dsBill.Tables["SortingDetail"].Copy();
                        // A temporary goods-number column lets difference rows be matched by
                        // goods, colour and length; it is dropped before writing back.
                        dtBillSizeSorting.Columns.Add("Goods_no", typeof(string));
                        if (dtBillSizeSorting.Columns.Contains("Quantity"))
                        {
                            // The stored Quantity column is text, so it is replaced with an int
                            // column before the sums below; existing values are carried over
                            // and rewritten per difference row.
                            Dictionary<DataRow, int> oldQuantities = new Dictionary<DataRow, int>();
                            // Deleted rows are skipped because their field values can't be read.
                            foreach (DataRow drQty in dtBillSizeSorting.Rows)
                                if (drQty.RowState != DataRowState.Deleted) oldQuantities[drQty] = ConvertService.ConvertToInt(drQty["Quantity"]);
                            dtBillSizeSorting.Columns.Remove("Quantity");     //SortingDetail表上net 将Quantity字段类型定义成了：nchar(5)，这里转成为int类型
                            dtBillSizeSorting.Columns.Add("Quantity", typeof(int));
                            foreach (KeyValuePair<DataRow, int> kv in oldQuantities) kv.Key["Quantity"] = kv.Value;
                        }


                        // Each size row gets the goods number of its parent goods row, matched on
                        // SortingGoodsID.
                        foreach (DataRow dr in dsBill.Tables["SortingGoods"].Rows)
                        {
                            foreach (DataRow sizeSortingRow in dtBillSizeSorting.Rows)
                            {
                                if (sizeSortingRow.RowState == DataRowState.Deleted)
                                {
                                    continue;
                                }
                                if (sizeSortingRow["SortingGoodsID"].ToString() == dr["SortingGoodsID"].ToString())


                                    sizeSortingRow["Goods_no"] = dr["Goods_no"];
                            }
                        }
                        //修改原单据数量
                        foreach (DataRow dr in dsSource.Tables[0].Rows)
                        {
                            
                            // Each difference row adjusts only the first size row with the same
                            // goods, colour and length, and the parent goods row is found through
                            // that row's SortingGoodsID.
                            string strWhere = "Goods_No = '{0}' and ColorID = '{1}' and Long = '{2}'";
                            object[] param = new object[] { ConvertService.ConvertToString(dr["Goods_No"]), ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"])};
                            strWhere = string.Format(strWhere, param);
                            DataRow[] drs = dtBillSizeSorting.Select(strWhere);    //当前单据明细中对应的配码明细行
                            DataRow[] drParent = dtBillSorting.Select(string.Format("SortingGoodsID = '{0}'", ConvertService.ConvertToString(drs[0]["SortingGoodsID"])));   //当前父表行

                            string sizeField = "";
                            string stockField = "";
                            int hozQuantity = 0;
                            // Per size, ordered quantity above positive stock is cut to stock,
                            // stock of 0 or less zeroes the size, and anything else stays. For
                            // example, ordered 5 with stock 3 becomes 3, stock 0 gives 0, and
                            // ordered 2 with stock 4 stays 2. hozQuantity is the sum of the
                            // resulting sizes.
                            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                            {
                                sizeField = "S" + i.ToString();
                                stockField = "库存数$S" + i.ToString();
                                if (ConvertService.ConvertToInt(drs[0][sizeField]) > 0 && ConvertService.ConvertToInt(dr[stockField]) > 0 && ConvertService.ConvertToInt(drs[0][sizeField]) > ConvertService.ConvertToInt(dr[stockField]))
                                {
                                    drs[0][sizeField] = dr[stockField];
                                }
                                else if (ConvertService.ConvertToInt(dr[stockField]) <= 0)
                                {
                                    drs[0][sizeField] = 0;
                                }

                                hozQuantity += ConvertService.ConvertToInt(drs[0][sizeField]);
                            }

                            //修改数量
                            decimal dDiffQuantity = 0;
                            // The old size-row quantity is read from the untouched bill table.
                            DataRow[] drTemp = dsBill.Tables["SortingDetail"].Select(string.Format("SortingGoodsID = '{0}' and ColorID = '{1}' and Long = '{2}'", ConvertService.ConvertToString(drs[0]["SortingGoodsID"]), ConvertService.ConvertToString(dr["ColorID"]), ConvertService.ConvertToString(dr["Long"])));   //取当前行之前的值
                            // The parent total is reduced by the size row's drop. For example,
                            // parent 10 with an old size-row quantity of 6 and a new one of 4
                            // gives 10 - (6 - 4) = 8. The parent value is read from the working
                            // copy, so several difference rows on one goods accumulate. When no
                            // earlier size row is found, the parent Quantity becomes 0.
                            if (drTemp.Length > 0)
                                dDiffQuantity = ConvertService.ConvertToDecimal(drParent[0]["Quantity"]) - (ConvertService.ConvertToDecimal(drTemp[0]["Quantity"]) - hozQuantity);
                            drParent[0]["Quantity"] = dDiffQuantity;
                            drs[0]["Quantity"] = hozQuantity;

                            // 目的屏蔽掉0数量的明细
                            if (hozQuantity <= 0)
                            {
                                // Rows.Remove detaches the row rather than marking it Deleted, so
                                // it is absent from the merged result; the goods row is removed as
                                // well once none of its size rows remain.
                                dtBillSizeSorting.Rows.Remove(drs[0]);
                                DataRow[] drChecks = dtBillSizeSorting.Select(string.Format("Goods_No = '{0}' ", ConvertService.ConvertToString(dr["Goods_No"])));
                                if (drChecks.Length == 0)
                                {
                                    // 找到包含Goods_No的行，并删除这些行
                                    DataRow[] drRemove = dtBillSorting.Select($"Goods_No = '{ConvertService.ConvertToString(dr["Goods_No"])}' ");
                                    dtBillSorting.Rows.Remove(drRemove[0]);
                                }
                            }
                        }

                        // The helper column is removed so the working table's schema matches
                        // SortingDetail again before merging.
                        if (dtBillSizeSorting.Columns.Contains("Goods_no"))
                        {
                            dtBillSizeSorting.Columns.Remove("Goods_no");
                        }
                        //判断是否单据数量是否为0
                        int quantity = 0;
                        // The grand total of all S columns over the remaining rows decides whether
                        // anything is left to save; if every size was capped to 0, saving is
                        // refused and dsBill is unchanged.
                        for (int j = dtBillSizeSorting.Rows.Count - 1; j >= 0; j--)
                        {
                            DataRow dr = dtBillSizeSorting.Rows[j];
                            if (dr.RowState == DataRowState.Deleted)
                            {
                                continue;
                            }
                            for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                            {
                                quantity += ConvertService.ConvertToInt(dr["S" + i.ToString()]);
                            }


                        }
                        if (quantity == 0)
                        {
                            XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存,不允许继续保存？"), LanguageManager.GetLanguage("", "", "提示信息"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }

                        // Clear followed by Merge replaces the bill's contents with the capped
                        // copies.
                        dsBill.Tables["SortingGoods"].Clear();
                        dsBill.Tables["SortingGoods"].Merge(dtBillSorting.Copy());
                        dsBill.Tables["SortingDetail"].Clear();
                        dsBill.Tables["SortingDetail"].Merge(dtBillSizeSorting.Copy());

                        return true;
                    }
                    else
                    {
                        // Reached when the difference form is declined or in batch mode. Posting
                        // as a non-admin asks with option "2" and refuses otherwise; posting as an
                        // admin asks. A batch post skips the prompt: option "2" or admin proceeds,
                        // otherwise it refuses. Saving asks with option "1" or "2", even in batch;
                        // otherwise a non-admin is refused and an admin is asked.
                        bool isAdmin = Right.HasSuperPowerRight(GlobalObject.UserID);
                        
                        //按照配置操作
                        if (IsPost)
                        {
                            if (!isAdmin)
                            {
                                if (options == "2")               //超出库存提示，不允许超出
                                {
                                    if (!isBatch)
                                    {
                                        if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否审核？"), LanguageManager.GetLanguage("", "", "提示信息"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                        {
                                            return false;
                                        }
                                        else
                                            return true;
                                    }
                                    else
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    if (!isBatch)
                                    {
                                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "已超出库存，不允许审核！"), "");
                                        return false;
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                            }
                            else 
                            {
                                if (!isBatch)
                                {
                                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否审核？"), LanguageManager.GetLanguage("", "", "提示信息"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                    {
                                        return false;
                                    }
                                    else
                                        return true;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            if (options == "1" || options == "2")            //设置中允许库存比重
                            {
                                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否保存？"), LanguageManager.GetLanguage("", "", "提示信息"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                {
                                    return false;
                                }
                                else
                                    return true;
                            }
                            else          //不允许超出
                            {
                                if (!isAdmin)
                                {
                                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "已超出库存，不允许保存！"), "");
                                    return false;
                                }
                                else
                                {
                                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否保存？"), LanguageManager.GetLanguage("", "", "提示信息"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                    {
                                        return false;
                                    }
                                    else
                                        return true;
                                }

                            }
                        }
                       
                    }
                   
                }
                
            }
            // No difference rows, so the operation continues.
            return true;
        }
     
        #endregion

        #region 根据库存控制设置判断是否继续操作

        /// <summary>
        /// 根据库存控制设置判断是否继续操作
        /// </summary>
        /// <param name="IsPost">是否审核</param>
        /// <param name="isBatch">是否是批处理操作</param>
        public static bool CheckStock(DataTable dtStock, DataTable dtGoodsDetail, ref DataSet dsBill, string goodsDetailIDField, bool IsPost, bool isBatch, string Warehouse_No, bool isSave, string BillID, ref DataTable _BatchCheckStock)
        {
            // Differences are computed from stock, the goods detail, the bill's size rows and the
            // global size count.
            DataSet dsSource = BusinessCommon.BillGetStockDifferentDataSet(dtStock, dtGoodsDetail, dsBill.Tables["SortingDetail"], CacheManager.MaxSizeCount, goodsDetailIDField);

            if (dsSource != null && dsSource.Tables[0].Rows.Count > 0)
            {

                // The caller's table is created on the first call, with the difference columns
                // plus SortingID at position 0; later calls only append, so one table can collect
                // rows across several bills.
                if (_BatchCheckStock == null)
                {
                    _BatchCheckStock = dsSource.Tables[0].Clone();
                    _BatchCheckStock.Columns.Add("SortingID", typeof(string));
                    _BatchCheckStock.Columns["SortingID"].SetOrdinal(0);
                }
                foreach (DataRow dr in dsSource.Tables[0].Rows)
                {
                    DataRow row = _BatchCheckStock.NewRow();
                    row["SortingID"] = BillID;
                    foreach (DataColumn dc in dsSource.Tables[0].Columns)
                    {
                        // Values are copied column by column because the accumulator has the extra
                        // SortingID column.
                        row[dc.ColumnName] = dr[dc.ColumnName];
                    }
                    _BatchCheckStock.Rows.Add(row);
                }

                // The over-stock mode is a per-warehouse setting looked up with the trimmed
                // warehouse number and passed on as the options string.
                string options = BusinessCommon.GetWarehouseOption("Ware_StockOverControlMode", Warehouse_No.Trim());
                // dsBill is passed by reference, so a confirmed difference form can replace its
                // SortingGoods and SortingDetail rows.
                if (!CheckStockOption(dsSource, IsPost, isBatch, options, ref dsBill, isSave, BillID))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }



        #endregion

        /// <summary>
        /// When true, SetPaste is called on the size dialog before it is shown.
        /// </summary>
        public bool isPaste = false;

        /// <summary>
        /// Copied to the dialog's IsDisplayShopStock; it defaults to true.
        /// </summary>
        public bool isDisplayShopStock = true;

    }
}
