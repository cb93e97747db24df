/*
 * Provides shared helpers for DevExpress bill-editing forms. They open the goods picture and
 * color/size detail dialogs, pick goods through a filter dialog with duplicate checks, attach
 * filter controls to select editors, and check stock and accounting differences before save or
 * post. They also point the agent services at configured addresses, add label, pm and charges
 * viewer tabs, and keep goods detail and size detail tables in step when viewer rows are deleted.
 * Only the two OpenSizeDetailForm overloads are instance methods; they use isPaste and
 * OpenSizeDetailFormEvent. Copying goods between bills needs GetConditionDataSetToTable to fill
 * the static _dsGoodsCopyData before BillFullGoodsDetailRow reads it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Torvoza.Controls;
using Torvoza.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Regent.LocalBusiness;
using Torvoza.Common;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 业务控件公共类
    /// </summary>
    public class BusinessControlComm
    {
        /// <summary>
        /// Per-instance flag. When true, both OpenSizeDetailForm overloads call SetPaste on the
        /// size dialog before it is shown, so the dialog opens in its paste state. No static member
        /// reads it.
        /// </summary>
        public bool isPaste = false;

        /// <summary>
        /// Process-wide holding area for goods rows chosen for copying. GetConditionDataSetToTable
        /// replaces its GoodsDetail and SizeDetail tables, and BillFullGoodsDetailRow reads them
        /// into a bill. Because the field is static, the last copy stays available to every form
        /// until another copy replaces it.
        /// </summary>
        private static DataSet _dsGoodsCopyData = new DataSet();

        /// <summary>
        /// Raised by OpenSizeDetailForm with a null sender and the not-yet-shown SizeDetailForm in
        /// the argument's Value. It fires after the dialog's editors and paste state are set but
        /// before the size header is built and the dialog opens, so subscribers can adjust the
        /// dialog.
        /// </summary>
        public event EventHandler<CommonCustomerEventArgs> OpenSizeDetailFormEvent;
        /// <summary>
        /// 显示货品图片
        /// </summary>
        /// <param name="isRefresh">是否主动弹出图片窗口</param>
        /// <param name="gvGoodsGoodsDetail"></param>
        public static void ShowPicture(bool isRefresh,GridView gvGoodsGoodsDetail)
        {
            // A null view is a no-op, so this can be called from focus-change handlers before the
            // grid is ready.
            if (gvGoodsGoodsDetail == null) return;
            // Needs at least one row and a real focused handle; int.MinValue is the DevExpress
            // invalid row handle. In offline mode no picture window is touched at all.
            if (gvGoodsGoodsDetail.RowCount > 0 && int.MinValue != gvGoodsGoodsDetail.FocusedRowHandle && !GlobalObject.IsOffline)
            {
                // A focused handle with no underlying DataRow, such as a group row, stops here.
                if (gvGoodsGoodsDetail.GetFocusedDataRow() == null) return;
                // The value is read from Goods_No first. Only when no column of that exact name
                // exists is it read again from Goods_no, so grids bound with the lower-case name
                // take the second read.
                String sGoodsID = ConvertService.ConvertToString(gvGoodsGoodsDetail.GetFocusedRowCellValue("Goods_No")).Trim();
                if (gvGoodsGoodsDetail.Columns["Goods_No"] == null)
                    sGoodsID = ConvertService.ConvertToString(gvGoodsGoodsDetail.GetFocusedRowCellValue("Goods_no")).Trim();
                String sGoodsName = ConvertService.ConvertToString(gvGoodsGoodsDetail.GetFocusedRowCellValue("Goods_Name")).Trim();
                // At most one picture window is used: it is looked up by name in
                // Application.OpenForms and reused when present.
                object ogoodDetialPic = Application.OpenForms["FormGoodsPicture"];
                // With isRefresh true the call only updates a window that is already open; when
                // none is open nothing is created. For example, moving focus with the window
                // closed shows nothing, while a direct request with isRefresh false opens it.
                if (isRefresh && ogoodDetialPic == null)
                    return;
                FormGoodsPicture frmGoodsPicture = ogoodDetialPic == null ? new FormGoodsPicture() : (FormGoodsPicture)ogoodDetialPic;
                //显示货品图片
                frmGoodsPicture.Goods_No = sGoodsID;
                frmGoodsPicture.Goods_Name = sGoodsName;
                // The picture is loaded for the new goods number before Show. Show is modeless, so
                // the caller's grid stays usable and a reused window simply changes its content.
                frmGoodsPicture.ShowPicture();
                frmGoodsPicture.Show();
            }
        }

        /// <summary>
        /// 显示货品图片
        /// </summary>
        /// <param name="isRefresh">是否主动弹出图片窗口</param>
        /// <param name="goodsNo"></param>
        /// <param name="goodsName"></param>
        public static void ShowPicture(bool isRefresh, string goodsNo, string goodsName)
        {
            // Same reuse rule as the grid overload, but the caller supplies the goods number and
            // name directly. There is no offline or row check, so this path opens the window even
            // when the application is offline.
            object ogoodDetialPic = Application.OpenForms["FormGoodsPicture"];
            if (isRefresh && ogoodDetialPic == null)
                return;
            FormGoodsPicture frmGoodsPicture = ogoodDetialPic == null ? new FormGoodsPicture() : (FormGoodsPicture)ogoodDetialPic;
            //显示货品图片
            frmGoodsPicture.Goods_No = goodsNo;
            frmGoodsPicture.Goods_Name = goodsName;
            frmGoodsPicture.ShowPicture();
            frmGoodsPicture.Show();
        }

        /// <summary>
        /// 展开树
        /// </summary>
        /// <param name="treeList"></param>
        public static void SetOptionTreeColumns(TreeList treeList)
        {
            // Hides the tree's eight bookkeeping columns. Each named column has to exist, because
            // the indexer result is used without a null check.
            treeList.Columns["Depth"].Visible = false;
            treeList.Columns["Name"].Visible = false;
            treeList.Columns["Description"].Visible = false;
            treeList.Columns["IsVisible"].Visible = false;
            treeList.Columns["Tag"].Visible = false;
            treeList.Columns["ControlType"].Visible = false;
            treeList.Columns["ConditionExpression"].Visible = false;
            treeList.Columns["ConditionMessage"].Visible = false;
        }

        /// <summary>
        /// 打开颜色尺寸明细表
        /// </summary>
        /// <param name="gvGoodsDetail"></param>
        /// <param name="gvSizeDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="editStatus"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <returns></returns>
        public bool OpenSizeDetailForm(GridView gvGoodsDetail, GridView gvSizeDetail, DataTable dtSizeDetail, FormBill.EditStatus editStatus, string goodsDetailIDField)
        {
            // The goods number comes from Goods_No when that column exists, otherwise from
            // Goods_no. Unlike ShowPicture, the value is not trimmed here.
            String sGoodsID = "";
		    if (gvGoodsDetail.Columns["Goods_No"] != null )
			{
				sGoodsID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));     
			}
			else
			{
                sGoodsID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_no"));     
			}   
			    
			// A row without a goods number never opens the dialog and reports false, so the caller
			// leaves the goods row unchanged.
			if (string.IsNullOrEmpty(sGoodsID))
			{
				return false;
			}
			
            // The pm viewer is found by walking named controls: xtraTabPage2 on the parent form,
            // then xtraTabControl2 inside it, then pmViewer1. Any missing step leaves pmViewer1
            // null, which simply turns off the pm check after the dialog.
            System.Windows.Forms.Form parentForm = gvGoodsDetail.GridControl.FindForm();

            XtraTabPage xtraTabPage2 = (XtraTabPage)GenericCommon.FindControl("xtraTabPage2", parentForm.Controls);
            XtraTabControl xtraTabControl2 = null;
            if (xtraTabPage2 != null)
                xtraTabControl2 = (XtraTabControl)GenericCommon.FindControl("xtraTabControl2", xtraTabPage2.Controls);
            PmViewer pmViewer1 = null;
            if (xtraTabControl2 != null)
                pmViewer1 = (PmViewer)GenericCommon.FindControl("pmViewer1", xtraTabControl2.Controls);
            bool isHavePmRow = false;
            //检查是否存在配码录入的商品
            if (pmViewer1 != null)
            {
                // Whether pm rows exist is captured before the dialog opens, so the later prompt
                // reflects the state at open time.
                isHavePmRow = pmViewer1.IsHavePmRow();
            }
            String sGoodsName = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));          
	
            // The dialog is built on dtSizeDetail itself, and totals are read from that same table
            // after it closes. The backup taken before ShowDialog is the only way back to the
            // pre-dialog rows.
            SizeDetailForm SizeDetailForm = new SizeDetailForm(dtSizeDetail);
            SizeDetailForm.Text = string.Format("{0}({1})",sGoodsID,sGoodsName);
            SizeDetailForm.GoodsID = sGoodsID;
            // The size-cancel detail table is fetched from the server only when online; offline
            // the dialog gets none.
            if (!GlobalObject.IsOffline) SizeDetailForm.GoodsSizeCancelDetailTable = Torvoza.Fgs.Agent.Generic.GetDataTable("GoodsSizeCancelDetail","Goods_No",sGoodsID);
            // Only EditStatus.VIEW gives a read-only dialog; every other status opens it in
            // MODIFY.
            SizeDetailForm.ViewState = editStatus == FormBill.EditStatus.VIEW ? FormBill.ViewState.VIEW : FormBill.ViewState.MODIFY;
            // A row added in the dialog (Down on its last row) takes the AutoID after the table's highest.
            SizeDetailForm.DetailIDCount = BusinessCommon.GetNextAutoID(dtSizeDetail) - 1;
            SizeDetailForm.GoodsDetailIDField = goodsDetailIDField; 
            // The focused row's value in the goodsDetailIDField column links size rows to this
            // goods row; the totals after the dialog filter on the same column.
            SizeDetailForm.DetailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField)).Trim();
            // The color and length editors are filled from the lists returned for this goods
            // number.
            SizeDetailForm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(sGoodsID));
            SizeDetailForm.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(sGoodsID));
            if (isPaste)
            {
                SizeDetailForm.SetPaste();
            }
            // The goods' own size list labels the header. maxSizeCount comes from the local
            // dictionary offline or the cache online, and sets how many S1..Sn columns the header
            // and the later comparison cover.
            string[] sizeGoodsArray = BusinessCommon.GoodsGetSizeList(sGoodsID);
            //获得商品规格最大个数
            int maxSizeCount;
            if (GlobalObject.IsOffline)
            {
                DictSizeBusiness dsb = new DictSizeBusiness();
                maxSizeCount = dsb.GetMaxSizeCount();
            }
            else
            {
                maxSizeCount = CacheManager.MaxSizeCount;
            }

            // Subscribers see the dialog after its editors and paste state are set, and before its
            // size header is built and the grids are synchronised.
            if (OpenSizeDetailFormEvent != null)
            {
                CommonCustomerEventArgs arg = new CommonCustomerEventArgs();
                arg.Value = SizeDetailForm;
                OpenSizeDetailFormEvent(null, arg);
            }

            SizeDetailForm.SetGoodsSizeHeader(sizeGoodsArray, maxSizeCount);
            // BillShowDetail runs before the commit and snapshot, so any change it makes to
            // dtSizeDetail becomes part of the baseline.
            BusinessCommon.BillShowDetail(gvGoodsDetail, gvSizeDetail, goodsDetailIDField);
            // AcceptChanges commits the whole table, not only this goods row: Added and Modified
            // rows become Unchanged and Deleted rows are removed. The backup and any later restore
            // therefore start from this committed state.
            dtSizeDetail.AcceptChanges();
            // Copy duplicates both structure and data, so the dialog's edits to dtSizeDetail never
            // reach the backup.
            DataTable dtSizeDetailBackup = dtSizeDetail.Copy();
            string currentDetailId = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed right
            // after its result has been kept.
            DialogResult dialogResult = SizeDetailForm.ShowDialog();
            SizeDetailForm.Dispose();
            if (dialogResult == DialogResult.OK)
            {
                // New total for the focused goods row: Quantity summed over the size rows whose
                // detail column equals currentDetailId. For example, size rows of 3 and 5 give 8.
                int quantityCurrent = ConvertService.ConvertToInt(dtSizeDetail.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + currentDetailId + "'"));
                // The pm check runs only when pm rows existed, which also means pmViewer1 was
                // found and is not null.
                if (isHavePmRow)
                {
                    int quantityBackup = ConvertService.ConvertToInt(dtSizeDetailBackup.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + currentDetailId + "'"));
                    // Counted as changed when the total differs or when any color/length has
                    // different size cells, so equal totals can still count as changed.
                    if (ValidateGoodsQuanityChanged(dtSizeDetailBackup, quantityBackup, dtSizeDetail, quantityCurrent, goodsDetailIDField, currentDetailId, maxSizeCount))
                    {
                        // Yes discards all pm detail and keeps the new sizes. No restores the size
                        // table and returns false.
                        if (XtraMessageBox.Show("修改数量会清空配码明细，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            pmViewer1.Clear();
                        else
                        {
                            // Clear followed by Merge of the backup puts back every row as it was
                            // committed before the dialog. This undoes the dialog's edits for all
                            // goods rows, not only the focused one.
                            dtSizeDetail.Clear();
                            dtSizeDetail.Merge(dtSizeDetailBackup);
                            return false;
                        }
                    }
                }

                // The computed total is written to the focused goods row only on success, after
                // any pm prompt; true tells the caller the sizes were accepted.
                gvGoodsDetail.SetRowCellValue(gvGoodsDetail.FocusedRowHandle, "Quantity", quantityCurrent);

                return true;
            }
            // Any dialog result other than OK returns false without touching the goods row's
            // Quantity.
            return false;
        }

        /// <summary>
        /// Same flow as the five-argument overload, with one extra step: the dialog's
        /// IsAllowNegative is set from bIsAllowNegative before the header is built.
        /// </summary>
        public bool OpenSizeDetailForm(GridView gvGoodsDetail, GridView gvSizeDetail, DataTable dtSizeDetail, FormBill.EditStatus editStatus, string goodsDetailIDField, bool bIsAllowNegative)
        {
            String sGoodsID = "";
            if (gvGoodsDetail.Columns["Goods_No"] != null)
            {
                sGoodsID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            }
            else
            {
                sGoodsID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_no"));
            }

            if (string.IsNullOrEmpty(sGoodsID))
            {
                return false;
            }

            System.Windows.Forms.Form parentForm = gvGoodsDetail.GridControl.FindForm();

            XtraTabPage xtraTabPage2 = (XtraTabPage)GenericCommon.FindControl("xtraTabPage2", parentForm.Controls);
            XtraTabControl xtraTabControl2 = null;
            if (xtraTabPage2 != null)
                xtraTabControl2 = (XtraTabControl)GenericCommon.FindControl("xtraTabControl2", xtraTabPage2.Controls);
            PmViewer pmViewer1 = null;
            if (xtraTabControl2 != null)
                pmViewer1 = (PmViewer)GenericCommon.FindControl("pmViewer1", xtraTabControl2.Controls);
            bool isHavePmRow = false;
            //检查是否存在配码录入的商品
            if (pmViewer1 != null)
            {
                isHavePmRow = pmViewer1.IsHavePmRow();
            }
            String sGoodsName = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));

            SizeDetailForm SizeDetailForm = new SizeDetailForm(dtSizeDetail);
            SizeDetailForm.Text = string.Format("{0}({1})", sGoodsID, sGoodsName);
            SizeDetailForm.GoodsID = sGoodsID;
            if (!GlobalObject.IsOffline) SizeDetailForm.GoodsSizeCancelDetailTable = Torvoza.Fgs.Agent.Generic.GetDataTable("GoodsSizeCancelDetail", "Goods_No", sGoodsID);
            SizeDetailForm.ViewState = editStatus == FormBill.EditStatus.VIEW ? FormBill.ViewState.VIEW : FormBill.ViewState.MODIFY;
            SizeDetailForm.DetailIDCount = BusinessCommon.GetNextAutoID(dtSizeDetail) - 1;
            SizeDetailForm.GoodsDetailIDField = goodsDetailIDField;
            SizeDetailForm.DetailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField)).Trim();
            SizeDetailForm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(sGoodsID));
            SizeDetailForm.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(sGoodsID));
            if (isPaste)
            {
                SizeDetailForm.SetPaste();
            }
            string[] sizeGoodsArray = BusinessCommon.GoodsGetSizeList(sGoodsID);
            //获得商品规格最大个数
            int maxSizeCount;
            if (GlobalObject.IsOffline)
            {
                DictSizeBusiness dsb = new DictSizeBusiness();
                maxSizeCount = dsb.GetMaxSizeCount();
            }
            else
            {
                maxSizeCount = CacheManager.MaxSizeCount;
            }

            if (OpenSizeDetailFormEvent != null)
            {
                CommonCustomerEventArgs arg = new CommonCustomerEventArgs();
                arg.Value = SizeDetailForm;
                OpenSizeDetailFormEvent(null, arg);
            }

            // Set after OpenSizeDetailFormEvent has been raised, so this value overrides anything
            // a subscriber assigned to IsAllowNegative.
            SizeDetailForm.IsAllowNegative = bIsAllowNegative;

            SizeDetailForm.SetGoodsSizeHeader(sizeGoodsArray, maxSizeCount);
            BusinessCommon.BillShowDetail(gvGoodsDetail, gvSizeDetail, goodsDetailIDField);
            // Commits the whole table before the backup, as in the other overload, so a declined
            // pm prompt restores to exactly this state.
            dtSizeDetail.AcceptChanges();
            DataTable dtSizeDetailBackup = dtSizeDetail.Copy();
            string currentDetailId = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));
            DialogResult dialogResult = SizeDetailForm.ShowDialog();
            SizeDetailForm.Dispose();
            if (dialogResult == DialogResult.OK)
            {
                int quantityCurrent = ConvertService.ConvertToInt(dtSizeDetail.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + currentDetailId + "'"));
                if (isHavePmRow)
                {
                    int quantityBackup = ConvertService.ConvertToInt(dtSizeDetailBackup.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + currentDetailId + "'"));
                    if (ValidateGoodsQuanityChanged(dtSizeDetailBackup, quantityBackup, dtSizeDetail, quantityCurrent, goodsDetailIDField, currentDetailId, maxSizeCount))
                    {
                        if (XtraMessageBox.Show("修改数量会清空配码明细，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            pmViewer1.Clear();
                        else
                        {
                            dtSizeDetail.Clear();
                            dtSizeDetail.Merge(dtSizeDetailBackup);
                            return false;
                        }
                    }
                }

                gvGoodsDetail.SetRowCellValue(gvGoodsDetail.FocusedRowHandle, "Quantity", quantityCurrent);

                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断货品数量是否和配码数量一致，不一致则清除配码信息
        /// </summary>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="pmViewer1"></param>
        private static bool ValidateGoodsQuanityChanged(DataTable dtSizeDetailBackup, int quantityBackup, DataTable dtCurrentSizeDetail, int quantityCurrent, string goodsDetailIDField, string detailID, int maxSizeCount)
        {
            // A different total is enough. For example, 10 before and 9 after returns true without
            // looking at individual rows.
            if (quantityBackup != quantityCurrent)
            {
                return true;
            }
            else
            {
                // With equal totals, the focused detail's size rows are taken from both tables by
                // the detail ID column.
                DataRow[] backupRows = dtSizeDetailBackup.Select(goodsDetailIDField + " = '" + detailID + "'");
                DataRow[] currentRows = dtCurrentSizeDetail.Select(goodsDetailIDField + " = '" + detailID + "'");

                // Each call only checks that the first set's non-zero rows are matched in the
                // second, so both directions are run. Example: before, red S1=2; after, red S1=1
                // and blue S1=1. The total is 2 on both sides, but red differs, so the result is
                // true.
                if (ContrastSizeDetailRowExistsDiff(backupRows, currentRows, maxSizeCount))
                    return true;
                if (ContrastSizeDetailRowExistsDiff(currentRows, backupRows, maxSizeCount))
                    return true;

                // False only when every non-zero row on each side has a row with the same
                // color/length and identical S1..SmaxSizeCount values.
                return false;
            }
        }

        /// <summary>
        /// 颜色尺寸明细 差异对比（Rows1包含Rows2）
        /// </summary>
        /// <param name="Rows1"></param>
        /// <param name="Rows2"></param>
        /// <param name="maxSizeCount"></param>
        /// <returns></returns>
        private static bool ContrastSizeDetailRowExistsDiff(DataRow[] Rows1, DataRow[] Rows2, int maxSizeCount)
        {
            // Walks Rows1 and returns at the first difference; finding none returns false.
            foreach (DataRow row in Rows1)
            {
                int qua = ConvertService.ConvertToInt(row["Quantity"]);
                // Rows whose Quantity is 0 are ignored, so an empty color/length line on one side
                // does not count as a difference.
                if (qua == 0)
                    continue;

                // The match key is ColorID plus Long, trimmed and upper-cased, so " red " and
                // "RED" compare equal.
                string colorId = ConvertService.ConvertToString(row["ColorID"]).ToString().Trim().ToUpper();
                string longNo = ConvertService.ConvertToString(row["Long"]).ToString().Trim().ToUpper();

                // The first Rows2 row with the same key is used. Field<string> reads this side, so
                // these columns must be string-typed.
                DataRow backup1 = Rows2.Where(r => ConvertService.ConvertToString(r.Field<string>("ColorID")).ToString().Trim().ToUpper() == colorId
                    && ConvertService.ConvertToString(r.Field<string>("Long")).ToString().Trim().ToUpper() == longNo).FirstOrDefault();
                // A non-zero row with no counterpart means the sets differ.
                if (backup1 == null)
                    return true;

                // Sizes S1..SmaxSizeCount are compared as integers, so S3 of 2 against 0 returns
                // true. Columns beyond maxSizeCount are not compared.
                for (int i = 1; i <= maxSizeCount; i++)
                {
                    if (ConvertService.ConvertToInt(row["S" + i.ToString()]) != ConvertService.ConvertToInt(backup1["S" + i.ToString()]))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 回车获得货品的货号
        /// </summary>
        /// <param name="gvGoodsDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="billField"></param>
        /// <param name="billID"></param>
        /// <param name="goodsDetailField"></param>
        /// <returns></returns>
        public static String EnterToGetGoodsIDNew(GridView gvGoodsDetail, DataTable dtSizeDetail, string billField, string billID,string goodsDetailField, string customerID)
        {
            // An empty string is returned when the user cancels or the goods fails the customer
            // check. A duplicate still returns the goods number.
            String itemID="";
			// The focused row is captured before the dialog opens and is handed to the duplicate
			// check used when a Location column exists.
			DataRow dataRow = gvGoodsDetail.GetFocusedDataRow();
    		// A new filter dialog is created on every call and set up for goods-number or mnemonic
    		// search; its title and tag text come from LanguageManager.
    		FormFilterTableGoods frmFilterGoods =new FormFilterTableGoods();
			frmFilterGoods.FormID ="AcceptGoods";
			frmFilterGoods.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");
			frmFilterGoods.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");
			// Cancelling leaves the grid untouched.
			if (frmFilterGoods.ShowDialog() != DialogResult.OK)
			{
				return itemID;
			}
			//获得货号
			itemID = ConvertService.ConvertToString(frmFilterGoods.DataRowReturn["GoodsID"]).Trim();
			
			//供货商
			if (!string.IsNullOrEmpty(customerID.Trim()))
			{
                // The customer check runs only for a non-empty customerID, which must not be null
                // because Trim is called on it. Offline, the local check uses only the user and
                // goods number; online, the server checks the goods against the customer's brands.
                if (GlobalObject.IsOffline)
                {
                    GoodsBusiness goodsBusi = new GoodsBusiness();
                    if (!goodsBusi.IsExistGoods(GlobalObject.UserID, itemID))
                    {
                        // A failing goods shows the message, closes the cell editor and returns an
                        // empty string, so nothing is written to the row.
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no", "该货号不存在或者没有该货号的权限"), "");
                        gvGoodsDetail.HideEditor();
                        return "";
                    }
                }
                else
                {
                    if (!Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(customerID, GlobalObject.UserID, itemID))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no", "该货号不存在或者没有该货号的权限"), "");
                        gvGoodsDetail.HideEditor();
                        return "";
                    }
                }
			}
            //若该货号已经在grid表格中存在
            int ExistGoodsRow = 0;
            // The grid's DataSource is cast directly, so the grid must be bound to a DataTable.
            DataTable dtGoodsDetial = (DataTable)gvGoodsDetail.GridControl.DataSource;
            // With a Location column, a duplicate needs the same goods number and the same
            // location as the focused row. Without it, any row with the goods number counts as a
            // duplicate.
            if (gvGoodsDetail.Columns["Location"] != null)    // 如果存在库位，则为货号和库位都不能对应一样才认为重复
            {
                if (BusinessCommon.ExistSameRecord(dtGoodsDetial, dataRow, new String[] { "Goods_No", "Location" }, new String[] { itemID, ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Location")) }, goodsDetailField, ref ExistGoodsRow))
                {
                    String sError = LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" + LanguageManager.GetLanguage("Common", "line") + ExistGoodsRow.ToString();
                    BusinessCommon.ShowMessage(sError, "");
                    gvGoodsDetail.FocusedRowHandle = ExistGoodsRow - 2;
                    return itemID;
                }
            }
            else
            {
            if (BusinessCommon.ExistGoodsID2(dtGoodsDetial, itemID, ref ExistGoodsRow))
            {
                String sError = LanguageManager.GetLanguage("Common", "sameGoods_no")+"\n"+LanguageManager.GetLanguage("Common", "line")+ ExistGoodsRow.ToString();
                BusinessCommon.ShowMessage(sError ,"");
               
                gvGoodsDetail.FocusedRowHandle = ExistGoodsRow - 1;
                return itemID;
            }
            }
	
			// Only a new, non-duplicate goods reaches this point. The focused row is read again
			// and filled together with its size rows, using CacheManager.MaxSizeCount even
			// offline.
			BusinessCommon.BillInitGoodsDetailRow(itemID,gvGoodsDetail.GetFocusedDataRow(), dtSizeDetail, billField, billID,goodsDetailField,CacheManager.MaxSizeCount);
			
            // Moves the cursor to Quantity so entry can continue, then refreshes the picture
            // window only if it is already open.
            gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];
            ShowPicture(true, gvGoodsDetail);
			return itemID;
        }

        /// <summary>
        /// Same flow as the six-argument overload, but uses a filter dialog supplied by the caller.
        /// FormID, Text and FilterTagID are overwritten on each call, the dialog is not disposed
        /// here, and any other state it holds is kept between calls.
        /// </summary>
        public static String EnterToGetGoodsIDNew(GridView gvGoodsDetail, DataTable dtSizeDetail, string billField, string billID, string goodsDetailField, string customerID,FormFilterTableGoods form)
        {
            String itemID = "";
            DataRow dataRow = gvGoodsDetail.GetFocusedDataRow();
            FormFilterTableGoods frmFilterGoods = form;
            frmFilterGoods.FormID = "AcceptGoods";
            frmFilterGoods.Text = LanguageManager.GetLanguage("Common", "PleaseSelectOneRow");
            frmFilterGoods.FilterTagID = LanguageManager.GetLanguage("Common", "GoodsOrZhuJiMa");
            if (frmFilterGoods.ShowDialog() != DialogResult.OK)
            {
                return itemID;
            }
            //获得货号
            itemID = ConvertService.ConvertToString(frmFilterGoods.DataRowReturn["GoodsID"]).Trim();

            //供货商
            if (!string.IsNullOrEmpty(customerID.Trim()))
            {
                if (GlobalObject.IsOffline)
                {
                    GoodsBusiness goodsBusi = new GoodsBusiness();
                    if (!goodsBusi.IsExistGoods(GlobalObject.UserID, itemID))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no", "该货号不存在或者没有该货号的权限"), "");
                        gvGoodsDetail.HideEditor();
                        return "";
                    }
                }
                else
                {
                    if (!Torvoza.Fgs.Agent.Goods.IsExistByCustBrand(customerID, GlobalObject.UserID, itemID))
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "noGoods_no", "该货号不存在或者没有该货号的权限"), "");
                        gvGoodsDetail.HideEditor();
                        return "";
                    }
                }
            }
            //若该货号已经在grid表格中存在
            int ExistGoodsRow = 0;
            DataTable dtGoodsDetial = (DataTable)gvGoodsDetail.GridControl.DataSource;
            if (gvGoodsDetail.Columns["Location"] != null)    // 如果存在库位，则为货号和库位都不能对应一样才认为重复
            {
                if (BusinessCommon.ExistSameRecord(dtGoodsDetial, dataRow, new String[] { "Goods_No", "Location" }, new String[] { itemID, ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Location")) }, goodsDetailField, ref ExistGoodsRow))
                {
                    String sError = LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" + LanguageManager.GetLanguage("Common", "line") + ExistGoodsRow.ToString();
                    BusinessCommon.ShowMessage(sError, "");
                    gvGoodsDetail.FocusedRowHandle = ExistGoodsRow - 2;
                    return itemID;
                }
            }
            else
            {
                if (BusinessCommon.ExistGoodsID2(dtGoodsDetial, itemID, ref ExistGoodsRow))
                {
                    String sError = LanguageManager.GetLanguage("Common", "sameGoods_no") + "\n" + LanguageManager.GetLanguage("Common", "line") + ExistGoodsRow.ToString();
                    BusinessCommon.ShowMessage(sError, "");

                    gvGoodsDetail.FocusedRowHandle = ExistGoodsRow - 1;
                    return itemID;
                }
            }

            BusinessCommon.BillInitGoodsDetailRow(itemID, gvGoodsDetail.GetFocusedDataRow(), dtSizeDetail, billField, billID, goodsDetailField, CacheManager.MaxSizeCount);

            gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];
            ShowPicture(true, gvGoodsDetail);
            return itemID;
        }

        /// <summary>
        ///  鼠标双击或者点击回车使用
        /// </summary>
        /// <param name="gvGoodsDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="goodsDetailField"></param>
        /// <returns></returns>
		public static String EnterToGetGoodsIDNew(GridView gvGoodsDetail, DataTable dtSizeDetail, string billField, string billID, string goodsDetailField)
		{
		    // An empty customer ID skips the customer and brand check entirely.
		    return  EnterToGetGoodsIDNew(gvGoodsDetail, dtSizeDetail, billField, billID, goodsDetailField, "");          
		}

        #region 选取控件的初始化
        /// <summary>
        /// 初始化货品选择控件
        /// </summary>
        /// <param name="goodsSingleControl"></param>
        /// <param name="showDisabled"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <param name="isVisibleImportGoodsBtn">是否显示货品导入按钮</param>
        /// <returns></returns>
        public static GoodsSelectFilter InitGoodsSingleSelectControl(ButtonEditSingleSelect goodsSingleControl, bool showDisabled, DataSet dsAppendFilter, bool isVisibleImportGoodsBtn)
        {
            // The filter control is wrapped in a RegentControl and appended to the select dialog's
            // filter controls. Each call appends another one, so calling this twice on one editor
            // registers two filters.
            RegentControl regentControl = new RegentControl();
            GoodsSelectFilter goodsSelectFilter = new GoodsSelectFilter();
            goodsSelectFilter.BaseSingleSelectProperties = goodsSingleControl.SelectProperties;
            regentControl.Control = goodsSelectFilter;
            goodsSingleControl.FormSingleSelect.FilterProperties.AlFilterControls.Add(regentControl);
            // The result grid's column captions come from the filter itself.
            goodsSingleControl.SelectProperties.DataSourceCaptions = goodsSelectFilter.GetGridCaption();
            goodsSelectFilter.ShowDisabled = showDisabled;
            goodsSelectFilter.DsAppendFilter = dsAppendFilter;
            // The import-button flag is set to false here, whatever isVisibleImportGoodsBtn holds.
            goodsSelectFilter.IsVisibleImportGoodsBtn = false;
            return goodsSelectFilter;
        }

        /// <summary>
        /// 初始化货品多选择控件
        /// </summary>
        /// <param name="multiSelectControl"></param>
        /// <param name="noShowDisabled"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <param name="IsVisibleImportGoodsBtn">是否显示货品导入按钮</param>
        /// <returns></returns>
        /// <summary>
        /// 初始化货品多选控件：不显示停用货品，无附加过滤条件
        /// </summary>
        public static GoodsSelectFilter InitGoodsMultiSelectControl(ButtonEditMultiSelect multiSelectControl)
        {
            // noShowDisabled true becomes ShowDisabled false, so disabled goods are hidden.
            return InitGoodsMultiSelectControl(multiSelectControl, true);
        }

        /// <summary>
        /// 初始化货品多选控件：无附加过滤条件
        /// </summary>
        public static GoodsSelectFilter InitGoodsMultiSelectControl(ButtonEditMultiSelect multiSelectControl, bool noShowDisabled)
        {
            // Passes no append filter and true for the import-button argument.
            return InitGoodsMultiSelectControl(multiSelectControl, noShowDisabled, null, true);
        }

        /// <summary>
        /// 初始化仓库多选控件：不显示停用仓库，无附加过滤条件
        /// </summary>
        public static WarehouseSelectFilter InitWarehouseMultiSelectControl(ButtonEditMultiSelect multiSelectControl)
        {
            // Hides disabled warehouses and passes no append filter.
            return InitWarehouseMultiSelectControl(multiSelectControl, true, null);
        }

        public static GoodsSelectFilter InitGoodsMultiSelectControl(ButtonEditMultiSelect multiSelectControl, bool noShowDisabled, DataSet dsAppendFilter, Boolean IsVisibleImportGoodsBtn)
        {
            GoodsSelectFilter goodsSelectFilter = new GoodsSelectFilter();
            goodsSelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            // The flag is inverted: noShowDisabled true gives ShowDisabled false.
            goodsSelectFilter.ShowDisabled = !noShowDisabled;
            goodsSelectFilter.DsAppendFilter = dsAppendFilter;
            // This expression yields true for both argument values (false becomes true, true stays
            // true), so the import-button flag is true after every call.
            goodsSelectFilter.IsVisibleImportGoodsBtn = !IsVisibleImportGoodsBtn ? true : IsVisibleImportGoodsBtn;
            RegentControl regentControl = new RegentControl();
            regentControl.Control = goodsSelectFilter;
            //多货号接单过滤 控制栏目连续表头被冲问题
            multiSelectControl.Caption = LanguageManager.GetLanguage("", "", "货品选择");
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = goodsSelectFilter.GetGridCaption();
            return goodsSelectFilter;
        }

        /// <summary>
        /// 初始化仓库单选控件
        /// </summary>
        /// <param name="warehouseSingleControl"></param>
        /// <param name="showDisabled"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <returns></returns>
        public static WarehouseSelectFilter InitWarehouseSingleSelectControl(ButtonEditSingleSelect warehouseSingleControl, bool showDisabled, DataSet dsAppendFilter)
        {
            // Single-select warehouse editor. showDisabled is used as given, not inverted as in
            // the multi-select variants.
            RegentControl regentControl = new RegentControl();
            WarehouseSelectFilter warehouseSelectFilter = new WarehouseSelectFilter();
            warehouseSelectFilter.BaseSingleSelectProperties = warehouseSingleControl.SelectProperties;
            regentControl.Control = warehouseSelectFilter;
            warehouseSingleControl.FormSingleSelect.FilterProperties.AlFilterControls.Add(regentControl);
            warehouseSingleControl.SelectProperties.DataSourceCaptions = warehouseSelectFilter.GetGridCaption();
            warehouseSelectFilter.ShowDisabled = showDisabled;
            return warehouseSelectFilter;
        }

        /// <summary>
        /// 初始化仓库多选控件
        /// </summary>
        /// <param name="multiSelectControl"></param>
        /// <param name="noShowDisabled"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <returns></returns>
        public static WarehouseSelectFilter InitWarehouseMultiSelectControl(ButtonEditMultiSelect multiSelectControl, bool noShowDisabled, DataSet dsAppendFilter)
        {
            // Multi-select warehouse editor; ShowDisabled is the inverse of noShowDisabled.
            RegentControl regentControl = new RegentControl();
            WarehouseSelectFilter warehouseSelectFilter = new WarehouseSelectFilter();
            warehouseSelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            regentControl.Control = warehouseSelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = warehouseSelectFilter.GetGridCaption();
            warehouseSelectFilter.ShowDisabled = !noShowDisabled;
            return warehouseSelectFilter;
        }

        /// <summary>
        /// 初始化仓库多选控件
        /// </summary>
        /// <param name="multiSelectControl"></param>
        /// <param name="noShowDisabled"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <param name="isUserRight"></param>
        /// <returns></returns>
        public static WarehouseSelectFilter InitWarehouseMultiSelectControl(ButtonEditMultiSelect multiSelectControl, bool noShowDisabled, DataSet dsAppendFilter, bool isUseRight)
        {
            RegentControl regentControl = new RegentControl();
            WarehouseSelectFilter warehouseSelectFilter = new WarehouseSelectFilter();
            warehouseSelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            regentControl.Control = warehouseSelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = warehouseSelectFilter.GetGridCaption();
            warehouseSelectFilter.ShowDisabled = !noShowDisabled;
            // Adds the rights-restriction flag; otherwise identical to the three-argument
            // overload.
            warehouseSelectFilter.IsUseRight = isUseRight;
            return warehouseSelectFilter;
        }

        /// <summary>
        /// 初始化供应商多选控件
        /// </summary>
        /// <param name="multiSelectControl"></param>
        /// <param name="noShowDisabled"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <returns></returns>
        public static SupplySelectFilter InitSupplyMultiSelectControl(ButtonEditMultiSelect multiSelectControl, bool noShowDisabled, DataSet dsAppendFilter)
        {
            // Supplier multi-select with the same registration pattern; ShowDisabled is inverted
            // from noShowDisabled.
            RegentControl regentControl = new RegentControl();
            SupplySelectFilter supplySelectFilter = new SupplySelectFilter();
            supplySelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            regentControl.Control = supplySelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = supplySelectFilter.GetGridCaption();
            supplySelectFilter.ShowDisabled = !noShowDisabled;            
            return supplySelectFilter;
        }

        public static SupplySelectFilter InitSupplyMultiSelectControl(ButtonEditMultiSelect multiSelectControl, bool noShowDisabled, DataSet dsAppendFilter, SupplySelectFilter.BalanceMathodEnum bme)
        {
            RegentControl regentControl = new RegentControl();
            SupplySelectFilter supplySelectFilter = new SupplySelectFilter();
            supplySelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            // The balance method is set before the filter is registered and before its captions
            // are read.
            supplySelectFilter.balanceMathod = bme;
            regentControl.Control = supplySelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = supplySelectFilter.GetGridCaption();
            supplySelectFilter.ShowDisabled = !noShowDisabled;
            return supplySelectFilter;
        }

        /// <summary>
        /// 初始化供应商单选控件
        /// </summary>
        /// <param name="supplySingleControl"></param>
        /// <param name="showDisabled"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <returns></returns>
        public static SupplySelectFilter InitSupplySingleSelectControl(ButtonEditSingleSelect supplySingleControl, bool showDisabled, DataSet dsAppendFilter)
        {
            // Supplier single-select; showDisabled is passed through unchanged.
            RegentControl regentControl = new RegentControl();
            SupplySelectFilter supplySelectFilter = new SupplySelectFilter();
            supplySelectFilter.BaseSingleSelectProperties = supplySingleControl.SelectProperties;
            regentControl.Control = supplySelectFilter;
            supplySingleControl.FormSingleSelect.FilterProperties.AlFilterControls.Add(regentControl);
            supplySingleControl.SelectProperties.DataSourceCaptions = supplySelectFilter.GetGridCaption();
            supplySelectFilter.ShowDisabled = showDisabled;
            return supplySelectFilter;
        }

        public static SupplySelectFilter InitSupplySingleSelectControl(ButtonEditSingleSelect supplySingleControl, bool showDisabled, DataSet dsAppendFilter, SupplySelectFilter.BalanceMathodEnum bme)
        {
            RegentControl regentControl = new RegentControl();
            SupplySelectFilter supplySelectFilter = new SupplySelectFilter();
            supplySelectFilter.BaseSingleSelectProperties = supplySingleControl.SelectProperties;
            supplySelectFilter.balanceMathod = bme;
            regentControl.Control = supplySelectFilter;
            supplySingleControl.FormSingleSelect.FilterProperties.AlFilterControls.Add(regentControl);
            supplySingleControl.SelectProperties.DataSourceCaptions = supplySelectFilter.GetGridCaption();
            supplySelectFilter.ShowDisabled = showDisabled;
            return supplySelectFilter;
        }

        /// <summary> 
        /// 初始化会员多选控件
        /// </summary>
        /// <param name="multiSelectControl"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <param name="isUseRight"></param>
        /// <returns></returns>
        public static VipSelectFilter InitVipMultiSelectControl(ButtonEditMultiSelect multiSelectControl, DataSet dsAppendFilter, bool isUseRight)
        {
            // Member multi-select. Only the rights flag is set, after the filter has been
            // registered.
            RegentControl regentControl = new RegentControl();
            VipSelectFilter vipSelectFilter = new VipSelectFilter();
            vipSelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            regentControl.Control = vipSelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = vipSelectFilter.GetGridCaption();
            vipSelectFilter.IsUseRight = isUseRight;
            return vipSelectFilter;
        }


        /// <summary> 
        /// 初始化会员标签多选控件
        /// </summary>
        /// <param name="multiSelectControl"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <param name="isUseRight"></param>
        /// <returns></returns>
        public static LabelSelectFilter InitLabelMultiSelectControl(ButtonEditMultiSelect multiSelectControl, DataSet dsAppendFilter, bool isUseRight)
        {
            // Member-label multi-select with the same shape as the three-argument
            // InitVipMultiSelectControl.
            RegentControl regentControl = new RegentControl();
            LabelSelectFilter labelSelectFilter = new LabelSelectFilter();
            labelSelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            regentControl.Control = labelSelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = labelSelectFilter.GetGridCaption();
            labelSelectFilter.IsUseRight = isUseRight;
            return labelSelectFilter;
        }


        /// <summary> 
        /// 初始化会员多选控件
        /// </summary>
        /// <param name="multiSelectControl"></param>
        /// <param name="dsAppendFilter">附加过滤条件数据集，用于根据相关字段过滤数据</param>
        /// <param name="isUseRight"></param>
        /// <param name="IsVisibleImportVipBtn">是否显示会员导入按钮</param>
        /// <returns></returns>
        public static VipSelectFilter InitVipMultiSelectControl(ButtonEditMultiSelect multiSelectControl, DataSet dsAppendFilter, bool isUseRight, Boolean IsVisibleImportVipBtn)
        {
            RegentControl regentControl = new RegentControl();
            VipSelectFilter vipSelectFilter = new VipSelectFilter();
            // The import-button flag is set before the filter is attached to the editor's
            // properties.
            vipSelectFilter.IsVisibleImportVipBtn = IsVisibleImportVipBtn;
            vipSelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            regentControl.Control = vipSelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = vipSelectFilter.GetGridCaption();
            vipSelectFilter.IsUseRight = isUseRight;
            return vipSelectFilter;
        }

        public static VipSelectFilter InitVipMultiSelectControl(ButtonEditMultiSelect multiSelectControl, DataSet dsAppendFilter, bool isUseRight, Boolean IsVisibleImportVipBtn, Boolean isGiftCard)
        {
            RegentControl regentControl = new RegentControl();
            VipSelectFilter vipSelectFilter = new VipSelectFilter();
            vipSelectFilter.IsVisibleImportVipBtn = IsVisibleImportVipBtn;
            vipSelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            regentControl.Control = vipSelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = vipSelectFilter.GetGridCaption();
            // Unlike the three- and four-argument overloads, this one passes dsAppendFilter on to
            // the filter and sets the gift-card flag.
            vipSelectFilter.DsAppendFilter = dsAppendFilter;
            vipSelectFilter.IsUseRight = isUseRight;
            vipSelectFilter.IsGiftCard = isGiftCard;
            return vipSelectFilter;
        }

        public static VipSelectFilter InitVipMultiSelectControl(ButtonEditMultiSelect multiSelectControl, DataSet dsAppendFilter, bool isUseRight, Boolean IsVisibleImportVipBtn, Boolean isGiftCard, Boolean PosReportVipFilterRule)
        {
            RegentControl regentControl = new RegentControl();
            VipSelectFilter vipSelectFilter = new VipSelectFilter();
            vipSelectFilter.IsVisibleImportVipBtn = IsVisibleImportVipBtn;
            vipSelectFilter.BaseMultiSelectProperties = multiSelectControl.SelectProperties;
            regentControl.Control = vipSelectFilter;
            multiSelectControl.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControl);
            multiSelectControl.SelectProperties.DataSourceCaptions = vipSelectFilter.GetGridCaption();
            vipSelectFilter.DsAppendFilter = dsAppendFilter;
            vipSelectFilter.IsUseRight = isUseRight;
            vipSelectFilter.IsGiftCard = isGiftCard;
            // Adds the report filter-rule flag on top of the five-argument overload.
            vipSelectFilter.PosReportVipFilterRule = PosReportVipFilterRule;

            return vipSelectFilter;
        }
        #endregion 选取控件的初始化

        /// <param name="data"></param>
        /// <param name="isBatch"></param>
        public static void ShowBandGridForm(DataSet dsSource, Boolean isBatch)
        {   
            // In batch mode nothing is shown, so batch callers get no visual list of the
            // differences.
            if(!isBatch)
            {
                BandGridForm frmGoodsStock = new BandGridForm();
                frmGoodsStock.Text = LanguageManager.GetLanguage("", "StockDiffDetail", "库存差异明细");//库存差异明细
                // The fixed key columns are goods number, name, color ID, color text and length,
                // with captions paired by position. The data is dsSource's first table, shown
                // modally.
                frmGoodsStock.bandGridControl1.FieldList = new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long" };
                frmGoodsStock.bandGridControl1.FieldCaptionList = new string[] {LanguageManager.GetLanguage("", "", "货号"),
																		        LanguageManager.GetLanguage("", "", "货品名称"),
                                                                                LanguageManager.GetLanguage("", "", "颜色编号"),
                                                                                LanguageManager.GetLanguage("", "", "颜色说明"),
																		        LanguageManager.GetLanguage("", "", "内长") };

                frmGoodsStock.bandGridControl1.DataSource = dsSource.Tables[0];        
                frmGoodsStock.ShowDialog();
            }

        }

        /// <param name="dsSource">库存差异数据源</param>
        /// <param name="IsPost">是否审核</param>
        /// <param name="isBatch">是否批处理</param>
        /// <param name="options"></param>
        /// <returns></returns>
        public static bool CheckStockOption(DataSet dsSource, Boolean IsPost, Boolean isBatch, String options)
        {
            // No difference table, or one with no rows, means nothing exceeds stock and the check
            // passes. When dsSource is not null it must hold at least one table.
            if (dsSource != null && dsSource.Tables[0].Rows.Count > 0)
            {
                // Option "3" passes at once, before the difference grid is shown and before any
                // rights check.
                if (options == "3")
                {
                    return true;
                }
                else
                {
                        // The difference grid is shown (unless in batch) before any question, so
                        // the user sees which goods exceed stock.
                        ShowBandGridForm(dsSource, isBatch);
                        // A user with the super-power right is asked in places where other users
                        // may be refused.
                        bool issuper = Right.HasSuperPowerRight(GlobalObject.UserID);
                        // Post rules. For a non-super user, option "2" asks interactively and
                        // passes silently in batch, and any other option refuses, with a message
                        // only when interactive. A super user is asked interactively and passes in
                        // batch. Example: IsPost true, non-super, option "2", isBatch true returns
                        // true with no dialog.
                        if (IsPost)
                        {
                            if (!issuper)
                            {
                                if (options == "2")
                                {
                                    if (!isBatch)
                                    {
                                        if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否审核？"),
                                                          LanguageManager.GetLanguage("", "", "提示信息"),
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                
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
                                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否审核？"),
                                                          LanguageManager.GetLanguage("", "", "提示信息"),
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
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
                            //根据选项来决定:
                            //options=1允许超出库存保存不警告
                            //options=2允许超出库存保存
                            //options=3不允许超出库存保存
                            if (options == "1" || options=="2")
                           {
                               // Save rules: options "1" and "2" ask Yes/No, even in batch mode,
                               // because isBatch is not consulted on this path.
                               if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否保存？"),
                                                          LanguageManager.GetLanguage("", "", "提示信息"),
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                               {
                                   return false;
                               }
                               else
                                   return true;
                           }
                            else
                           {
                               // Any other option, such as "0" or an empty value, refuses a
                               // non-super user with a message; a super user is asked instead.
                               if (!issuper)
                               {
                                   BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "已超出库存，不允许保存！"), "");
                                   return false;
                               }
                               else                               
                               {
                                   if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否保存？"),
                                                LanguageManager.GetLanguage("", "", "提示信息"),
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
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
            else
                return true;
        }

        /// <summary>
        /// 根据禁止负库存选项弹出提示框
        /// </summary>
        /// <param name="dsSource">库存差异数据源</param>
        /// <param name="IsPost">是否审核</param>
        /// <param name="isBatch">是否批处理</param>
        /// <param name="options">计算库存选项</param>
        /// <param name="IsAllowMinusStock">仓库是否允许负库存操作</param>
        /// <returns></returns>
        public static bool CheckStockOption(DataSet dsSource, Boolean IsPost, Boolean isBatch, String options ,Boolean IsAllowMinusStock)
        {
            // Same decision table as the four-argument overload, except that IsAllowMinusStock
            // changes the refusal paths.
            if (dsSource != null && dsSource.Tables[0].Rows.Count > 0)
            {
                if (options == "3")
                {
                    return true;
                }
                else
                {
                    ShowBandGridForm(dsSource, isBatch);
                    bool issuper = Right.HasSuperPowerRight(GlobalObject.UserID);
                    if (IsPost)
                    {
                        if (!issuper)
                        {
                            if (options == "2")
                            {
                                if (!isBatch)
                                {
                                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否审核？"),
                                                      LanguageManager.GetLanguage("", "", "提示信息"),
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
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
                                // Both branches return false. IsAllowMinusStock only suppresses
                                // the message, so a non-super user with an option other than "2"
                                // still cannot post, even where the warehouse allows negative
                                // stock.
                                if (!isBatch && !IsAllowMinusStock)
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
                                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否审核？"),
                                                      LanguageManager.GetLanguage("", "", "提示信息"),
                                                      MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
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
                        //根据选项来决定:
                        //options=1允许超出库存保存不警告
                        //options=2允许超出库存保存
                        //options=3不允许超出库存保存
                        if (options == "1" || options == "2")
                        {
                            if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否保存？"),
                                                       LanguageManager.GetLanguage("", "", "提示信息"),
                                                       MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                            {
                                return false;
                            }
                            else
                                return true;
                        }
                        else
                        {
                            // For options other than "1" and "2", a warehouse that allows negative
                            // stock turns the refusal into a Yes/No question, as for a super user.
                            // Example: non-super, option "0", IsAllowMinusStock true asks instead
                            // of refusing.
                            if (!issuper && !IsAllowMinusStock)
                            {
                                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "已超出库存，不允许保存！"), "");
                                return false;
                            }
                            else
                            {
                                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否保存？"),
                                             LanguageManager.GetLanguage("", "", "提示信息"),
                                             MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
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
            else
                return true;
        }


        /// <summary>
        /// 检查是否有库存
        /// </summary>
        /// <param name="dtStock">仓库库存</param>
        /// <param name="dtGoodsDetail">货品明细表</param>
        /// <param name="dtSizeDetail">尺寸明细表</param>
        /// <param name="goodsDetailIDField">明细ID</param>
        /// <param name="IsPost">是否审核提示</param>
        /// <param name="isBatch">是否批处理</param>
        /// <param name="Warehouse_No">仓库号</param>
        /// <returns></returns>
        public static bool CheckStock(DataTable dtStock, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, Boolean IsPost, Boolean isBatch, String Warehouse_No)
        {
            // Differences are computed from stock, goods detail and size detail over
            // CacheManager.MaxSizeCount sizes. With none, the check passes without reading any
            // warehouse settings.
            DataSet dataSet = BusinessCommon.BillGetStockDifferentDataSet(dtStock, dtGoodsDetail, dtSizeDetail, CacheManager.MaxSizeCount, goodsDetailIDField);
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                // The over-stock mode is looked up with the trimmed warehouse number, so
                // Warehouse_No must not be null.
                String options = BusinessCommon.GetWarehouseOption("Ware_StockOverControlMode", Warehouse_No.Trim());
                                
                // AllowMinusStock comes from the warehouse row; if no row is found it stays false.
                DataTable warehouse = Torvoza.Fgs.Agent.Generic.GetDataTable("Warehouse", "Warehouse_No", Warehouse_No);
                bool isAllowMinusStock = false;
                if (warehouse != null && warehouse.Rows.Count > 0)
                {
                    isAllowMinusStock = ConvertService.ConvertToBool(warehouse.Rows[0]["AllowMinusStock"]);
                }

                if (!CheckStockOption(dataSet, IsPost, isBatch, options ,isAllowMinusStock))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// 检查是否有库存，有库存的话获得相关信息
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public static bool CheckStock(DataTable dtStock, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, Boolean IsPost, Boolean isBatch, String Warehouse_No,ref DataTable dtDiffData)
        {
            // Same as the seven-argument CheckStock, plus a copy of the difference rows handed
            // back through dtDiffData.
            DataSet dataSet = BusinessCommon.BillGetStockDifferentDataSet(dtStock, dtGoodsDetail, dtSizeDetail, CacheManager.MaxSizeCount, goodsDetailIDField);
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                String options = BusinessCommon.GetWarehouseOption("Ware_StockOverControlMode", Warehouse_No.Trim());
                
                DataTable warehouse = Torvoza.Fgs.Agent.Generic.GetDataTable("Warehouse", "Warehouse_No", Warehouse_No);
                bool isAllowMinusStock = false;
                if (warehouse != null && warehouse.Rows.Count > 0)
                {
                    isAllowMinusStock = ConvertService.ConvertToBool(warehouse.Rows[0]["AllowMinusStock"]);
                }
                // The copy is taken before the prompt, so dtDiffData is filled whether or not the
                // user proceeds. When there are no differences, dtDiffData stays as the caller
                // passed it.
                dtDiffData = dataSet.Tables[0].Copy();
                if (!CheckStockOption(dataSet, IsPost, isBatch, options, isAllowMinusStock))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Validates and applies service addresses from the application settings. Returns false
        /// when validation fails or the account choice is cancelled.
        /// </summary>
        public static Boolean SetWebServiceUrl(VersionMode versionMode)
        {
            System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"^((http|https)://)(([a-zA-Z0-9\._-]+(\.[a-zA-Z]{2,6})?)|(((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)))(:([0-9]|[1-9]\d{1,3}|[1-5]\d{4}|6[0-5]{2}[0-3][0-5]))?(/[^\\\*\?|\:]*)?$");
            // On failure nothing has been assigned yet, so existing URL settings stay in place.
            if (!reg.IsMatch(ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["WebServiceUrl"])))
            {
                System.Windows.Forms.MessageBox.Show("服务端地址不规范，请检查！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            reg = new System.Text.RegularExpressions.Regex(@"^((tcp|bit)://)?(([a-zA-Z0-9\._-]+(\.[a-zA-Z]{2,6})?)|(((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)))(:([0-9]|[1-9]\d{1,3}|[1-5]\d{4}|6[0-5]{2}[0-3][0-5]))?$");
            if (!reg.IsMatch(ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["ServiceURL"])))
            {
                System.Windows.Forms.MessageBox.Show("加密狗地址不规范，请检查！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return false;
            }

            GlobalObject.ServiceUrl = ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["WebServiceUrl"]);
            // These two agent services take their own settings, and the multi-account choice does
            // not change them.
            Torvoza.Taobao.Agent.Service.ServiceUrl = ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["TaobaoWebServiceUrl"]);
            Torvoza.AM.Agent.Service.ServiceUrl = ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["O2OWebServiceUrl"]);

            // Set now from the configured address, and set again further down after the account
            // choice may have replaced GlobalObject.ServiceUrl.
            Torvoza.Fgs.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;
            string multiInfigValue = ConvertService.ConvertToString(System.Configuration.ConfigurationManager.AppSettings["MultiService"]);
            // With MultiService set to "1" the user picks an account. Cancelling returns false,
            // but the addresses already assigned stay set.
            if (multiInfigValue.Trim() == "1")
            {
                MultiAccountSelectFrom frm = new MultiAccountSelectFrom();
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                //变换配置文件中的服务器
                GlobalObject.ServiceUrl = frm.Service;
                // In local mode each account gets its own database file named from its ID. For ID
                // 7 that is Client_7.rg, created from client_bak.rg when it does not exist yet.
                if (versionMode == VersionMode.Local)
                {
                    string dbFileName = string.Format("Client_{0}.rg", frm.ID);
                    // File.Exists checks the startup folder, the same folder the copy below
                    // writes to.
                    if (!System.IO.File.Exists(Application.StartupPath + "\\" + dbFileName))
                    {
                        System.IO.File.Copy(Application.StartupPath + @"\client_bak.rg", Application.StartupPath + "\\" + dbFileName);
                    }
                    Regent.LocalBusiness.Common.DataBaseName = dbFileName;
                }
            }
			
            // Every agent service here receives the final address, which is the chosen account's
            // service when one was picked.
            Torvoza.Fgs.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;
            Torvoza.Vip.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;
            Torvoza.Com.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;
            Torvoza.Message.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;
            Torvoza.Wms.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;
            Torvoza.Report.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;
            Torvoza.WeiXin.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;
            Torvoza.Kingshop.Agent.Service.ServiceUrl = GlobalObject.ServiceUrl;

            // An optional plugin assembly in the startup folder is loaded by reflection; if the
            // file is absent, this step is skipped.
            string sPath = System.IO.Path.Combine(Application.StartupPath, "Torvoza.Plugin.Agent.dll");
            if (System.IO.File.Exists(sPath))
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.LoadFile(sPath);
                if (assembly != null)
                {
                    Type type = assembly.GetType("Torvoza.Plugin.Agent.Service");
                    if (type != null)
                    {
                        // If the plugin's Service type has a public static ServiceUrl field, the
                        // address is written to it directly.
                        System.Reflection.FieldInfo field = type.GetField("ServiceUrl", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                        if (field != null)  //静态字段,插件硬性要求,未来可能会考虑去掉
                        {
                            field.SetValue(null, GlobalObject.ServiceUrl, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public, null, null);
                        }
                        else
                        {
                            // Without that field, the static GetPluginService method is invoked.
                            // The returned object's Url property is then replaced with the result
                            // of CommonService.GetServerUrl, given the current Url and the service
                            // address.
                            object pluginService = type.InvokeMember("GetPluginService", System.Reflection.BindingFlags.Static
                                | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, null, null);
                            if (pluginService != null)
                            {
                                string url = ConvertService.ConvertToString(pluginService.GetType().GetProperty("Url").GetValue(pluginService, null));
                                url = CommonService.GetServerUrl(url, GlobalObject.ServiceUrl);
                                pluginService.GetType().GetProperty("Url").SetValue(pluginService, url, null);
                            }
                        }
                    }
                }
            }            
            return true;
        }

        /// <summary>
        /// 初始化LabelViewer控件
        /// </summary>
        /// <returns></returns>
        /// <example>
        /// <list type="bullet">
        /// <item>if (labelViewer1 == null) labelViewer1 = BusinessControlComm.InitLabelViewerControl(this);</item>
        /// </list>
        /// </example>
        public static LabelViewer InitLabelViewerControl(System.Windows.Forms.Form form)
        {
            // Returns null when label mode is off, so callers keep a null viewer and must check
            // for it.
            if (!GlobalObject.GoodsLabelMode) return null;
            // Both xtraTabPage2 and xtraTabControl2 must exist on the form, because the page is
            // used without a null check.
            XtraTabPage TabPage2 = (XtraTabPage)GenericCommon.FindControl("xtraTabPage2", form.Controls);
            XtraTabControl tabDetail = (XtraTabControl)GenericCommon.FindControl("xtraTabControl2", TabPage2.Controls);
            
            ((System.ComponentModel.ISupportInitialize)(tabDetail)).BeginInit();
            // The new tab page and viewer are created and added inside the tab control's
            // BeginInit/EndInit pair.
            XtraTabPage xtp = new XtraTabPage();
            LabelViewer viewer = new LabelViewer();
            // 
            // xtraTabPageLableViewer
            // 
            xtp.Controls.Add(viewer);
            xtp.Name = "xtraTabPageLableViewer";
            xtp.Text = "标签明细";
            xtp.Size = new System.Drawing.Size(822, 231);
            xtp.Location = new System.Drawing.Point(0, 0);
            // 
            // labelViewer1
            // 
            viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            // The viewer starts unbound. It is docked to fill the page, so its fixed size only
            // matters until docking applies.
            viewer.DataSource = null;
            viewer.Location = new System.Drawing.Point(0, 0);
            viewer.Name = "labelViewer1";
            viewer.Size = new System.Drawing.Size(746, 220);

            tabDetail.TabPages.Add(xtp);
            ((System.ComponentModel.ISupportInitialize)(tabDetail)).EndInit();
            return viewer;
        }
        /// <summary>
        /// 初始化LabelViewer控件
        /// </summary>
        /// <param name="form"></param>
        /// <param name="layoutControl2"></param>
        /// <param name="lcgParent">大类--包括控件名称一般为：lcgsView </param>
        /// <param name="tabbedControlGroup1">小类--包括控件名称一般为：tabbedControlGroup1 </param>
        /// <returns></returns>
        /// <example>
        /// <list type="bullet">
        /// <item>if (labelViewer1 == null) labelViewer1 = BusinessControlComm.InitLabelViewerControl(this,layoutControl2,lcgsView,tabbedControlGroup1);</item>
        /// </list>
        /// </example>
        public static LabelViewer InitLabelViewerControl(System.Windows.Forms.Form form, LayoutControl layoutControl2, LayoutControlGroup lcgParent, TabbedControlGroup tabbedControlGroup1)
        {
            // Layout-control variant: the viewer is hosted by a LayoutControlItem inside a new
            // group that becomes a tab of tabbedControlGroup1. Returns null when label mode is
            // off.
            if (!GlobalObject.GoodsLabelMode) return null;


            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            // The new group and item are set up inside layoutControl2's BeginInit/EndInit pair.
            DevExpress.XtraLayout.LayoutControlGroup lcgLabelViewer = new DevExpress.XtraLayout.LayoutControlGroup();
            DevExpress.XtraLayout.LayoutControlItem lciLable = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(lcgLabelViewer)).BeginInit();
            LabelViewer viewer = new LabelViewer();
            // 
            // lcgLabelViewer
            // 
            lcgLabelViewer.CustomizationFormText = "lcgLabelViewer";
            lcgLabelViewer.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lciLable });
            lcgLabelViewer.Location = new System.Drawing.Point(0, 0);
            lcgLabelViewer.Name = "lcgLabelViewer";
            lcgLabelViewer.Size = new System.Drawing.Size(822, 231);
            lcgLabelViewer.Text = "标签信息";
            // 
            // lciLable
            // 
            lciLable.Control = viewer;
            lciLable.CustomizationFormText = "lciLabelViewer";
            lciLable.Location = new System.Drawing.Point(0, 0);
            lciLable.Name = "lciLabelViewer";
            lciLable.Size = new System.Drawing.Size(822, 231);
            lciLable.Text = "lciLabelViewer";
            lciLable.TextLocation = DevExpress.Utils.Locations.Left;
            lciLable.TextSize = new System.Drawing.Size(60, 14);
            // The item's own text is hidden, so only the group's tab caption shows.
            lciLable.TextVisible = false;
            // 
            // labelViewer1
            //  
            viewer.DataSource = null;
            viewer.Location = new System.Drawing.Point(81, 199);
            viewer.Name = "labelViewer1";
            viewer.Size = new System.Drawing.Size(746, 220);
            // The viewer is both added to layoutControl2's controls and assigned to the item;
            // after that, the layout governs its location and size.
            layoutControl2.Controls.Add(viewer);
            tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lcgLabelViewer});
            ((System.ComponentModel.ISupportInitialize)(lcgLabelViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            return viewer;
        }

        /// <summary>
        /// 初始化PmViewer控件
        /// </summary>
        /// <returns></returns>
        /// <example>
        /// <list type="bullet">
        /// <item>if(pmViewer1==null) pmViewer1 = BusinessControlComm.InitPmViewerControl(this);</item>
        /// </list>
        /// </example>
        public static PmViewer InitPmViewerControl(System.Windows.Forms.Form form)
        {
            // Always creates the pm tab, unlike the label variant. It needs xtraTabPage2 and
            // xtraTabControl2 on the form.
            XtraTabPage TabPage2 = (XtraTabPage)GenericCommon.FindControl("xtraTabPage2", form.Controls);
            XtraTabControl tabDetail = (XtraTabControl)GenericCommon.FindControl("xtraTabControl2", TabPage2.Controls);

            ((System.ComponentModel.ISupportInitialize)(tabDetail)).BeginInit();
            XtraTabPage xtp = new XtraTabPage();
            PmViewer viewer = new PmViewer();
            // 
            // xtraTabPagePmViewer
            // 
            xtp.Controls.Add(viewer);
            xtp.Name = "xtraTabPagePmViewer";
            xtp.Text = "配码明细";
            xtp.Size = new System.Drawing.Size(822, 231);
            xtp.Location = new System.Drawing.Point(0, 0);
            // 
            // pmViewer1
            // 
            viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            viewer.DataSource = null;
            viewer.Location = new System.Drawing.Point(0, 0);
            viewer.Name = "pmViewer1";
            viewer.Size = new System.Drawing.Size(746, 220);

            tabDetail.TabPages.Add(xtp);
            ((System.ComponentModel.ISupportInitialize)(tabDetail)).EndInit();
            // The page is hidden when pm mode is off, after initialisation ends, so the viewer
            // exists and is returned even when it is not shown.
            xtp.PageVisible = GlobalObject.PmMode;
            return viewer;
        }


        /// <summary>
        /// 初始化ChargesViewer控件
        /// </summary>
        /// <returns></returns>
        /// <example>
        /// <list type="bullet">
        /// <item>if(chargesViewer1==null) chargesViewer1 = BusinessControlComm.InitChargesViewerControl(this);</item>
        /// </list>
        /// </example>
        public static ChargesViewer InitChargesViewerControl(System.Windows.Forms.Form form)
        {
            // Charges tab with the same structure as the pm tab; it is never hidden.
            XtraTabPage TabPage2 = (XtraTabPage)GenericCommon.FindControl("xtraTabPage2", form.Controls);
            XtraTabControl tabDetail = (XtraTabControl)GenericCommon.FindControl("xtraTabControl2", TabPage2.Controls);

            ((System.ComponentModel.ISupportInitialize)(tabDetail)).BeginInit();
            XtraTabPage xtp = new XtraTabPage();
            ChargesViewer viewer = new ChargesViewer();
            // 
            // xtraTabPagechargesViewer
            // 
            xtp.Controls.Add(viewer);
            xtp.Name = "xtraTabPagechargesViewer";
            xtp.Text = "费用明细";
            xtp.Size = new System.Drawing.Size(822, 231);
            xtp.Location = new System.Drawing.Point(0, 0);
            // 
            // chargesViewer1
            // 
            viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            viewer.DataSource = null;
            viewer.Location = new System.Drawing.Point(0, 0);
            viewer.Name = "chargesViewer1";
            viewer.Size = new System.Drawing.Size(746, 220);

            tabDetail.TabPages.Add(xtp);
            ((System.ComponentModel.ISupportInitialize)(tabDetail)).EndInit();
            return viewer;
        }

        /// <summary>
        /// 执行Bill.post时设置标签明细标签
        /// </summary>
        /// <param name="dsMain"></param>
        /// <param name="labelViewer1"></param>
        public static void BillSetGoodsLabel(DataSet dsMain, LabelViewer labelViewer1)
        {
            // Any GoodsLabel table left from an earlier post is removed first, because adding a
            // second table of the same name to a DataSet throws.
            if (dsMain.Tables.Contains("GoodsLabel"))
            {
                dsMain.Tables.Remove("GoodsLabel");
            }
            // A table is added only when the viewer and its grid exist and the grid is bound;
            // otherwise dsMain ends up without a GoodsLabel table.
            if (labelViewer1 != null && labelViewer1.gridView1 != null && labelViewer1.gridView1.GridControl.DataSource != null)
                dsMain.Tables.Add(labelViewer1.GetLabelTable());

        }

        /// <summary>
        /// 执行Bill.post时设置配码明细标签
        /// </summary>
        /// <param name="dsMain"></param>
        /// <param name="pmViewer1"></param>
        public static void BillSetPmDetail(DataSet dsMain, PmViewer pmViewer1)
        {
            // Same remove-then-add pattern, for PmDetail.
            if (dsMain.Tables.Contains("PmDetail"))
            {
                dsMain.Tables.Remove("PmDetail");
            }
            if (pmViewer1 != null)
            {
                DataTable dt = pmViewer1.GetPmDetailTable();
                // The viewer is rebound to the very table that is then added to dsMain, so both
                // share one instance. A null table unbinds the viewer and adds nothing.
                pmViewer1.DataSource = dt;
                if (dt == null)
                    return;
                dsMain.Tables.Add(dt);
            }
        }


        /// <summary>
        /// 执行Bill.post时设置费用明细标签
        /// </summary>
        /// <param name="dsMain"></param>
        /// <param name="chargesViewer"></param>
        public static void BillSetChargeDetail(DataSet dsMain, ChargesViewer chargesViewer)
        {
            // ChargesDetail follows the same remove, rebind and add steps as PmDetail.
            if (dsMain.Tables.Contains("ChargesDetail"))
            {
                dsMain.Tables.Remove("ChargesDetail");
            }
            if (chargesViewer != null)
            {
                DataTable dt = chargesViewer.GetChargesDetailTable();
                chargesViewer.DataSource = dt;
                if (dt == null)
                    return;
                dsMain.Tables.Add(dt);
            }
        }

        /// <summary>
        /// 根据选项设置扫描控件
        /// </summary>
        /// <param name="barcodeScan1"></param>
        /// <param name="channelID"></param>
        /// <param name="ChannelOptionName"></param>
        public static void SetBarcodeScanByOption(BarcodeScan barcodeScan1, String channelID, String ChannelOptionName)
        {
            // Without isCustomer, the option is read as a warehouse option for the given ID.
            SetBarcodeScanByOption(barcodeScan1, channelID, ChannelOptionName, false);
        }

        public static void SetBarcodeScanByOption(BarcodeScan barcodeScan1, String channelID, String ChannelOptionName,bool isCustomer)
        {
            // OnlyLabelScan is reset on every call, so only option "2" leaves it on.
            barcodeScan1.OnlyLabelScan = false;
            string option = "";
            bool forceCheckLabelStatus = false;
            if (isCustomer)
            {
                // For a customer channel, the scan option defaults to "1" and the status-check
                // option to "0".
                option = BusinessCommon.GetChannelOption(ChannelOptionName, channelID, "1");
                //核验标签状态
                forceCheckLabelStatus = BusinessCommon.GetChannelOption(Option.Cust_ScanLabelMustCheckStatus.ToString(), channelID, "0") == "1";
            }
            else
            {
                option = BusinessCommon.GetWarehouseOption(ChannelOptionName, channelID, "1");
                //核验标签状态
                forceCheckLabelStatus = BusinessCommon.GetWarehouseOption(Option.Ware_ScanLabelMustCheckStatus.ToString(), channelID, "0") == "1";
            }
            

            // Option "1" removes label scanning. XOR toggles the Label bit, which is why it is
            // applied only when IsLableScanMode reports label mode.
            if (option == "1")
            {
                if (barcodeScan1.IsLableScanMode())
                {
                    barcodeScan1.ScanType = barcodeScan1.ScanType ^ BarcodeScan.ScanEnum.Label;
                    
                }
            }
            else
            {
                // Any other option adds label scanning with OR, which leaves it set if it already
                // was; option "2" also restricts scanning to labels. Example: option "0" adds
                // Label with OnlyLabelScan false.
                barcodeScan1.ScanType = barcodeScan1.ScanType | BarcodeScan.ScanEnum.Label;
                if (option == "2") {
                    barcodeScan1.OnlyLabelScan = true;
                }
            }
            // The status-check flag is applied whatever the scan option.
            barcodeScan1.ForceCheckLabelStatus = forceCheckLabelStatus;


       }

        public static void DeleteRowsFromGoodsDetail(System.Windows.Forms.KeyEventArgs e,DataTable dtGoodsDetail,DataTable dtSizeDetail,string goodsDetailIDField, LabelViewer labelViewer1)
        {
            // No accounting form: deleting a label adjusts only the goods and size detail.
            DeleteRowsFromGoodsDetail(e, dtGoodsDetail, dtSizeDetail, goodsDetailIDField, labelViewer1,null);
        }


        public static void DeleteRowsFromGoodsDetail(System.Windows.Forms.KeyEventArgs e, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, LabelViewer labelViewer1,FormAccounting formAccounting1)
        {
            // Acts only on the Delete key, and only when the label grid allows deleting rows;
            // labelViewer1 must not be null.
            if (e.KeyData == System.Windows.Forms.Keys.Delete && labelViewer1.gridView1.OptionsBehavior.AllowDeleteRows == DevExpress.Utils.DefaultBoolean.True)
            {

                // The default button is No (Button2), so pressing Enter keeps the row.
                if (XtraMessageBox.Show("是否删除当前行？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    DataRow gvFoucusDataRow = labelViewer1.gridView1.GetFocusedDataRow();
                    if (gvFoucusDataRow != null)
                    {
                        //goodsDetial 表对应一个Goods_No 选出的表格数据行可能不仅一行 会有使用者输入同样的货号记录但是不同的颜色
                        DataRow[] dataRows = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", gvFoucusDataRow["Goods_No"]));
                        int quantityByRow = ConvertService.ConvertToInt(gvFoucusDataRow["Quantity"]);   // 删除行在标签GV中的数量

                        // The accounting form is reduced by the label quantity before any size row
                        // changes.
                        if (formAccounting1 != null)
                            formAccounting1.DeleteGoodsByQuantity(ConvertService.ConvertToString(gvFoucusDataRow["Goods_No"]), quantityByRow);

                        for (int i = 0; i < dataRows.Length; i++)
                        {
                            // For each goods row, only its size rows with the label's ColorID and
                            // Long are adjusted.
                            DataRow[] sizeRow = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField, dataRows[i][goodsDetailIDField], gvFoucusDataRow["ColorID"], gvFoucusDataRow["Long"]));
                            foreach (DataRow sRow in sizeRow)
                            {
                                // Size rows whose Quantity is 0 or less are skipped.
                                if (ConvertService.ConvertToInt(sRow["Quantity"]) > 0)
                                {
                                    // The label row's FieldName gives the size column to change,
                                    // such as S3.
                                    string type = ConvertService.ConvertToString(gvFoucusDataRow["FieldName"]);
                                    if (quantityByRow > 0) // 库位数量+、-
                                    {
                                        // quantityByRow is replaced by the remainder after this
                                        // row. For example, a cell of 1 and a label quantity of 3
                                        // leave -2, so later matches take the add branch with -2;
                                        // a cell that covers the label leaves 0, and later matches
                                        // keep their quantity.
                                        quantityByRow = Math.Min(0, ConvertService.ConvertToInt(sRow[type]) - quantityByRow);
                                        // The size cell and the goods row are both reduced by the
                                        // label's full Quantity, not by the remainder computed
                                        // just before, and each is raised back to 0 if it goes
                                        // negative. Example: label 3, cell 5 and goods 10 give
                                        // cell 2, goods 7 and remainder 0.
                                        sRow[type] = ConvertService.ConvertToInt(sRow[type]) - ConvertService.ConvertToInt(gvFoucusDataRow["Quantity"]);
                                        dataRows[i]["Quantity"] = ConvertService.ConvertToInt(dataRows[i]["Quantity"]) - ConvertService.ConvertToInt(gvFoucusDataRow["Quantity"]);

                                        if (ConvertService.ConvertToInt(sRow[type]) < 0)
                                            sRow[type] = 0;

                                        if (ConvertService.ConvertToInt(dataRows[i]["Quantity"]) < 0)//防止数据出错归零
                                            dataRows[i]["Quantity"] = 0;
                                    }
                                    else
                                    {
                                        // Later matching rows add the remainder, which is 0 or
                                        // negative. This branch has no floor at zero, so a
                                        // remainder of -2 turns a cell of 1 into -1.
                                        sRow[type] = ConvertService.ConvertToInt(sRow[type]) + quantityByRow;
                                        dataRows[i]["Quantity"] = ConvertService.ConvertToInt(dataRows[i]["Quantity"]) + quantityByRow;
                                    }
                                }
                            }
                        }
                        // The label row is deleted last, after all its values have been read.
                        labelViewer1.gridView1.DeleteRow(labelViewer1.gridView1.FocusedRowHandle);
                    }
                }
            }
        }

        public static void DeleteRowsFromGoodsDetailByPmViewer(System.Windows.Forms.KeyEventArgs e, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, PmViewer pmViewer1, FormAccounting formAccounting1)
        {
            // Unlike the label variant, no confirmation is asked before the tables change.
            if (e.KeyData == System.Windows.Forms.Keys.Delete)
            {
                int maxSizeCount = CacheManager.MaxSizeCount;

                DataRow gvFoucusDataRow = pmViewer1.gridView1.GetFocusedDataRow();//选中的表格行

                int currentQuantity = 0;  //只是用来记录删除的货号和数量信息
                string goodsno = "";
                if (gvFoucusDataRow != null)
                {
                    // The total and goods number are kept for the accounting call at the end.
                    currentQuantity = ConvertService.ConvertToInt(gvFoucusDataRow["Total"]);
                    goodsno = ConvertService.ConvertToString(gvFoucusDataRow["Goods_No"]);
                    //goodsDetial 表对应一个Goods_No 选出的表格数据行可能不仅一行 会有使用者输入同样的货号记录但是不同的颜色
                    DataRow[] dataRows = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", goodsno));

                    for (int i = 0; i < dataRows.Length; i++)
                    {
                        DataRow[] sizeRow = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField, dataRows[i][goodsDetailIDField], gvFoucusDataRow["ColorID"], gvFoucusDataRow["Long"]));
                        foreach (DataRow sRow in sizeRow)
                        {
                            // Only size rows with a positive Quantity are reduced.
                            if (ConvertService.ConvertToInt(sRow["Quantity"]) > 0)
                            {
                                for (int j = 1; j <= maxSizeCount; j++)
                                {
                                    string fieldName = "S" + j.ToString();
                                    // Each size drops by the pm row's size count times CartonQt.
                                    // For example, S2 of 2 with CartonQt 3 removes 6, and a cell
                                    // below 6 becomes 0.
                                    int qty = ConvertService.ConvertToInt(gvFoucusDataRow[fieldName]) * ConvertService.ConvertToInt(gvFoucusDataRow["CartonQt"]);

                                    sRow[fieldName] = ConvertService.ConvertToInt(sRow[fieldName]) - qty;
                                    if (ConvertService.ConvertToInt(sRow[fieldName]) < 0)
                                        sRow[fieldName] = 0;

                                }
                            }
                        }
                        // The goods row's Quantity is then recomputed as the sum of Quantity over
                        // all its size rows, not reduced by subtraction.
                        dataRows[i]["Quantity"] = dtSizeDetail.Compute("SUM(Quantity)", string.Format("{0}='{1}'", goodsDetailIDField, dataRows[i][goodsDetailIDField]));
                    }
                }
                // Runs even when no pm row was focused, passing an empty goods number and 0;
                // formAccounting1 must not be null.
                formAccounting1.DeleteGoodsByQuantity(goodsno, currentQuantity);
            }
        }

        /// <summary>
        /// Same adjustment as the overload above, without the accounting call.
        /// </summary>
        public static void DeleteRowsFromGoodsDetailByPmViewer(System.Windows.Forms.KeyEventArgs e, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, PmViewer pmViewer1)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Delete)
            {
                int maxSizeCount = CacheManager.MaxSizeCount;

                DataRow gvFoucusDataRow = pmViewer1.gridView1.GetFocusedDataRow();//选中的表格行

                if (gvFoucusDataRow != null)
                {
                    //goodsDetial 表对应一个Goods_No 选出的表格数据行可能不仅一行 会有使用者输入同样的货号记录但是不同的颜色
                    DataRow[] dataRows = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", gvFoucusDataRow["Goods_No"]));

                    for (int i = 0; i < dataRows.Length; i++)
                    {
                        DataRow[] sizeRow = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField, dataRows[i][goodsDetailIDField], gvFoucusDataRow["ColorID"], gvFoucusDataRow["Long"]));
                        foreach (DataRow sRow in sizeRow)
                        {
                            // Here any non-zero Quantity qualifies, so size rows with a negative
                            // Quantity are adjusted too, unlike in the overload above.
                            if (ConvertService.ConvertToInt(sRow["Quantity"]) != 0)
                            {
                                for (int j = 1; j <= maxSizeCount; j++)
                                {
                                    string fieldName = "S" + j.ToString();
                                    int qty = ConvertService.ConvertToInt(gvFoucusDataRow[fieldName]) * ConvertService.ConvertToInt(gvFoucusDataRow["CartonQt"]);

                                    sRow[fieldName] = ConvertService.ConvertToInt(sRow[fieldName]) - qty;
                                    if (ConvertService.ConvertToInt(sRow[fieldName]) < 0)
                                        sRow[fieldName] = 0;

                                }
                            }
                        }
                        dataRows[i]["Quantity"] = dtSizeDetail.Compute("SUM(Quantity)", string.Format("{0}='{1}'", goodsDetailIDField, dataRows[i][goodsDetailIDField]));
                    }
                }
            }
        }
        

        /// <summary>
        /// 删除箱单中的确定删除时调用
        /// </summary>
        /// <param name="e"></param>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="boxViewer"></param>
        /// <param name="isEdit"></param>
        /// <param name="maxSizeCount"></param>
        public static void DeleteBoxDetailAndGoodsDetail(System.Windows.Forms.KeyEventArgs e, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, BoxViewer boxViewer, Boolean isEdit, int maxSizeCount)
        {
            // Box deletion without an accounting form.
            DeleteBoxDetailAndGoodsDetail(e, dtGoodsDetail, dtSizeDetail, goodsDetailIDField, boxViewer, isEdit, maxSizeCount, null);
        }

        public static void DeleteBoxDetailAndGoodsDetail(System.Windows.Forms.KeyEventArgs e, DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, BoxViewer boxViewer, Boolean isEdit, int maxSizeCount, FormAccounting formAccounting1)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Delete)
            {
                //此事件的触发无法通过权限控制
                if (!isEdit)
                    return;
                // With no box rows there is nothing to delete.
                if (!(boxViewer.gvMain.RowCount > 0))
                    return;
                // The default button is No.
                if (XtraMessageBox.Show("是否删除当前行？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    DataRow gvFoucusDataRow = boxViewer.gvMain.GetFocusedDataRow();
                    if (gvFoucusDataRow != null)
                    {
                        // Walks the detail rows from the last handle down, so deleting one does
                        // not shift handles still to visit. Every row currently in gvDetail is
                        // removed.
                        for (int rows = boxViewer.gvDetail.RowCount - 1; rows >= 0; rows--)
                        {
                            DataRowView gvDetailRow = (DataRowView)boxViewer.gvDetail.GetRow(rows);
                            //goodsDetial 表对应一个Goods_No 选出的表格数据行可能不仅一行 会有使用者输入同样的货号记录但是不同的颜色
                            DataRow[] dataRows = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", gvDetailRow["Goods_No"]));
                            for (int i = 0; i < dataRows.Length; i++)
                            {
                                DataRow[] sizeRow = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField, dataRows[i][goodsDetailIDField], gvDetailRow["ColorID"], gvDetailRow["Long"]));
                                // detailQTY totals the box's positive size counts and is added to
                                // once for each matching size row. The size cells are reduced with
                                // no floor at zero.
                                int detailQTY = 0;
                                foreach (DataRow sRow in sizeRow)
                                {
                                    for (int j = 1; j <= maxSizeCount; j++)
                                    {
                                        if (ConvertService.ConvertToInt(gvDetailRow["s" + j.ToString()]) > 0)
                                        {
                                            detailQTY += ConvertService.ConvertToInt(gvDetailRow["s" + j.ToString()]);
                                            sRow["s" + j.ToString()] = ConvertService.ConvertToInt(sRow["s" + j.ToString()]) - ConvertService.ConvertToInt(gvDetailRow["s" + j.ToString()]);
                                        }
                                    }
                                }
                                // The goods row's Quantity drops by the same total; for example,
                                // box sizes of 2 and 3 lower it by 5.
                                dataRows[i]["Quantity"] = ConvertService.ConvertToInt(dataRows[i]["Quantity"]) - detailQTY;
                                // Accounting is reduced for each goods row processed, by that
                                // row's detailQTY.
                                if (formAccounting1 != null)
                                    formAccounting1.DeleteGoodsByQuantity(ConvertService.ConvertToString(gvDetailRow["Goods_No"]), detailQTY);
                            }
                            boxViewer.gvDetail.DeleteRow(rows);
                        }
                        // The focused box row is deleted after all its detail rows.
                        boxViewer.gvMain.DeleteRow(boxViewer.gvMain.FocusedRowHandle);
                    }

                    // The focus-changed handler is called directly with null arguments to refresh
                    // the views, even when no box row was focused.
                    boxViewer.gvMain_FocusedRowChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Loads the editor's list on a BackgroundWorker; bw_DoWork fetches the data and
        /// bw_RunWorkerCompleted binds it to the editor.
        /// </summary>
        public static void InitDictMutiSelectControlByBackground(ButtonEditCheckedMultiSelect crl, string type, string caption)
        {
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();

            worker.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            // Control, type and caption travel as one object array and come back in the result in
            // the same order.
            worker.RunWorkerAsync(new object[]{crl, type, caption});
        }

        private static void bw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DataTable dt = null;
            object[] data = (object[])e.Argument;
            string type = ConvertService.ConvertToString(data[1]);
            // The type decides the source. Supply_No reads supplier number and name, Category2
            // reads DictCategoryTwo, and Brand reads the user's permitted brands. Any other type
            // reads the table named Dict plus the type.
            switch (type)
            {
                case "Supply_No":
                    dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Supply", "Supply_No,Supply_Na", "", "");
                    break;

                case "Category2":
                    dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("DictCategoryTwo", "Category", "", "");
                    break;
                case "Brand":
                    dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("RightBrand", "Brand", "UserNo", Torvoza.Common.GlobalObject.UserID);//获取权限品牌信息
                    // If the user's brand rights contain the row "全部", the whole brand dictionary
                    // is loaded instead of the permitted list.
                    DataRow dr = GenericCommon.GetDataRowByDataTableSelect(dt, "Brand='全部'");
                    if (dr != null)
                    {
                        dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Dict" + type, type, "", "");
                    }
                    break;
                default:
                    dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Dict" + type, type, "", "");
                    break;
            }
            // For Category2 the blank row is keyed on Category, the column that table returns;
            // other types use their own name.
            if (type.Equals("Category2"))
                dt = AddEmptyData(dt, "Category");
            else
            dt = AddEmptyData(dt, type);
            // The loaded table is appended as the fourth element for the completion handler.
            e.Result = new object[] { data[0], data[1], data[2], dt };
        }

        /// <summary>
        /// 数据表中增加一行空数据
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="type"></param>
        private static DataTable AddEmptyData(DataTable dt, string type)
        {
            // Looks for a blank or null value in the key column; when one exists, the table is
            // returned unchanged.
            DataRow[] rows = dt.Select(string.Format("{0} = '' OR {0} IS NULL", type));
            if (rows.Length == 0)
            {
                // The new row's values are assigned by position, so the placeholder goes into the
                // first column, which is the key column for every table loaded in bw_DoWork.
                dt.Rows.Add(new String[] { " [空] " });

                //排序，空白值在第一行
                DataView dv = new DataView(dt);
                dv.Sort = type;
                // ToTable returns a new sorted table, so callers must use the returned value, as
                // bw_DoWork does.
                dt = dv.ToTable();
            }

            return dt;
        }

        private static void bw_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // If bw_DoWork threw, reading e.Result rethrows that error here.
            Dictionary<string, string> fieldCaptionDict = new Dictionary<string, string>();
            object[] data = (object[])e.Result;

            ButtonEditCheckedMultiSelect crl = (ButtonEditCheckedMultiSelect)data[0];
            string type = ConvertService.ConvertToString(data[1]);
            string caption = ConvertService.ConvertToString(data[2]);
            DataTable dt = (DataTable)data[3];

            // Extra captions name the supplier-name column for suppliers and the Category column
            // for second-level categories.
            switch (type)
            {
                case "Supply_No":
                    fieldCaptionDict["Supply_Na"] = "供应商名称";
                    break;
                case "Category2":
                    fieldCaptionDict["Category"] = "二级类别";
                    break;
            }

            // The key column takes the caller's caption, overwriting any entry already set for the
            // same key.
            fieldCaptionDict[type] = caption;

            crl.SelectProperties.DataSourceCaptions = fieldCaptionDict;
            crl.SelectProperties.DataSource = dt;
        }

        /// <summary>
        /// 删除货品明细并同步删除数量明细
        /// </summary>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="goodsDetailID"></param>
        /// <param name="gvGoodsDetail"></param>
        /// <param name="gvSizeDetail"></param>
        /// <param name="labelViewer1"></param>
        public static void BillDeteteGoodsDetail(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailID, DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail, DevExpress.XtraGrid.Views.Grid.GridView gvSizeDetail, LabelViewer labelViewer1)
        {
            // Selected goods rows are processed from last to first.
            int[] rowSelecteds = gvGoodsDetail.GetSelectedRows();
            for (int i = rowSelecteds.Length - 1; i >= 0; i--)
            {
                int r = rowSelecteds[i];
                DataRow row = gvGoodsDetail.GetDataRow(r);

                // The label viewer is updated from the goods row, with true as the final argument,
                // while the row's size rows are still present.
                if (labelViewer1 != null) labelViewer1.AddRowsFromGoodsDetail(row, dtGoodsDetail, dtSizeDetail, goodsDetailID, true);

                // Size rows linked by the detail ID are marked Deleted; rows added since the last
                // AcceptChanges are removed outright. The goods rows themselves are left for the
                // caller.
                DataRow[] drs = dtSizeDetail.Select(string.Format("{0} = '{1}'", goodsDetailID, row[goodsDetailID]));
                foreach (DataRow dr in drs)
                    dr.Delete();
            }
        }


        /// <summary>
        /// 删除核算明细
        /// </summary>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="gvGoodsDetail"></param>
        public static void BillDeleteAccountingDetail(FormAccounting formAccounting1, DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail)
        {
            // Removes accounting entries by each selected row's trimmed goods number, last
            // selected first; the grid rows are not touched.
            int[] rowSelecteds = gvGoodsDetail.GetSelectedRows();
            for (int i = rowSelecteds.Length - 1; i >= 0; i--)
            {
                int r = rowSelecteds[i];
                DataRow row = gvGoodsDetail.GetDataRow(r);

                String sGoodsID = ConvertService.ConvertToString(row["Goods_No"]).Trim();
                formAccounting1.DeleteGoods(sGoodsID);
            }
        }

        public static bool OpenMultiplePostOperatForm(String moduleID, String billID, out String errorMsg)
        {
            // errorMsg is set only when the user lacks permission; a cancelled dialog returns
            // false with an empty message.
            errorMsg = "";
            //多级审核
            DataTable updateErrTable = new DataTable();
            updateErrTable.Columns.Add("BillID", typeof(String));//出错单号
            updateErrTable.Columns.Add("ErrorMsg", typeof(String));//出错原因
            // Flow option "0" means multi-level posting is off, and the method returns true
            // without any dialog.
            String flowOption = GetFlowOption(moduleID);
            if (flowOption != "0")
            {
                MultiplePostOperatForm frm = new MultiplePostOperatForm();
                frm.UserNo = Torvoza.Common.GlobalObject.UserID;
                frm.ModuleID = moduleID;
                frm.BillID = billID;
                // Option "3" is sequential: only the user named as the next step may post. Options
                // "1" and "2" accept any user still listed as not having processed the bill. Other
                // non-zero values skip both checks and go straight to the dialog.
                if (flowOption == "3")
                {
                    //顺序审核时判断本人是否可以审核
                    string nextFlowUserNo = Torvoza.Fgs.Agent.MultiplePost.GetNextFlowUserNo(billID, moduleID);
                    if (Torvoza.Common.GlobalObject.UserID.Trim() != nextFlowUserNo.Trim())
                    {
                        errorMsg = "您没有权限审核该单，请检查多级审核流程设定！";
                        return false;
                    }
                }
                else if (flowOption == "1" || flowOption == "2")
                {
                    List<String> list = Torvoza.Fgs.Agent.MultiplePost.GetAllPostUserNotProcessed(billID, moduleID);
                    if (!list.Contains(Torvoza.Common.GlobalObject.UserID.Trim()))
                    {
                        errorMsg = "您没有权限审核该单，请检查多级审核流程设定！";
                        return false;
                    }
               
                }
                 // Posting continues only if the dialog closes with OK.
                 if (frm.ShowDialog() != DialogResult.OK)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// 获取系统是否使用多级审核
        /// </summary>
        /// <param name="moduleid"></param>
        /// <returns></returns>
        public static string GetFlowOption(string moduleid)
        {
            // Reads PostFlowModeID from the module's PostFlowSet row. A missing row or blank value
            // yields "0", and a value such as " 3 " comes back trimmed as "3".
            string optionValue = "0";//option==0 不启用多级审核
            Object option = Torvoza.Fgs.Agent.Generic.GetScaleData("PostFlowSet", "ModuleID", moduleid, "PostFlowModeID");
            if (option != null)
            {
                optionValue = ConvertService.ConvertToString(option).Trim();
            }
            return optionValue == string.Empty ? "0" : optionValue.Trim();
           
        }
        /// <summary>
        /// 核验单据明细和应收款是否一致
        /// </summary>
        /// <param name="dsBillData">所有相关数据集合</param>
        /// <param name="goodsDetailTableName">单据明细表名称</param>
        /// <param name="IsPost">是否审核提示</param>
        /// <param name="isBatch">是否批处理</param>
        /// <param name="customerID">主供应商</param>
        /// <param name="priceField">主供应商货价字段名称</param>
        /// <param name="customerID2">次供应商</param>
        /// <param name="priceField2">次供应商货价字段名称</param>
        /// <returns></returns>
        public static bool CheckAccountingPrice(DataSet dsBillData, String goodsDetailTableName, Boolean IsPost, Boolean isBatch, String customerID, String priceField, String customerID2 = "", String priceField2 = "")
        {
            // Compares the bill's goods detail with the accounting lists for one or two customers:
            // first the totals, then each goods row's quantity and price. Any mismatch means
            // refusal on post, or a question on save.
            bool isDifferentWithAccounting = false; //单据明细是否和应收款明细不一致
            DataRow[] aRows2 = null;
            DataTable dt1 = dsBillData.Tables[goodsDetailTableName];
            DataRow[] aRows1 = GenericCommon.GetDataRowArrayByDataTableSelect(dsBillData.Tables["Accounting"], string.Format("RegistrationID = '{0}' ", customerID));
            // The second customer is checked only when both customerID2 and priceField2 are
            // non-blank.
            if (!string.IsNullOrWhiteSpace(customerID2) && !string.IsNullOrWhiteSpace(priceField2))
            {
                   aRows2 = GenericCommon.GetDataRowArrayByDataTableSelect(dsBillData.Tables["Accounting"], string.Format("RegistrationID = '{0}' ", customerID2));
            }       
            // The bill total over the goods detail, which each customer's list total must equal.
            // Example: a bill of 10 with primary lists of 6 and 3 gives 9, so the bill differs.
            int qty1 = ConvertService.ConvertToInt(dt1.Compute("Sum(Quantity)", ""));//单据明细数量

            //检验供应商数量
            if (aRows1 != null)
            {
               
                int qty2 = 0;
                foreach (DataRow row in aRows1)
                {
                    qty2 += ConvertService.ConvertToInt(dsBillData.Tables["AccountingList"].Compute("Sum(Quantity)", string.Format("AccountingID = '{0}'", row["AccountingID"])));
                }
                if (qty1 != qty2)
                {
                    isDifferentWithAccounting = true;
                }
            }
            // The second customer's total is compared only if the first one matched.
            if (!isDifferentWithAccounting && aRows2 != null)
            {
                int qty2 = 0;
                foreach (DataRow row in aRows2)
                {
                    qty2 += ConvertService.ConvertToInt(dsBillData.Tables["AccountingList"].Compute("Sum(Quantity)", string.Format("AccountingID = '{0}'", row["AccountingID"])));
                }
                if (qty1 != qty2)
                {
                    isDifferentWithAccounting = true;
                }

            }
            if (!isDifferentWithAccounting)
            {
                foreach (DataRow dr1 in dt1.Rows)
                {
                    // Deleted and detached rows are skipped, because reading a deleted row's
                    // values throws.
                    if (dr1.RowState == DataRowState.Deleted || dr1.RowState == DataRowState.Detached)
                    {
                        continue;
                    }

                    string goodsNo = ConvertService.ConvertToString(dr1["Goods_No"]);
                    //检验核销供应商
                    if (aRows1 != null)
                    {
                        int qty2 = 0;
                        foreach (DataRow row in aRows1)
                        {
                            // For this goods number, each list row must carry the goods row's full
                            // Quantity and its price, and the list quantities across the
                            // customer's accounting rows must add up to that Quantity. Example:
                            // goods quantity 4 at price 10, with list rows 2 and 2 at 10, differs
                            // because each list row must equal 4.
                            qty2 += ConvertService.ConvertToInt(dsBillData.Tables["AccountingList"].Compute("Sum(Quantity)", string.Format("AccountingID = '{0}' AND Goods_No = '{1}'", row["AccountingID"], goodsNo)));
                            DataRow[] aListRows = GenericCommon.GetDataRowArrayByDataTableSelect(dsBillData.Tables["AccountingList"], string.Format("AccountingID = '{0}' AND Goods_No = '{1}'", row["AccountingID"], goodsNo));
                            foreach (DataRow aListRow in aListRows)
                            {
                                if (aListRow != null)
                                {
                                    if (ConvertService.ConvertToInt(aListRow["Quantity"]) != ConvertService.ConvertToInt(dr1["Quantity"]))
                                    {
                                        isDifferentWithAccounting = true;
                                        // break leaves only the list-row loop; the remaining
                                        // accounting rows are still summed before the outer loop
                                        // stops.
                                        break;
                                    }
                                    if (ConvertService.ConvertToDecimal(aListRow["Price"]) != ConvertService.ConvertToDecimal(dr1[priceField]))
                                    {
                                        isDifferentWithAccounting = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    isDifferentWithAccounting = true;
                                    break;
                                }
                            }
                        }
                        if (ConvertService.ConvertToInt(dr1["Quantity"]) != qty2)
                        {
                            isDifferentWithAccounting = true;
                        }
                        if (isDifferentWithAccounting)
                        {
                            break;
                        }
                    }
                    // The second customer follows the same rules, using priceField2.
                    if (aRows2 != null)
                    {
                        int qty2 = 0;
                        foreach (DataRow row in aRows2)
                        {
                            qty2 += ConvertService.ConvertToInt(dsBillData.Tables["AccountingList"].Compute("Sum(Quantity)", string.Format("AccountingID = '{0}' AND Goods_No = '{1}'", row["AccountingID"], goodsNo)));
                            DataRow[] aListRows = GenericCommon.GetDataRowArrayByDataTableSelect(dsBillData.Tables["AccountingList"], string.Format("AccountingID = '{0}' AND Goods_No = '{1}'", row["AccountingID"], goodsNo));
                            foreach (DataRow aListRow in aListRows)
                            {
                                if (aListRow != null)
                                {
                                    if (ConvertService.ConvertToInt(aListRow["Quantity"]) != ConvertService.ConvertToInt(dr1["Quantity"]))
                                    {
                                        isDifferentWithAccounting = true;
                                        break;
                                    }
                                    if (ConvertService.ConvertToDecimal(aListRow["Price"]) != ConvertService.ConvertToDecimal(dr1[priceField2]))
                                    {
                                        isDifferentWithAccounting = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    isDifferentWithAccounting = true;
                                    break;
                                }
                            } 
                        }
                        if (ConvertService.ConvertToInt(dr1["Quantity"]) != qty2)
                        {
                            isDifferentWithAccounting = true;
                        }
                        if (isDifferentWithAccounting)
                        {
                            break;
                        }
                    }
                }
            }
            if (isDifferentWithAccounting)
            {
                // On post, a difference always refuses, with a message only when interactive. On
                // save the user is asked, even in batch, and No refuses.
                if (IsPost)
                {
                    if (!isBatch)
                    {
                        BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "单据明细和应收款明细不一致，请重新做单！"), "");
                    }
                    return false;
                }
                else if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "单据明细和应收款明细不一致，是否继续？"),
                                      LanguageManager.GetLanguage("", "", "提示信息"),
                                      MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 根据ViewState设置PmViewer控件的编辑状态
        /// </summary>
        /// <param name="pmViewer"></param>
        /// <param name="viewState"></param>
        public static void SetPmGridViewControlEditStatus(PmViewer pmViewer, Torvoza.Controls.FormBill.EditStatus editStatus)
        {
            // Nothing changes when pm mode is off. Otherwise VIEW makes the pm grid read-only, and
            // any other status makes it editable and refreshes it.
            if (!Torvoza.Common.GlobalObject.PmMode)
                return;
            bool isEdit = editStatus != Torvoza.Controls.FormBill.EditStatus.VIEW;
            if (pmViewer != null)
            {
                pmViewer.gridView1.OptionsBehavior.Editable = isEdit;
                if (isEdit)
                    pmViewer.RefreshViewer();
            }
           
        }


        /// <summary>
        /// 根据ViewState设置ChargeGridView控件的编辑状态
        /// </summary>
        /// <param name="chargesViewer"></param>
        /// <param name="viewState"></param>
        public static void SetChargeGridViewControlEditStatus(ChargesViewer chargesViewer, Torvoza.Controls.FormBill.EditStatus editStatus)
        {
            // The charges grid follows the edit status with no pm-mode check.
            bool isEdit = editStatus != Torvoza.Controls.FormBill.EditStatus.VIEW;
            if (chargesViewer != null)
            {
                chargesViewer.gridView1.OptionsBehavior.Editable = isEdit;
                if (isEdit)
                    chargesViewer.RefreshViewer();
            }

        }

        /// <summary>
        /// 当新建、修改保存成功、取消后，PmViewer重置
        /// </summary>
        /// <param name="pmViewer"></param>
        public static void ResetPmViewer(PmViewer pmViewer)
        {
            // Reset runs only in pm mode and only when a viewer is present.
            if(Torvoza.Common.GlobalObject.PmMode && pmViewer != null)
                pmViewer.Reset();
        }

        /// <summary>
        /// 当新建、修改保存成功、取消后，ChargeViewer重置
        /// </summary>
        /// <param name="chargesViewer"></param>
        public static void ResetChargeViewer(ChargesViewer chargesViewer)
        {
            if (chargesViewer != null)
                chargesViewer.Reset();
        }

        /// <summary>
        /// 清空配码数据
        /// </summary>
        /// <param name="pmViewer"></param>
        public static void ClearPmData(PmViewer pmViewer)
        {
            // In pm mode, OnGetPmData is called before the viewer is cleared.
            if(Torvoza.Common.GlobalObject.PmMode && pmViewer!=null)
            {
                pmViewer.OnGetPmData();
                pmViewer.Clear();
            }
                
        }

        public static void ClearPmDataByScan(PmViewer pmViewer)
        {
            if (Torvoza.Common.GlobalObject.PmMode && pmViewer != null)
            {
                // The warning appears only when pm rows existed; the viewer is cleared either way.
                if (pmViewer.IsHavePmRow())
                {
                    BusinessCommon.ShowMessage("扫入了散码，配码明细已被清空", "", MessageBoxIcon.Exclamation  );
                }
                pmViewer.Clear();
            } 
        }

        /// <summary>
        /// 当货号改变时，如果配码控件中存在数据则需要判断是否清空，不存在数据则进行查询操作
        /// </summary>
        public static void ClearPmDataWhenGoodsModify(string oldGoodsNo, string newGoodsNo,PmViewer pmViewer)
        {
            if (Torvoza.Common.GlobalObject.PmMode && pmViewer != null)
            {
                //避免无谓清除配码明细数据
                if (oldGoodsNo.Trim().ToUpper() != newGoodsNo.Trim().ToUpper())
                {
                    // Goods numbers are compared trimmed and case-insensitively, so "ab01 "
                    // against "AB01" clears nothing. A real change warns if pm rows exist and then
                    // clears the viewer.
                    PmViewerClearTips(pmViewer);
                    pmViewer.Clear();
                }
            }
        }

        /// <summary>
        /// 当货号改变时，如果配码控件中存在数据则需要判断是否清空，不存在数据则进行查询操作
        /// </summary>
        public static Boolean IsClearPmDataWhenGoodsModify(string oldGoodsNo, string newGoodsNo, PmViewer pmViewer)
        {
            if (Torvoza.Common.GlobalObject.PmMode && pmViewer != null)
            {
                // With pm rows the user decides: Yes clears and returns true, No keeps them and
                // returns false so the caller can undo the change. Without pm rows the viewer is
                // cleared and true is returned. With pm mode off or no viewer, the result is true.
                if (pmViewer.IsHavePmRow())
                {
                    if (XtraMessageBox.Show("单据已录入配码，此操作将会清空配码明细，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        pmViewer.Clear();
                    else
                        return false;
                }
                else
                {
                     pmViewer.Clear();
                }
            }
            return true;
        }

        /// <summary>
        /// 当货号改变时，如果配码控件中存在数据则需要判断是否清空，不存在数据则进行查询操作
        /// </summary>
        public static Boolean IsClearPmDataByScan(PmViewer pmViewer)
        {
            if (Torvoza.Common.GlobalObject.PmMode && pmViewer != null)
            {
                // Same question-and-clear rule as IsClearPmDataWhenGoodsModify, applied to
                // scanning.
                if (pmViewer.IsHavePmRow())
                {
                    if (XtraMessageBox.Show("单据已录入配码，此操作将会清空配码明细，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        pmViewer.Clear();
                    else
                        return false;
                }
                else
                {
                    pmViewer.Clear();
                }
            }
            return true;
        }

        /// <summary>
        /// 当数量改变时，判断是否清空配码数据
        /// </summary>
        /// <param name="pmViewer"></param>
        /// <param name="dataRow">goodsdetail中的当前行记录</param>
        public static Boolean ClearPmDataWhenQuantityModify( DataTable dtOld, DataTable dtNew, PmViewer pmViewer)
        {
            return false;
        }
        private static void ClearPmDataWhenQuantityModifySubfunction(DataTable dtOld, DataTable dtNew, PmViewer pmViewer)
        {
        }

        /// <summary>
        /// 当删除行或者删除货品时，配码数据同时清空
        /// </summary>
        /// <param name="pmViewer"></param>
        /// <param name="dataRow"></param>
        public static void ClearPmDataWhenGoodsDelete(string oldGoodsNo, string newGoodsNo, PmViewer pmViewer)
        {
            if (Torvoza.Common.GlobalObject.PmMode && pmViewer != null)
            {
                // Warns only when pm rows existed, then always clears.
                PmViewerClearTips(pmViewer);
                pmViewer.Clear();
            }
        }


        static void PmViewerClearTips(PmViewer pmViewer)
        {
            // Only shows the warning; clearing is left to the caller.
            if (pmViewer.IsHavePmRow())
            {
                BusinessCommon.ShowMessage("此操作修改了货品明细，配码明细已被清空", "", MessageBoxIcon.Exclamation);            
            }
        }

        /// <param name="pmViewer"></param>
        /// <returns></returns>
        public static Boolean CheckBillInputNotByPmMode(DataTable dtGoodsDetail, PmViewer pmViewer)
        {
            if (!Torvoza.Common.GlobalObject.PmMode) return true;  //等于false说明整体业务没有配码录入
            if (pmViewer == null) return true; //为空说明该模块没有配码录入功能
            if (Torvoza.Common.GenericCommon.IsHasRow(pmViewer.GetPmDetailTable())) return false;  //等于True说明当前单据输入配码
            if (dtGoodsDetail == null) return false;
            // Deleted rows are skipped because their values cannot be read. The first row with a
            // non-blank goods number shows the message and returns true; a table with none returns
            // false.
            foreach (DataRow row in dtGoodsDetail.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                string goodsno = ConvertService.ConvertToString(row["Goods_No"]);
                if (!string.IsNullOrWhiteSpace(goodsno))
                {
                    BusinessCommon.ShowMessage("单据已录入散码，无法继续录入配码", "");
                    return true;  //说明货品明细中已经录入货品 导致配码录入输入无法继续
                }
            }
            return false;
        }


        public static Boolean ValidateInputModeWhenBillWarehouseIDModify(string oldWarehouseNo, string newWarehouseNo, PmViewer pmViewer1)
        {
            //验证录入模式转变是否正确
            if (!Torvoza.Common.GlobalObject.PmMode) return true;
            int oldMode = 1, newMode = 1;
            // An unchanged warehouse number, compared exactly without trimming, keeps the current
            // mode and returns true.
            if (oldWarehouseNo != newWarehouseNo)
            {
                // Both warehouses' pm mode is read from the cache, defaulting to 1 when unset.
                oldMode = ConvertService.ConvertToInt(CacheManager.GetWarehouseOption(Torvoza.Common.Option.Ware_PmMode.ToString(), oldWarehouseNo, "1"));
                newMode = ConvertService.ConvertToInt(CacheManager.GetWarehouseOption(Torvoza.Common.Option.Ware_PmMode.ToString(), newWarehouseNo, "1"));

                // Only a move from mode 2 or 3 to mode 1 touches pm data. Example: old 2 and new 1
                // with pm rows asks; Yes clears and returns true, No returns false. Without pm
                // rows the data is cleared silently. pmViewer1 must not be null on this path.
                if (oldMode == 2 || oldMode == 3)
                {
                    if (newMode == 1)
                    {
                        if (pmViewer1.IsHavePmRow())
                        {
                            if (XtraMessageBox.Show("仓库[" + newWarehouseNo.Trim() + "]不支持配码录入方式，将会清空配码明细；\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                ClearPmData(pmViewer1);
                                return true;
                            }
                            else
                                return false;
                        }
                        else
                            ClearPmData(pmViewer1);
                    }
                }
            }
            return true;
        }



        /// <summary>
        /// 根据选项设置gridView和pmViewer的编辑状态
        /// </summary>
        /// <param name="pmViewer1"></param>
        /// <param name="warehoudeNo"></param>
        public static int GetPmModeAndSetGridViewEditStatus(Torvoza.Controls.DevGridView gridView, PmViewer pmViewer1, String warehouseNo)
        {
            //需要设置污染码对象货号，尺码，配色三个为不可编辑状态，只支持右键货品
            int mode = ConvertService.ConvertToInt(CacheManager.GetWarehouseOption(Torvoza.Common.Option.Ware_PmMode.ToString(), warehouseNo, "1"));
            // Mode 2 locks the goods-number column and row adding and deleting on the bill grid;
            // any other mode leaves them open. The column is touched only when the grid has
            // columns, and Goods_No must then exist.
            if (gridView.Columns.Count != 0)
            {
                gridView.Columns["Goods_No"].OptionsColumn.AllowEdit = (mode == 2) ? false : true;
            }
            gridView.AllowAddRow = (mode == 2) ? false : true;
            gridView.AllowDeleteRow = (mode == 2) ? false : true;

            // Adding and deleting pm rows is allowed when the mode is not 1 or no warehouse is
            // given. For example, mode 1 with warehouse W01 disables it, while mode 1 with a blank
            // warehouse enables it.
            if (pmViewer1 != null)
                pmViewer1.gridView1.AllowAddRow = pmViewer1.gridView1.AllowDeleteRow = ((mode != 1 || String.IsNullOrWhiteSpace(warehouseNo))) ? true : false;

            // The mode is returned so the caller can branch on it.
            return mode;
        }

        public static void GetPmDetailByBoxScan(PmViewer pmViewer1, DataSet dsScanBox)
        {
            // Does nothing outside pm mode, without a viewer or scan data, or when the Boxes or
            // BoxDetail table is missing.
            if (!Torvoza.Common.GlobalObject.PmMode) return;
            if (pmViewer1 == null || dsScanBox == null) return;
            if (!dsScanBox.Tables.Contains("Boxes") || !dsScanBox.Tables.Contains("BoxDetail")) return;

            DataTable dtBoxes = dsScanBox.Tables["Boxes"];//箱表
            DataTable dtBoxDetail = dsScanBox.Tables["BoxDetail"]; //箱-货品表
            if (Torvoza.Common.GenericCommon.IsHasRow(dtBoxes) && Torvoza.Common.GenericCommon.IsHasRow(dtBoxDetail))
            {
                // Only the first box and the first box detail row are used; a box without a type
                // adds nothing.
                String boxType = ConvertService.ConvertToString(dtBoxes.Rows[0]["BoxType"]);
                if (string.IsNullOrWhiteSpace(boxType)) return;
                String goodsNo = ConvertService.ConvertToString(dtBoxDetail.Rows[0]["Goods_No"]);
                String colorID = ConvertService.ConvertToString(dtBoxDetail.Rows[0]["ColorID"]);
                String longno = ConvertService.ConvertToString(dtBoxDetail.Rows[0]["Long"]);
                // The first pm row returned for the box type, goods and color is used; an empty
                // result makes Rows[0] throw.
                DataRow row = Torvoza.Fgs.Agent.PmDetail.SelectPmDetailByScan("", boxType, goodsNo, colorID).Tables[0].Rows[0];
                row["Long"] = longno;
                // A CartonQt of 1 merges one carton of this pm pattern, with the scanned length,
                // into the viewer.
                row["CartonQt"] = 1;
                pmViewer1.MergeDataSource(row);
            }
        }

        public static void RemovetPmDetailByBoxScan(PmViewer pmViewer1, DataSet dsScanBox)
        {
            if (!Torvoza.Common.GlobalObject.PmMode) return;
            if (pmViewer1 == null || dsScanBox == null) return;
            if (!dsScanBox.Tables.Contains("Boxes") || !dsScanBox.Tables.Contains("BoxDetail")) return;

            DataTable dtBoxes = dsScanBox.Tables["Boxes"];//箱表
            DataTable dtBoxDetail = dsScanBox.Tables["BoxDetail"]; //箱-货品表
            if (Torvoza.Common.GenericCommon.IsHasRow(dtBoxes) && Torvoza.Common.GenericCommon.IsHasRow(dtBoxDetail))
            {
                String boxType = ConvertService.ConvertToString(dtBoxes.Rows[0]["BoxType"]);
                if (string.IsNullOrWhiteSpace(boxType)) return;
                String goodsNo = ConvertService.ConvertToString(dtBoxDetail.Rows[0]["Goods_No"]);
                String colorID = ConvertService.ConvertToString(dtBoxDetail.Rows[0]["ColorID"]);
                String longno = ConvertService.ConvertToString(dtBoxDetail.Rows[0]["Long"]);
                DataRow row = Torvoza.Fgs.Agent.PmDetail.SelectPmDetailByScan("", boxType, goodsNo, colorID).Tables[0].Rows[0];
                row["Long"] = longno;
                // A CartonQt of -1 merges the same pattern with a negative carton count;
                // RemoveEmptyRow then drops rows left empty.
                row["CartonQt"] = -1;
                pmViewer1.MergeDataSource(row);
                pmViewer1.RemoveEmptyRow();
            }
        }

        /// <summary>
        /// 按添加条码方式判断配码单库存数量
        /// </summary>
        /// <param name="dtStock"></param>
        /// <param name="dtPmDetail"></param>
        /// <param name="IsPost"></param>
        /// <param name="isBatch"></param>
        /// <param name="Warehouse_No"></param>
        /// <returns></returns>
        public static bool CheckPmStock(DataTable dtStock, DataTable dtPmDetail, Boolean IsPost, Boolean isBatch, String Warehouse_No)
        {
            // Pm-based stock differences; unlike CheckStock, this does not read the warehouse's
            // AllowMinusStock flag.
            DataSet dataSet = BusinessCommon.BillGetPmStockDifferentDataSet(dtStock, dtPmDetail,CacheManager.MaxSizeCount);
            if (dataSet != null && dataSet.Tables[0].Rows.Count > 0)
            {
                String options = BusinessCommon.GetWarehouseOption("Ware_StockOverControlMode", Warehouse_No.Trim());
                
                if (!CheckPmStockOption(dataSet, IsPost, isBatch, options))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
                return true;
        }


        /// <summary>
        /// Same decision table as the four-argument CheckStockOption, but it shows the pm
        /// difference grid.
        /// </summary>
        public static bool CheckPmStockOption(DataSet dsSource, Boolean IsPost, Boolean isBatch, String options)
        {
            if (dsSource != null && dsSource.Tables[0].Rows.Count > 0)
            {
                if (options == "3")
                {
                    return true;
                }
                else
                {
                        ShowBandPmGridForm(dsSource, isBatch);
                        bool issuper = Right.HasSuperPowerRight(GlobalObject.UserID);
                        if (IsPost)
                        {
                            if (!issuper)
                            {
                                if (options == "2")
                                {
                                    if (!isBatch)
                                    {
                                        if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否审核？"),
                                                          LanguageManager.GetLanguage("", "", "提示信息"),
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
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
                                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否审核？"),
                                                          LanguageManager.GetLanguage("", "", "提示信息"),
                                                          MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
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
                            //根据选项来决定:
                            //options=1允许超出库存保存不警告
                            //options=2允许超出库存保存
                            //options=3不允许超出库存保存
                            if (options == "1" || options == "2")
                            {
                                if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否保存？"),
                                                           LanguageManager.GetLanguage("", "", "提示信息"),
                                                           MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                                {
                                    return false;
                                }
                                else
                                    return true;
                            }
                            else
                            {
                                if (!issuper)
                                {
                                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "已超出库存，不允许保存！"), "");
                                    return false;
                                }
                                else
                                {
                                    if (XtraMessageBox.Show(LanguageManager.GetLanguage("", "", "已超出库存，是否保存？"),
                                                 LanguageManager.GetLanguage("", "", "提示信息"),
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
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
            else
                return true;
        }


        /// <param name="data"></param>
        /// <param name="isBatch"></param>
        public static void ShowBandPmGridForm(DataSet dsSource, Boolean isBatch)
        {
            if (!isBatch)
            {
                BandGridForm frmGoodsStock = new BandGridForm();
                frmGoodsStock.Text = LanguageManager.GetLanguage("", "StockDiffDetail", "库存差异明细");//库存差异明细
                // Adds the pm type column after the five key columns, and band headers are hidden.
                frmGoodsStock.bandGridControl1.FieldList = new string[] { "Goods_No", "Goods_Name", "ColorID", "Color", "Long", "BoxType" };
                frmGoodsStock.bandGridControl1.FieldCaptionList = new string[] {LanguageManager.GetLanguage("", "", "货号"),
																		        LanguageManager.GetLanguage("", "", "货品名称"),
                                                                                LanguageManager.GetLanguage("", "", "颜色编号"),
                                                                                LanguageManager.GetLanguage("", "", "颜色说明"),
																		        LanguageManager.GetLanguage("", "", "内长"),
                                                                                LanguageManager.GetLanguage("", "", "配码类型")};
                frmGoodsStock.bandGridControl1.DataSource = dsSource.Tables[0];
                frmGoodsStock.bandGridControl1.advBandedGridView1.OptionsView.ShowBands = false;
                frmGoodsStock.ShowDialog();
            }
        }


        /// <summary>
        /// 获得条件筛选后Dataset集合，并将货品明细和数量明细复制到一张表中
        /// </summary>
        /// <param name="dsData"></param>
        /// <returns></returns>
        public static Boolean GetConditionDataSetToTable(DataSet dsData, string sGoodsDetailID)
        {       
            // A null data set returns true and stores nothing.
            if (dsData == null)
                return true;
            else
            {
                string sBillGoodsID = "BillGoodsID";
                int iMaxSizeCount = CacheManager.MaxSizeCount;
                DataTable dtCopyGoodsDetail = null;
                DataTable dtCopySizeDetail = null;
                // Both GoodsDetail and SizeDetail need rows; otherwise true is returned and the
                // stored copy is left as it was.
                if (dsData.Tables["GoodsDetail"] != null && dsData.Tables["GoodsDetail"].Rows.Count > 0 && dsData.Tables["SizeDetail"] != null && dsData.Tables["SizeDetail"].Rows.Count > 0)
                {
                    // The projection follows the table's DefaultView, so any row filter or sort on
                    // it applies. The detail ID column is then renamed BillGoodsID, the key
                    // BillFullGoodsDetailRow matches on.
                    dtCopyGoodsDetail = dsData.Tables["GoodsDetail"].DefaultView.ToTable(false, new string[] {sGoodsDetailID,"Goods_No","Goods_Name","Quantity" });
                    dtCopyGoodsDetail.Columns[sGoodsDetailID].ColumnName = sBillGoodsID;
                    MultiSelectForm frmMultiSelect = new MultiSelectForm(dtCopyGoodsDetail);
                    // Captions and field names are paired by position; BillGoodsID stays hidden
                    // but comes back with the selection.
                    frmMultiSelect.FieldCaptionListStrings = "选择,货号,货号,货品名称,数量,BillGoodsID";
                    frmMultiSelect.FieldListStrings = "Select,Goods_No,Goods_no,Goods_Name,Quantity,BillGoodsID";
                    frmMultiSelect.FieldInvisibleListStrings = sBillGoodsID; ;
                    // Cancel returns false; any other dialog result continues.
                    if (frmMultiSelect.ShowDialog() == DialogResult.Cancel)
                        return false;
                    DataTable dtCopyResult = frmMultiSelect.ReturnValue;
                    // An empty selection keeps the previous copy and returns true.
                    if (dtCopyResult != null && dtCopyResult.Rows.Count > 0)
                    {
                        // The previous copy's two tables are removed by name, so whenever the
                        // holding set has any table, both names must be present or Remove throws.
                        if (_dsGoodsCopyData != null && _dsGoodsCopyData.Tables.Count > 0)
                        { 
                            _dsGoodsCopyData.Tables.Remove("GoodsDetail");
                            _dsGoodsCopyData.Tables.Remove("SizeDetail");
                        }
                        // Drops the dialog's Select column from the selected rows.
                        dtCopyResult.Columns.Remove("Select");
                        //目的是将数量明细数据剔除Select项
                        List<string> sColumnList = new List<string>();
                        sColumnList.Add(sGoodsDetailID);
                        for (int i = 1; i <= iMaxSizeCount; i++)
                            sColumnList.Add(string.Format("S{0}", i));
                        // AutoID is removed from the caller's own SizeDetail table before cloning,
                        // so the copied rows carry no AutoID; new values are assigned when the
                        // rows are pasted.
                        dsData.Tables["SizeDetail"].Columns.Remove("AutoID");
                        dtCopySizeDetail = dsData.Tables["SizeDetail"].Clone();
                        foreach (DataRow dr in dtCopyResult.Rows)
                        { 
                            // The size rows of each selected goods row are copied by value,
                            // through ItemArray, into the clone.
                            DataRow[] drs = dsData.Tables["SizeDetail"].Select(string.Format("{0} = '{1}'", sGoodsDetailID, ConvertService.ConvertToString(dr[sBillGoodsID]).Trim()));
                            foreach (DataRow dr2 in drs)
                                dtCopySizeDetail.Rows.Add(dr2.ItemArray);
                        }
                        // Renamed so the size copy shares the BillGoodsID key with the goods copy.
                        dtCopySizeDetail.Columns[sGoodsDetailID].ColumnName = sBillGoodsID;
                        // Copies are stored in the static set, where BillFullGoodsDetailRow looks
                        // them up by the names GoodsDetail and SizeDetail.
                        _dsGoodsCopyData.Tables.Add(dtCopyResult.Copy());
                        _dsGoodsCopyData.Tables.Add(dtCopySizeDetail.Copy());
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 根据从存储过程获取数据来添加货品明细    
        /// </summary>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="billIDField"></param>
        /// <param name="billID"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="findFromServerOfLocalNoHave"></param>
        public static void BillFullGoodsDetailRow(DataTable dtGoodsDetail, DataTable dtSizeDetail, string billIDField, string billID, string goodsDetailIDField, bool findFromServerOfLocalNoHave)
        {       
            DataRow drGoods;
            DataTable dtGoods = null;
            DataTable dtCopyGoodsDetail;
            DataTable dtCopySizeDetail;
            string goodsDetailID = "BillGoodsID";
            string strGoodsDetailID;
            string strGoodsNo;
            int iMaxSizeCount = CacheManager.MaxSizeCount;
            // Nothing happens until GetConditionDataSetToTable has stored a copy.
            if (_dsGoodsCopyData != null && _dsGoodsCopyData.Tables.Count > 0)
            {
                // The target goods and size tables are emptied first with Rows.Clear, which
                // removes rows outright rather than marking them deleted, so the paste replaces
                // the bill's detail.
                if (dtGoodsDetail != null && dtGoodsDetail.Rows.Count > 0)
                    dtGoodsDetail.Rows.Clear();
                if (dtSizeDetail != null && dtSizeDetail.Rows.Count > 0)
                    dtSizeDetail.Rows.Clear();
                if (_dsGoodsCopyData.Tables.Contains("GoodsDetail") && _dsGoodsCopyData.Tables.Contains("SizeDetail"))
                {
                    dtCopyGoodsDetail = _dsGoodsCopyData.Tables["GoodsDetail"];
                    dtCopySizeDetail = _dsGoodsCopyData.Tables["SizeDetail"];
                    foreach (DataRow dr in dtCopyGoodsDetail.Rows)
                    {
                        strGoodsNo = ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                        strGoodsDetailID = ConvertService.ConvertToString(dr[goodsDetailID]).Trim();

                        //获取货品信息
                        if (GlobalObject.VersionMode == VersionMode.Local)
                        {
                            // Local mode reads goods from the local database, with quotes doubled
                            // in the filter. It falls back to the server only when
                            // findFromServerOfLocalNoHave is set and the client is online; other
                            // modes read from the server.
                            dtGoods = Regent.LocalBusiness.GenericBusiness.GetTableData("Goods", "Goods_No,Goods_Name,UnitPrice,Size_class,Pattern,Item", String.Format(" AND Goods_No='{0}'", strGoodsNo.Replace("'", "''")));
                            if (dtGoods == null || dtGoods.Rows.Count == 0)
                            {
                                if (findFromServerOfLocalNoHave && !GlobalObject.IsOffline)
                                {
                                    dtGoods = Torvoza.Fgs.Agent.Goods.Select(strGoodsNo, null, "Goods_No,Goods_Name,Goods.UnitPrice,Size_class,Pattern,Item");
                                }
                            }
                        }
                        else
                        {
                            dtGoods = Torvoza.Fgs.Agent.Goods.Select(strGoodsNo, null, "Goods_No,Goods_Name,Goods.UnitPrice,Size_class,Pattern,Item");
                        }

                        // A goods number that cannot be found ends the whole paste: rows already
                        // added stay, and later ones are skipped.
                        if (dtGoods == null || dtGoods.Rows.Count == 0)
                            return;
                        //添加货品明细
                        string detailID = "";
                        DataRow drGood = dtGoods.Rows[0];
                        // Each ID is computed after the previous goods row was added, so IDs
                        // increase row by row.
                        detailID = BusinessControlGetNextDetailID(dtGoodsDetail, goodsDetailIDField, billID);
                        drGoods = dtGoodsDetail.NewRow();
                        if (drGoods.Table.Columns.Contains(billIDField))
                            drGoods[billIDField] = billID;
                        drGoods[goodsDetailIDField] = detailID;
                        drGoods["Goods_No"] = drGood["Goods_No"];
                        drGoods["Goods_Name"] = drGood["Goods_Name"];
                        if (drGoods.Table.Columns.Contains("DpPrice"))
                            drGoods["DpPrice"] = drGood["UnitPrice"];
                        if (drGoods.Table.Columns.Contains("Size_class"))
                            drGoods["Size_class"] = drGood["Size_class"];
                        if (drGoods.Table.Columns.Contains("Item"))
                            drGoods["Item"] = drGood["Item"];
                        if (drGoods.Table.Columns.Contains("Pattern"))
                            drGoods["Pattern"] = drGood["Pattern"];
                        // A Deliver_Date column receives today's date as a yyyy/MM/dd string.
                        if (drGoods.Table.Columns.Contains("Deliver_Date"))
                            drGoods["Deliver_Date"] = System.DateTime.Now.ToString("yyyy/MM/dd");

                        dtGoodsDetail.Rows.Add(drGoods);

                        //添加尺寸明细，临时变量
                        int quantity = 0;
                        int qty = 0;
                        // Copied size rows are found by the copied row's BillGoodsID and re-keyed
                        // to the new detail ID.
                        DataRow[] ar = dtCopySizeDetail.Select(string.Format("{0} = '{1}'", goodsDetailID, strGoodsDetailID));
                        foreach (DataRow row in ar)
                        {
                            DataRow r = dtSizeDetail.NewRow();

                            r["ColorID"] = row["ColorID"];
                            r["Color"] = row["Color"];
                            r["Long"] = row["Long"];
                            // AutoID is computed from the target table after each added row, so
                            // every size row gets the next number.
                            if (r.Table.Columns.Contains("AutoID"))
                                r["AutoID"] = BusinessCommon.GetNextAutoID(dtSizeDetail);
                            for (int i = 1; i <= iMaxSizeCount; i++)
                            {
                                // Sizes s1..sN are copied and summed across all size rows of this
                                // goods; for example, rows of 3 and 4 give a Quantity of 7.
                                qty = ConvertService.ConvertToInt(row[string.Format("s{0}", i.ToString())]);
                                r[string.Format("s{0}", i.ToString())] = qty;
                                quantity += qty;
                            }
                            r[goodsDetailIDField] = detailID;


                            dtSizeDetail.Rows.Add(r);
                        }

                        // The total is assigned as a string and converted to the Quantity column's
                        // type on assignment.
                        if (drGoods.Table.Columns.Contains("Quantity"))
                        {
                            DataRow[] drs1 = dtGoodsDetail.Select(string.Format("{0} = '{1}'", goodsDetailIDField, detailID));
                            if (drs1.Length > 0)
                                drs1[0]["Quantity"] = quantity.ToString();
                        }
                    }
                }
            }
            return;
        }

        public static string BusinessControlGetNextDetailID(DataTable dtDetail, string goodDetailIDField, string billID)
        {
            //不用DataTable.Compute计算Max的值了，因为据发现有一些单可能是移植过来的单，不是按这个算法来的数据可能不连续。
            //单号更改时。
            billID = billID.Trim();
            // billID must be non-null and non-empty after trimming, or Substring fails; its first
            // character is the prefix used to find existing IDs.
            string sType = billID.Substring(0, 1);
            // The highest existing ID that begins with that prefix is taken.
            string maxValue = ConvertService.ConvertToString(dtDetail.Compute("Max(" + goodDetailIDField + ")", " " + goodDetailIDField + " like '" + sType + "%' "));
            // Removing the bill ID leaves the sequence part, which is incremented and left-padded
            // to five digits. Example: bill A001 with highest A00100007 gives A00100008.
            maxValue = maxValue.Replace(billID, "");
            string result = (ConvertService.ConvertToInt(maxValue) + 1).ToString();
            result = billID + result.PadLeft(5, '0');
            return result;
        }

        /// <summary>
        /// 检验是否存在某个字段为0的数据
        /// </summary>
        /// <param name="dtGoodsDetail"></param>
        /// <param name="sGoodsNoField"></param>
        /// <param name="sPriceField"></param>
        /// <param name="sPriceName"></param>
        /// <returns></returns>
        public static bool CheckPriceZeroOfModule(DataTable dtGoodsDetail, string sGoodsNoField, string sPriceField, string sPriceName)
        {
            // Finds rows with a non-empty goods number and a price of 0; if there are none, the
            // check passes without a dialog.
            DataRow[] rows = dtGoodsDetail.Select(string.Format("{0} <> '' AND {1} = 0 ", sGoodsNoField, sPriceField));
            if (rows.Length > 0)
            {
                // Keeps distinct goods number, name and price rows, so goods on several lines are
                // listed once.
                DataTable dt = rows.CopyToDataTable<DataRow>().DefaultView.ToTable(true, new string[] { sGoodsNoField, "Goods_Name", sPriceField });
                if (dt.Rows.Count > 0)
                {
                    DataTable dt1 = dt.Clone();
                    // The price column is retyped to string while the clone is still empty, and
                    // every listed row shows the text 0.
                    dt1.Columns[sPriceField].DataType = typeof(string);
                    DataRow dr1;
                    foreach (DataRow dr in dt.Rows)
                    {
                        dr1 = dt1.NewRow();
                        dr1[sGoodsNoField] = dr[sGoodsNoField];
                        dr1["Goods_Name"] = dr["Goods_Name"];
                        dr1[sPriceField] = "0";
                        dt1.Rows.Add(dr1);   
                    }
                    GridViewerForm gridViewerForm = new GridViewerForm(dt1);
                    gridViewerForm.Width = 350;
                    gridViewerForm.Height = 400;
                    gridViewerForm.ShowMessageBox = string.Format("有货品{0}为 0 , 是否继续 ?", sPriceName);
			        gridViewerForm.Text = string.Format("存在{0}为0的内容", sPriceName);
                    gridViewerForm.FieldCaptionListStrings = string.Format("货号,货品名称,{0}", sPriceName);
                    gridViewerForm.FieldListStrings = string.Format("{0},Goods_Name,{1}", sGoodsNoField, sPriceField);
                    gridViewerForm.ShowDialog();
                    // UserSelected 0 or 1 lets the caller continue; any other value returns false.
                    if (gridViewerForm.UserSelected == 0 || gridViewerForm.UserSelected == 1)
                        return true;
                    else
                        return false;
                }
            }
            return true;
        }
    }
}
