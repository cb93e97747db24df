/*
 * Opens a size-detail dialog for the focused row of a goods grid and, on OK, writes that row's
 * summed size quantity back to the grid. OpenSizeDetailForm finds an optional viewer control on
 * the host form, configures the dialog, raises OpenSizeDetailFormEvent so subscribers can adjust
 * it, and snapshots the size table before showing it. After OK, when the viewer already has rows,
 * ValidateGoodsQuanityChanged and ContrastSizeDetailRowExistsDiff compare the snapshot with the
 * edited table. On a change the user either confirms, which clears the viewer, or declines, which
 * restores the table from the snapshot. The public isPaste field is read during setup, so it must
 * be set before the call.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using Regent.LocalBusiness;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.Eip.Controls;
using Torvoza.Report.Core;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;
using System.Linq;
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Common;
using System.Data.SqlClient;
using Torvoza.Report.Agent;

namespace Torvoza.Eip
{
    public class BusinessControlComm1
    {
        /// <summary>
        /// Raised with a null sender and args.Value set to the dialog, after editors are filled but
        /// before IsAllowNegative, the size header and ShowDialog.
        /// </summary>
        public event EventHandler<CommonCustomerEventArgs> OpenSizeDetailFormEvent;
        /// <summary>
        /// 检查配色数量是否变更
        /// </summary>
        /// <param name="dtSizeDetailBackup">配色表备份</param>
        /// <param name="quantityBackup">商品明细数量备份</param>
        /// <param name="dtCurrentSizeDetail">当前配色表</param>
        /// <param name="quantityCurrent">当前商品明细数量</param>
        /// <param name="goodsDetailIDField"></param>
        /// <param name="detailID"></param>
        /// <param name="maxSizeCount"></param>
        /// <returns></returns>
        private static bool ValidateGoodsQuanityChanged(DataTable dtSizeDetailBackup, int quantityBackup, DataTable dtCurrentSizeDetail, int quantityCurrent, string goodsDetailIDField, string detailID, int maxSizeCount)
        {
            // A different total is enough. Otherwise the per-size values are compared, so totals
            // of 10 and 10 still count as changed when 2 pieces moved from S2 to S3.
            if (quantityBackup != quantityCurrent)
            {
                return true;
            }
            else
            {
                // Both filters are built by joining the field name and the quoted detailID into a
                // row-filter expression.
                DataRow[] dataRowsBackup = dtSizeDetailBackup.Select(goodsDetailIDField + " = '" + detailID + "'");
                DataRow[] dataRowsCurrentt = dtCurrentSizeDetail.Select(goodsDetailIDField + " = '" + detailID + "'");
                // The check runs in both directions because ContrastSizeDetailRowExistsDiff only
                // looks for each non-zero row of its first array in its second, so a row present
                // only in the current table is caught by the second call.
                if (ContrastSizeDetailRowExistsDiff(dataRowsBackup, dataRowsCurrentt, maxSizeCount))//对比配色明细的S1-S18是否一致
                {
                    return true;
                }
                if (ContrastSizeDetailRowExistsDiff(dataRowsCurrentt, dataRowsBackup, maxSizeCount))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        ///  对比配色明细的S1-S18是否一致
        /// </summary>
        /// <param name="Rows1"></param>
        /// <param name="Rows2"></param>
        /// <param name="maxSizeCount"></param>
        /// <returns></returns>
        private static bool ContrastSizeDetailRowExistsDiff(DataRow[] Rows1, DataRow[] Rows2, int maxSizeCount)
        {
            // Returns true on the first non-zero-quantity row of Rows1 that has no ColorID/Long
            // match in Rows2, or whose matched row differs in any size column. Zero-quantity rows
            // of Rows1 are skipped, and extra rows in Rows2 are ignored.
            foreach (DataRow item in Rows1)
            {
                int itemtQuantity = ConvertService.ConvertToInt(item["Quantity"]);
                if (itemtQuantity == 0)
                {
                    continue;
                }
                string colorId = ConvertService.ConvertToString(item["ColorID"]).ToString().Trim().ToUpper();
                string longNo = ConvertService.ConvertToString(item["Long"]).ToString().Trim().ToUpper();
                // ColorID and Long are compared trimmed and upper-cased, and only the first
                // matching row of Rows2 is used.
                var rowss = Rows2.Where(r => ConvertService.ConvertToString(r.Field<string>("ColorID")).ToString().Trim().ToUpper() == colorId && ConvertService.ConvertToString(r.Field<string>("Long")).ToString().Trim().ToUpper() == longNo).FirstOrDefault();
                if (rowss == null)
                    return true;
                // With maxSizeCount 3, only columns S1, S2 and S3 are compared.
                for (int i = 1; i <= maxSizeCount; i++)
                {
                    if (ConvertService.ConvertToInt(item["S" + i.ToString()]) != ConvertService.ConvertToInt(rowss["S" + i.ToString()]))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// 打开配码明细
        /// </summary>
        /// <param name="gvGoodsDetail"></param>
        /// <param name="gvSizeDetail"></param>
        /// <param name="dtSizeDetail"></param>
        /// <param name="editStatus"></param>
        /// <param name="goodsDetailIDField"></param>
        public bool OpenSizeDetailForm(GridView gvGoodsDetail, GridView gvSizeDetail, DataTable dtSizeDetail, EditStatus editStatus, string goodsDetailIDField,bool IsAllowNegative)
        { 
            string goodsId = "";
            // Falls back to the lower-case "Goods_no" column name when "Goods_No" is absent from
            // the grid.
            if(gvGoodsDetail.Columns["Goods_No"]!=null)
            {
                goodsId = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No"));
            }
            else
            {
                goodsId = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_no"));
            }

            // Without a goods number no dialog is opened, and false is returned.
            if (string.IsNullOrEmpty(goodsId)) return false;
            System.Windows.Forms.Form form = gvGoodsDetail.GridControl.FindForm();
            // The tab page, tab control and viewer are looked up by name in turn. If any is
            // missing, PmShow stays false and the change check after OK is skipped.
            XtraTabPage xtraTabPage2 = (XtraTabPage)GenericCommon.FindControl("xtraTabPage2", form.Controls);
            XtraTabControl xtraTabControl2 = xtraTabPage2 == null ? null : (XtraTabControl)GenericCommon.FindControl("xtraTabControl2", xtraTabPage2.Controls);
            PmViewer pmViewer1 = xtraTabControl2 == null ? null : (PmViewer)GenericCommon.FindControl("pmViewer1", xtraTabControl2.Controls);
            bool PmShow = false;
            if (pmViewer1 != null)
            {
                PmShow = pmViewer1.IsHavePmRow();
            }
            string goodsName = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_Name"));
            SizeDetailForm1 form1 = new SizeDetailForm1(dtSizeDetail);
            form1.Text = string.Format("{0}({1})", goodsId, goodsName);
            form1.GoodsID = goodsId;
            // Offline mode skips loading the size-cancel detail table.
            if (!GlobalObject.IsOffline) form1.GoodsSizeCancelDetailTable = Generic.GetDataTable("GoodsSizeCancelDetail", "Goods_No", goodsId);
            form1.ViewState = editStatus == EditStatus.Edit ? ViewState.Edit : ViewState.Browse;
            form1.GoodsDetailIDField = goodsDetailIDField;
            form1.DetailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));
            form1.SetGoodsColorEditor(BusinessCommon.GoodsGetColorList(goodsId));
            form1.SetGoodsLongEditor(BusinessCommon.GoodsGetLongList(goodsId));
            // Users without this right get a dialog 400 high.
            if (!AccessRightManager.IsHaveRight("OrdersShowWareStock"))
            {
                form1.Height = 400;
            }
            if (isPaste)
            {
                form1.SetPaste();
            }
            string[] goodsSizeList = BusinessCommon.GoodsGetSizeList(goodsId);
            int maxSizeCount;
            // The size count comes from the offline dictionary or the cache. It sets both the
            // dialog header and how many S columns are compared later.
            if (GlobalObject.IsOffline)
            {
                DictSizeBusiness sizeBusiness = new DictSizeBusiness();
                maxSizeCount = sizeBusiness.GetMaxSizeCount();
            }
            else
            {
                maxSizeCount = CacheManager.MaxSizeCount;
            }
            //在配码明细弹出之前做的操作。
            var handler = OpenSizeDetailFormEvent;
            // The handler is copied to a local first, so the null check and the call use the same
            // delegate.
            if (handler != null)
            {
                CommonCustomerEventArgs args = new CommonCustomerEventArgs();
                args.Value = form1;
                handler(null, args);
            }

            // Assigned after the event, so any value a subscriber set here is overwritten by the
            // parameter.
            form1.IsAllowNegative = IsAllowNegative;
            form1.SetGoodsSizeHeader(goodsSizeList, maxSizeCount);
            BusinessCommon.BillShowDetail(gvGoodsDetail, gvSizeDetail, goodsDetailIDField);
            //dt备份
            dtSizeDetail.AcceptChanges();
            DataTable dtSizeDetailBackup = dtSizeDetail.Copy();


            int quantityBackup = 0;//备份商品明细数量
            // The detail ID is captured before the dialog opens, so the sums below use the row
            // focused at open time.
            string detailID = ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue(goodsDetailIDField));//配码明细ID
            DialogResult dialogResult = form1.ShowDialog();
            form1.Dispose();
            if (dialogResult == DialogResult.OK)
            {
                // Sums Quantity over only the size rows belonging to this goods-detail ID.
                int quantity = ConvertService.ConvertToInt(dtSizeDetail.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + detailID + "'"));

                if (PmShow)
                {
                    quantityBackup = ConvertService.ConvertToInt(dtSizeDetailBackup.Compute("Sum(Quantity)", goodsDetailIDField + " = '" + detailID + "'"));
                    if (ValidateGoodsQuanityChanged(dtSizeDetailBackup, quantityBackup, dtSizeDetail, quantity, goodsDetailIDField, detailID, maxSizeCount))
                    {
                        // Answering anything but Yes replaces the edited rows with the snapshot
                        // and returns false, leaving the grid quantity unchanged.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("修改数量会清空配码明细，\n是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                        {

                            //还原为进入表单时的值
                            dtSizeDetail.Clear();
                            dtSizeDetail.Merge(dtSizeDetailBackup);
                            return false;
                        }
                        else
                        {
                            // Confirming clears the viewer's existing rows before the new quantity
                            // is written.
                            pmViewer1.Clear();
                        }
                    }
                }
                // The sum is written to the row focused now, which is assumed to be the row
                // captured in detailID.
                gvGoodsDetail.SetRowCellValue(gvGoodsDetail.FocusedRowHandle, "Quantity", quantity);
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// When true, OpenSizeDetailForm calls SetPaste on the dialog before showing it.
        /// </summary>
        public bool isPaste = false;
    }
}
