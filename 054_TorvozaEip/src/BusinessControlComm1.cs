/*
 * Opens a modal size-detail dialog for the focused goods row of a bill grid, then writes the
 * summed size quantities back to that row's Quantity cell. Before the dialog is shown, the size
 * table is committed and copied as a snapshot. If pmViewer1 on the parent form already held rows
 * and the edited quantities differ from the snapshot, the user must confirm clearing pmViewer1 or
 * the snapshot is restored. Differences are found by comparing totals first, then matching rows in
 * both directions on color, length and each size column. Callers may set isPaste and subscribe to
 * OpenSizeDetailFormEvent before calling, since both are read during the open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
namespace Torvoza.Eip
{
    public class BusinessControlComm1
    {
        /// <summary>
        /// Read on every call; when true the dialog is switched into paste mode with SetPaste
        /// before it is shown.
        /// </summary>
        public bool isPaste=false;
        //尺码明细传调单，判断传归类单项规格(GoodsSizeCancelDetail)
        /// <summary>
        /// 打开尺码明细窗体
        /// </summary>
        /// <param name="gvGoodsDetail"></param>
        /// <param name="gvSizeDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="editStatus"></param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="IsAllowNegative"></param>
        /// <returns>true:表示点击了确定按钮，false:表示没有点击确定按钮</returns>
        public bool OpenSizeDetailForm(GridView gvGoodsDetail, GridView gvSizeDetail, DataTable dtSizeDetail, FormBill.EditStatus editStatus, string goodsDetailIDField,bool IsAllowNegative)
        {
            string goodsId = "";

            //判断货号字段名称不一致的问题
            if (gvGoodsDetail.Columns["Goods_No"] != null)
            {
                goodsId = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            }
            else
            {
                goodsId = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_no"));
            }
            
            
            // Without a goods number there is nothing to edit, so no dialog opens and the call
            // reports false.
            if (String.IsNullOrEmpty(goodsId))
                return false;

            //存在配码的时候，如果修改数量，之前的配码明细会删除
            System.Windows.Forms.Form parentForm = gvGoodsDetail.GridControl.FindForm();
            // The lookup walks the parent form by name, from xtraTabPage2 to xtraTabControl2 to
            // pmViewer1; only the final control is tested for null.
            XtraTabPage xtraTabPage2 = (XtraTabPage)GenericCommon.FindControl("xtraTabPage2", parentForm.Controls);
            XtraTabControl xtraTabControl2 = (XtraTabControl)GenericCommon.FindControl("xtraTabControl2", xtraTabPage2.Controls);
            PmViewer pmViewer1 = (PmViewer)GenericCommon.FindControl("pmViewer1", xtraTabControl2.Controls);

            // Captured before the dialog opens, so the later change check runs only if pmViewer1
            // held rows at that moment.
            bool IspmViewer1Exists = false;
            if (pmViewer1 != null)
            {
                IspmViewer1Exists = pmViewer1.IsHavePmRow();
            }

            string goodsName = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));
            SizeDetailForm1 sizeDetailForm = new SizeDetailForm1(dtSizeDetail);
            sizeDetailForm.Text = String.Format("{0}({1})", goodsId, goodsName);
            sizeDetailForm.GoodsID = goodsId;
            // The cancel-detail table is fetched only when online; offline the dialog keeps
            // whatever value it had.
            if (!Torvoza.Common.GlobalObject.IsOffline)
                sizeDetailForm.GoodsSizeCancelDetailTable = Torvoza.Fgs.Agent.Generic.GetDataTable("GoodsSizeCancelDetail", "Goods_No", goodsId);
            if (editStatus == FormBill.EditStatus.View)
                sizeDetailForm.ViewState = (int)SizeDetailForm1.EditStatus.View;
            else
                sizeDetailForm.ViewState = DetailViewState.Edit;
            sizeDetailForm.GoodsDetailIDField = goodsDetailIDField;
            sizeDetailForm.DetailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));
            sizeDetailForm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsId));
            sizeDetailForm.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goodsId));
            // Without this right the dialog is given a fixed height of 400.
            if (!AccessRightManager.IsHaveRight("PurchaseShowUseStock"))
            {
                sizeDetailForm.Height = 400;
            }
            if (isPaste)
            { 
                sizeDetailForm.SetPaste();
            }
            string[] goodsSizeList = BusinessCommon.GoodsGetSizeList(goodsId);
            int maxSizeCount = CacheManager.MaxSizeCount;
            // Subscribers get the configured dialog in Value, with a null sender, before the
            // negative flag, size header and ShowDialog are applied.
            if (OpenSizeDetailFormEvent != null)
            {
                CommonCustomerEventArgs customArgs = new CommonCustomerEventArgs();
                customArgs.Value = sizeDetailForm;
                OpenSizeDetailFormEvent(null, customArgs);
            }
            sizeDetailForm.IsAllowNegative = IsAllowNegative;
            sizeDetailForm.SetGoodsSizeHeader(goodsSizeList, maxSizeCount);
            BusinessCommon.BillShowDetail(gvGoodsDetail, gvSizeDetail, goodsDetailIDField);

            // AcceptChanges then Copy gives a baseline that the No branch below restores with
            // Clear and Merge.
            dtSizeDetail.AcceptChanges();
            DataTable dtSizeDetailBackup = dtSizeDetail.Copy();

            string _detailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));
            DialogResult dialogResult = sizeDetailForm.ShowDialog();
            sizeDetailForm.Dispose();
            if (dialogResult == DialogResult.OK)
            {
                // Sums Quantity over this detail's rows; for example, rows holding 3 and 5 give 8,
                // which is written to the goods row when the dialog closes with OK.
                int currentQuantity = ConvertService.ConvertToInt(dtSizeDetail.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + _detailID + "'"));
                if (IspmViewer1Exists)
                {
                    int backupQuantity = ConvertService.ConvertToInt(dtSizeDetailBackup.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + _detailID + "'"));
                    if (ValidateGoodsQuanityChanged(dtSizeDetailBackup, backupQuantity,
                        dtSizeDetail, currentQuantity, goodsDetailIDField, _detailID, maxSizeCount))
                    {
                        var answer = XtraMessageBox.Show("修改数量会清空配码明细，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                        // Answering No rolls the table back to the snapshot and returns false, so
                        // the goods row's Quantity is left unchanged.
                        if (answer != DialogResult.Yes)
                        {
                            dtSizeDetail.Clear();
                            dtSizeDetail.Merge(dtSizeDetailBackup);
                            return false;
                        }

                        // pmViewer1 is cleared only after the user agrees, before the new quantity
                        // is written.
                        pmViewer1.Clear();
                    }
                }

                gvGoodsDetail.SetRowCellValue(gvGoodsDetail.FocusedRowHandle, "Quantity", currentQuantity);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the totals differ; otherwise it runs the row comparison both ways,
        /// because one pass only checks Rows1 against Rows2. For example, totals of 8 and 8 with a
        /// unit moved from S1 to S2 pass the total check, but the S1 comparison reports a
        /// difference.
        /// </summary>
        private static bool ValidateGoodsQuanityChanged(DataTable dtSizeDetailBackup, int quantityBackup,
            DataTable dtCurrentSizeDetail, int quantityCurrent, string goodsDetailIDField,
            string detailID, int maxSizeCount)
        {
            if (quantityBackup != quantityCurrent)
                return true;

            var sizeDetailsBackup = dtSizeDetailBackup.Select(goodsDetailIDField + " = '" + detailID + "'");
            var sizeDetailsCurrent=dtCurrentSizeDetail.Select(goodsDetailIDField + " = '" + detailID + "'");

            if (ContrastSizeDetailRowExistsDiff(sizeDetailsBackup, sizeDetailsCurrent, maxSizeCount))
                return true;

            return ContrastSizeDetailRowExistsDiff(sizeDetailsCurrent, sizeDetailsBackup, maxSizeCount);
        }

        /// <summary>
        /// For each Rows1 row with nonzero quantity, it takes the first Rows2 row with the same
        /// trimmed, upper-cased ColorID and Long. It returns true if no such row exists or any S1
        /// to SmaxSizeCount value differs. Zero-quantity rows are skipped, so they never count as a
        /// difference.
        /// </summary>
        private static bool ContrastSizeDetailRowExistsDiff(DataRow[] Rows1,DataRow[] Rows2, int maxSizeCount)
        {
            foreach (DataRow dr in Rows1)
            {
                int qty = ConvertService.ConvertToInt(dr["Quantity"]);
                if (qty == 0)
                    continue;

                var colorId = ConvertService.ConvertToString(dr["ColorID"]).ToString().Trim().ToUpper();
                var longNo = ConvertService.ConvertToString(dr["Long"]).ToString().Trim().ToUpper();

                var queryRow = Rows2.Where(r => ConvertService.ConvertToString(r.Field<string>("ColorID")).ToString().Trim().ToUpper() == colorId
                     && ConvertService.ConvertToString(r.Field<string>("Long")).ToString().Trim().ToUpper() == longNo).FirstOrDefault();
                
                if (queryRow == null)
                    return true;

                for (int i = 1; i <= maxSizeCount; i++)
                {
                    if (ConvertService.ConvertToInt(dr["S" + i.ToString()]) !=
                        ConvertService.ConvertToInt(queryRow["S" + i.ToString()]))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Raised inside OpenSizeDetailForm with the not-yet-shown dialog as the argument value.
        /// </summary>
        public event EventHandler<CommonCustomerEventArgs> OpenSizeDetailFormEvent;
    }
}
