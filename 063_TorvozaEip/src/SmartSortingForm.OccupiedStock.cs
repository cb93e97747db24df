/*
 * Handles two user actions on the smart sorting form and releases its designer components.
 * Double-clicking an order number in the main grid opens the order form from a plugin assembly, in
 * futures or replenishment mode depending on the row's Type and the user's module rights. The
 * occupied-stock button reads goods, colour and length (and sometimes customer) from the focused
 * detail row, adds them with the selected warehouse to a filter set, queries stock occupancy and
 * shows the result in a separate grid window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Torvoza.Core;
using DevExpress.Utils;

namespace Torvoza.Eip
{
	public partial class SmartSortingForm : Torvoza.Controls.Form
    {
        #region Grid事件
        /// <summary>
        /// 双击订单号打开订单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvMain_DoubleClick(object sender, EventArgs e)
        {
            // Bail out when nothing is bound or no ordinary data row is focused; a negative handle
            // is not a data row.
            if (dgMain.DataSource == null || gvMain.FocusedRowHandle < 0)
                return;

            // Only the OrderID column reacts; double-clicking any other cell does nothing.
            if (gvMain.FocusedColumn.FieldName.Equals("OrderID"))
            {
                string strOrderID = ConvertService.ConvertToString(gvMain.GetFocusedRowCellValue("OrderID"));

                string strType = ConvertService.ConvertToString(gvMain.GetFocusedRowCellValue("Type"));

                // Every Type other than the trimmed futures value falls into the replenishment
                // branch. The module key checked for rights is the same key passed to the order
                // form.
                if (strType.Trim() == "期货")
                {
                    if (AccessRightManager.IsHaveRightByUIModule("OrderFutures"))
                    {
                        // The type array must match an OrdersForm constructor taking two strings:
                        // the order number and the module key.
                        BusinessCommon.OpenFormByCheckPlugin("Torvoza.Eip.OrdersForm", "Torvoza.Eip.Orders.dll",
                            new Type[] { typeof(string), typeof(string) }, new object[] { strOrderID, "OrderFutures" }, this.MdiParent, false);
                    }
                    else
                    {
                        BusinessCommon.ShowMessage("没有期货订单模块权限", "");
                    }
                }
                else
                {
                    if (AccessRightManager.IsHaveRightByUIModule("ReNewOrder"))
                    {
                        BusinessCommon.OpenFormByCheckPlugin("Torvoza.Eip.OrdersForm", "Torvoza.Eip.Orders.dll",
                            new Type[] { typeof(string), typeof(string) }, new object[] { strOrderID, "ReNewOrder" }, this.MdiParent, false);
                    }
                    else
                    {
                        BusinessCommon.ShowMessage("没有补货订单模块权限", "");
                    }
                }
            }
        }
        #endregion

        #region Button事件

        /// <summary>
        /// 占用明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOccStock_Click(object sender, EventArgs e)
        {
            string strGoodsNo = "";
            string strColorID = "";
            string strLong = "";
            string strCustomerID = "";
            //选中行数据
            DataRow dr = null;

            // The horizontal customer layout uses its own grid. Customer_ID is read only in the
            // normal layout, so here the customer filter stays an empty string.
            if (chkCustomerHorz.Checked)
            {
                if (dgDetailHorz.DataSource == null)
                {
                    BusinessCommon.ShowMessage("未选中记录!", "");
                    return;
                }
                dr = gvDetailHorz.GetDataRow(gvDetailHorz.FocusedRowHandle);
                if (dr == null)
                {
                    BusinessCommon.ShowMessage("未选中记录!", "");
                    return;
                }
            }
            else
            {
                if (dgDetail.DataSource == null)
                {
                    BusinessCommon.ShowMessage("未选中记录!", "");
                    return;
                }

                dr = gvDetail.GetDataRow(gvDetail.FocusedRowHandle);
                if (dr == null)
                {
                    BusinessCommon.ShowMessage("未选中记录!", "");
                    return;
                }
                strCustomerID = dr["Customer_ID"].ToString();
            }


            // Goods_No, ColorID and Long must exist as columns in rows from either grid, or the
            // indexer throws.
            strGoodsNo = dr["Goods_No"].ToString();
            strColorID = dr["ColorID"].ToString();
            strLong = dr["Long"].ToString();

            DataSet ds = null;
            // The using block closes the wait dialog as soon as the query returns, before the
            // result window is built.
            using (WaitDialogForm form = new WaitDialogForm("正在获取占用数.", "请稍候")) //加载时等待的窗口
            {
                // Filters go into the first table of a fresh filter set, and the whole set is what
                // the occupancy query receives.
                DataSet dsFilter = BusinessCommon.GetFilterDataSet();

                DataTable dtFilter = dsFilter.Tables[0];

                //添加查询条件
                BusinessCommon.AddFilter("Warehouse_No", sltWarehouse.Value, dtFilter);
                BusinessCommon.AddFilter("Customer_ID", strCustomerID, dtFilter);
                BusinessCommon.AddFilter("Goods_No", strGoodsNo, dtFilter);
                BusinessCommon.AddFilter("ColorID", strColorID, dtFilter);
                BusinessCommon.AddFilter("Long", strLong, dtFilter);

                ds = Torvoza.Fgs.Agent.SmartSorting.GetStockOccupy(dsFilter);
            }

            // The viewer shows only the first table of the returned set.
            GridViewerForm frm = new GridViewerForm(ds.Tables[0]);
            frm.ClientSize = new System.Drawing.Size(800, 300);
            frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            // A topmost top-level window opened with Show (not ShowDialog) stays visible while the
            // sorting form remains usable.
            frm.TopLevel = true;
            frm.TopMost = true;
            frm.IsExistSizeFeild = true;
            frm.GoodsNo = "货号";
            frm.Text = "占用明细-货号:" + strGoodsNo.Trim();
            frm.GridView.OptionsCustomization.AllowColumnMoving = true;
            frm.GridView.OptionsView.ShowFooter = true;
            frm.Show();
        }
        #endregion

        /// <summary>
        /// Releases designer-created components first, then lets the base form finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
