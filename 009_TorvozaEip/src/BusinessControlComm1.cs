/*
 * Opens a modal size-breakdown dialog for the focused goods row and writes the dialog's quantity
 * total back into that row. OpenSizeDetailForm sets up a SizeDetailForm1 over the shared size
 * table, lets OpenSizeDetailFormEvent subscribers adjust it, and snapshots the table before
 * showing it. If a PmViewer on the host form has rows, the private helpers compare the snapshot
 * with the edits. A detected change then needs the user's confirmation; otherwise the snapshot is
 * restored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTab;
using Torvoza.Common;
using DevExpress.XtraGrid.Views.Grid;
using static Torvoza.Controls.FormBill;
using Torvoza.Fgs.Agent;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Controls;
using Regent.LocalBusiness;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 进销存所有画面业务处理
    /// </summary>
    public class BusinessControlComm1
    {
        public event EventHandler<CommonCustomerEventArgs> OpenSizeDetailFormEvent;

        /// <summary>
        /// Set by the caller before OpenSizeDetailForm; when true, the dialog is put into paste
        /// mode through SetPaste.
        /// </summary>
        public bool isPaste = false;

        /// <summary>
        /// Returns false without opening anything when the focused row has no goods number. It also
        /// returns false when the dialog is cancelled or the change is declined, and returns true
        /// only after Quantity has been written back.
        /// </summary>
        public bool OpenSizeDetailForm(GridView gvGoodsDetail,
            GridView gvSizeDetail, DataTable dtSizeDetail, EditStatus editStatus, string goodsDetailIDField)
        {
            string goodsNo = "";
            // Some grids name the goods number column Goods_No and others Goods_no, so whichever
            // one exists is read.
            if(gvGoodsDetail.Columns["Goods_No"]!=null){
                goodsNo = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            } else {
                goodsNo = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_no"));
            }
            if (string.IsNullOrEmpty(goodsNo))
            {
                return false;
            }
            string goodsName = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));

            // The viewer is looked up by name inside xtraTabPage2 and then xtraTabControl2 of the
            // grid's form; only a missing viewer is handled, which leaves isHavePm false.
            XtraTabPage factoryBillPage = (XtraTabPage)GenericCommon.FindControl(
              "xtraTabPage2", gvGoodsDetail.GridControl.FindForm().Controls);
            XtraTabControl tcControlGrid = (XtraTabControl)GenericCommon.FindControl(
                "xtraTabControl2", factoryBillPage.Controls);
            PmViewer viewer = (PmViewer)GenericCommon.FindControl("pmViewer1", tcControlGrid.Controls);
            bool isHavePm = false;
            if (viewer != null)
            {
                isHavePm = viewer.IsHavePmRow();
            }

            SizeDetailForm1 sizeForm = new SizeDetailForm1(dtSizeDetail);
            sizeForm.Text = string.Format("{0}({1})", goodsNo, goodsName);
            sizeForm.GoodsID = goodsNo;


            // The cancelled-size table is loaded only when online.
            if (!GlobalObject.IsOffline)
                sizeForm.GoodsSizeCancelDetailTable = Generic.GetDataTable("GoodsSizeCancelDetail",
                                    "Goods_No", goodsNo);

            // Any edit status other than Add opens the dialog in Edit state.
            sizeForm.ViewState = editStatus == EditStatus.Add ?
                DetailViewState.Add : DetailViewState.Edit;
            // A row added in the dialog (Down on its last row) takes the AutoID after the table's highest.
            sizeForm.DetailIDCount = BusinessCommon.GetNextAutoID(dtSizeDetail) - 1;

            sizeForm.GoodsDetailIDField = goodsDetailIDField;
            sizeForm.DetailID = ConvertService.ConvertToString(
                gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));

            sizeForm.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsNo));
            sizeForm.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goodsNo));

            if (isPaste)
            {
                sizeForm.SetPaste();
            }

            string[] goodsSize = BusinessCommon.GoodsGetSizeList(goodsNo);
            // maxSizeCount sets both the dialog's size header and how many S columns the helpers
            // compare.
            int maxSizeCount;
            if(GlobalObject.IsOffline){
                DictSizeBusiness sizeBll=new DictSizeBusiness();
                maxSizeCount=sizeBll.GetMaxSizeCount();
            } else {
                maxSizeCount=CacheManager.MaxSizeCount;
            }

            // Raised with a null sender and the dialog as Value, before the size header is set and
            // before the dialog is shown, so handlers can still configure it.
            if (OpenSizeDetailFormEvent != null)
            {
                CommonCustomerEventArgs args = new CommonCustomerEventArgs();
                args.Value = sizeForm;
                OpenSizeDetailFormEvent(null, args);
            }      

            sizeForm.SetGoodsSizeHeader(goodsSize, maxSizeCount);
            // 显示界面

            BusinessCommon.BillShowDetail(gvGoodsDetail, gvSizeDetail, goodsDetailIDField);
            // AcceptChanges commits earlier edits, so the copy holds the pre-dialog state that is
            // compared against and restored on decline.
            dtSizeDetail.AcceptChanges();
            DataTable dtSizeDetailBackup ;
            dtSizeDetailBackup = dtSizeDetail.Copy();

            if (sizeForm.ShowDialog() == DialogResult.OK)
            {
                string detailID = ConvertService.ConvertToString(
                    gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));
                // Sums Quantity over every size row tied to the focused detail ID; for example,
                // rows of 3 and 5 give 8.
                int quantity = ConvertService.ConvertToInt(
                    dtSizeDetail.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + detailID + "'"));

                if (isHavePm)
                {
                    int quantityBackup = ConvertService.ConvertToInt(
                        dtSizeDetailBackup.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + detailID + "'"));
                    
                    bool autoValidated=ValidateGoodsQuanityChanged(
                        dtSizeDetailBackup, quantityBackup,
                        dtSizeDetail, quantity,
                        goodsDetailIDField, detailID, maxSizeCount);
                    if (autoValidated)
                    {
                        if (XtraMessageBox.Show("修改数量会清空配码明细，\n是否继续？", "提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {
                            // Clear followed by Merge puts the snapshot rows back, and returning
                            // false leaves the goods row's Quantity untouched.
                            dtSizeDetail.Clear();
                            dtSizeDetail.Merge(dtSizeDetailBackup);
                            sizeForm.Dispose();
                            return false;
                        }
                        else
                        {
                            // The user accepted, so the existing PmViewer rows are discarded.
                            viewer.Clear();
                        }
                    }
                }

                gvGoodsDetail.SetRowCellValue(gvGoodsDetail.FocusedRowHandle, "Quantity", quantity);
                sizeForm.Dispose();
                return true;
            }
            sizeForm.Dispose();
            return false;
        }

        /// <summary>
        /// Reports a change when the totals differ, or when either side has a nonzero row with no
        /// matching color and length or with a different size quantity. Both directions are checked
        /// because the helper only walks its first array.
        /// </summary>
        private static bool ValidateGoodsQuanityChanged(
            DataTable dtSizeDetailBackup, int quantityBackup,
            DataTable dtCurrentSizeDetail, int quantityCurrent,
            string goodsDetailIDField, string detailID, int maxSizeCount)
        {
            if (quantityBackup != quantityCurrent)
            {
                return true;
            }

            DataRow[] rows1 = dtSizeDetailBackup.Select(goodsDetailIDField + " = '" + detailID + "'");
            DataRow[] rows2 = dtCurrentSizeDetail.Select(goodsDetailIDField + " = '" + detailID + "'");

            if (ContrastSizeDetailRowExistsDiff(rows1, rows2, maxSizeCount))
                return true;
            if (ContrastSizeDetailRowExistsDiff(rows2, rows1, maxSizeCount))
                return true;
            return false;
        }

        private static bool ContrastSizeDetailRowExistsDiff(DataRow[] Rows1,  DataRow[] Rows2, int maxSizeCount)
        {
            foreach (DataRow row1 in Rows1)
            {
                int quantity_1 = ConvertService.ConvertToInt(row1["Quantity"]);
                // Zero-quantity rows are skipped, so a row with quantity 0 on one side and missing
                // on the other counts as no change.
                if (quantity_1 == 0)
                {
                    continue;
                }

                // Keys are trimmed and upper-cased, so " red " matches "RED".
                string colorId = ConvertService.ConvertToString(row1["ColorID"]).ToString().Trim().ToUpper();
                string longNo = ConvertService.ConvertToString(row1["Long"]).ToString().Trim().ToUpper();

                var row2Query = from r in Rows2
                        where ConvertService.ConvertToString(r.Field<string>("ColorID")).ToString().Trim().ToUpper() == colorId
                        && ConvertService.ConvertToString(r.Field<string>("Long")).ToString().Trim().ToUpper() == longNo
                        select r;
                // Only the first matching row is compared; later rows with the same color and
                // length are ignored.
                DataRow row2 = row2Query.FirstOrDefault();
                if (row2 == null)
                    return true;

                // Compares S1 through S{maxSizeCount}; with maxSizeCount 3 that is S1, S2 and S3,
                // and the first mismatch returns true.
                for (int k = 1; k <= maxSizeCount; k++)
                {
                    if (ConvertService.ConvertToInt(row1["S" + k.ToString()]) !=
                        ConvertService.ConvertToInt(row2["S" + k.ToString()]))
                        return true;
                }
            }
            return false;
        }

    }
}
