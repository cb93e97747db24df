/*
 * Fills two grids on the goods display board from background queries, turning each returned table
 * row into a panel that sits in its own fixed 146-pixel table row. The PASBA work handler reads
 * the customer, goods and warehouse filters and the date range through Invoke, runs the query on
 * the worker thread, and hands back the result set inside an object array. The completed handlers
 * hide the loading picture, unpack that array and lay out the panels. Panels are taken by row
 * index from lists the form holds, so those lists need at least as many panels as the query
 * returns rows.
 */
using Regent.Windows;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Eip.Controls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Torvoza.Eip.GoodsDisplayBoard {
    public partial class frmGoodsDisplayBoard : Torvoza.Controls.Form {

        /// <summary>
        /// 商品销售情况分析 —— 查询完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackAOPSS_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // The completed event can arrive after the form has closed; returning here avoids
            // touching disposed controls.
            if (this.IsDisposed) {
                return;
            }
            // The loading picture is hidden before the error and null checks, so it is cleared
            // even when the query failed or returned nothing.
            SetPicToEmypt(pic_Run_AOPSS);

            if (e.Error != null) {
                // Rethrowing raises the worker's exception on the UI thread instead of leaving it
                // unread in the event args.
                throw e.Error;
            }

            // A null result returns before Controls.Clear, so the panels already shown stay in
            // place.
            if (e.Result == null) {
                return;
            }

            object[] parameters = e.Result as object[];

            // Index 0 carries the result set; index 1 is read below as the condition string.
            ResultDataSet resultDataSet = parameters[0] as ResultDataSet;

            if (resultDataSet == null || resultDataSet.Result == null) {
                throw new Exception("查询数据失败，未返回信息！");
            }

            // Only the first table of the result set is shown.
            DataTable dtRes = resultDataSet.Result.Tables[0];
            string queryCondition = parameters[1] as string;

            // Old panels are removed first, so a result with no rows leaves the table empty.
            table_Data_AOPSS.Controls.Clear();
            if (dtRes?.Rows.Count > 0) {
                // Layout is suspended while the rows are added; the finally block resumes it even
                // if a row throws, so the table lays out once.
                table_Data_AOPSS.SuspendLayout();
                try {

                    // The height is 146 pixels per row, matching the absolute row styles added in
                    // the loop; for example, 5 rows give 730 pixels.
                    table_Data_AOPSS.Size = new Size(table_Data_AOPSS.Size.Width, 146 * dtRes.Rows.Count);
                    table_Data_AOPSS.MinimumSize = new Size(1326, 0);

                    //清空集合
                    table_Data_AOPSS.RowStyles.Clear();
                    for (int iRow = 0; iRow < dtRes.Rows.Count; iRow++) {
                        table_Data_AOPSS.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));

                        DataRow dr = dtRes.Rows[iRow];
                        string goods_no = dr["Goods_no"].ToString();
                        string goods_name = dr["Goods_name"].ToString();
                        decimal saleAmount = ConvertService.ConvertToDecimal(dr["SaleAmount"]);
                        decimal saleDpAmount = ConvertService.ConvertToDecimal(dr["SaleDpAmount"]);
                        int customerCount = ConvertService.ConvertToInt(dr["CustomerCount"]);
                        int saleCustomerCount = ConvertService.ConvertToInt(dr["SaleCustomerCount"]);
                        decimal bathDelivery = ConvertService.ConvertToDecimal(dr["BathDelivery"]);
                        decimal customerCheck = ConvertService.ConvertToDecimal(dr["CustomerCheck"]);
                        decimal customerPre = ConvertService.ConvertToDecimal(dr["CustomerPre"]);
                        decimal onlineDelivery = ConvertService.ConvertToDecimal(dr["OnlineDelivery"]);
                        decimal TotalSale = ConvertService.ConvertToDecimal(dr["TotalSale"]);

                        GoodsPicture.PictureData picData = GoodsPicture.GetGoodsPictureData(goods_no, string.Empty, true);

                        // Panels are reused from the list by row index rather than created, so the
                        // list must hold at least as many panels as there are rows.
                        AnalysisOfProductSalesSituation AOPSS = analysisOfProductSalesSituationList[iRow];
                        AOPSS.BorderStyle = BorderStyle.FixedSingle;
                        AOPSS.Name = "aopss" + iRow.ToString();

                        AOPSS.GoodsNo = goods_no;
                        AOPSS.GoodsName = goods_name;
                        // The picture is cleared first so that a reused panel does not keep the
                        // previous goods' image when this goods has no picture data.
                        AOPSS.GoodsPic = null;

                        if (picData?.Picture?.Length > 0) {
                            AOPSS.GoodsPic = GenericCommon.BytesToImage(picData.Picture);
                        }
                        AOPSS.BathDelivery = bathDelivery;
                        AOPSS.CustomerCheck = customerCheck;
                        AOPSS.CustomerPre = customerPre;
                        AOPSS.OnlineDelivery = onlineDelivery;

                        AOPSS.Quantity_Txt_TotalSale = TotalSale.ToString();

                        // The average discount is the sale amount divided by the tag amount,
                        // rounded to 2 places away from zero; for example, 850 / 1000 gives 0.85.
                        // A zero tag amount shows "0" when the sale amount is also zero and "∞"
                        // otherwise.
                        if (saleDpAmount == decimal.Zero) {
                            if (saleAmount == decimal.Zero) {
                                AOPSS.Quantity_Txt_AvgDiscount = "0";
                            }
                            else {
                                AOPSS.Quantity_Txt_AvgDiscount = "∞";
                            }
                        }
                        else {
                            AOPSS.Quantity_Txt_AvgDiscount = Math.Round(saleAmount / saleDpAmount, 2, MidpointRounding.AwayFromZero).ToString();
                        }

                        // The remark repeats the formula together with both raw amounts behind the
                        // shown ratio.
                        AOPSS.Quantity_Txt_AvgDiscountRemark = string.Format("均折=销售生意额/销售吊牌额\r\n\r\n销售生意额：{0}\r\n\r\n销售吊牌额：{1}", saleAmount, saleDpAmount);
                        AOPSS.Quantity_Txt_CustomerCount = customerCount.ToString();
                        AOPSS.Quantity_Txt_SaleCustomerCount = saleCustomerCount.ToString();
                        // The customers without a sale are the plain difference of the two counts.
                        AOPSS.Quantity_Txt_UnSaleCustomerCount = (customerCount - saleCustomerCount) + "";
                        // RefreshData is called only after every property is set, so the panel
                        // draws the complete row.
                        AOPSS.RefreshData();

                        AOPSS.Dock = DockStyle.Fill;
                        // Each panel goes into column 0, in the row matching its data row.
                        table_Data_AOPSS.Controls.Add(AOPSS, 0, iRow);
                    }
                }
                finally {
                    table_Data_AOPSS.ResumeLayout(true);
                }
            }
        }

        /// <summary>
        /// 02、商品数据回话线程 —— 后台线程中访问数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackPASBA_DoWork(object sender, DoWorkEventArgs e) {
            // The worker can start after the form is closed; returning leaves e.Result null, which
            // the completed handler treats as nothing to show.
            if (this.IsDisposed) {
                return;
            }

            QueryManager queryManger = new QueryManager();
            queryManger.Clear();

            DateTime beginDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;
            // The filter controls and date editors belong to the UI thread, so they are read
            // through Invoke, which blocks the worker until the conditions and dates are filled.
            this.Invoke((MethodInvoker)delegate {
                queryManger.AddCondition("Customer_ID", bteSelectCustomer_PASBA.GetData(), QueryManager.ConditionType.In);     //查询条件
                queryManger.AddCondition("Goods_No", bteSelectGoods_PASBA.GetData(), QueryManager.ConditionType.In);           //查询条件
                queryManger.AddCondition("Warehouse_No", bteSelectWarehouse_PASBA.GetData(), QueryManager.ConditionType.In);   //查询条件
                beginDate = deBegin_PASBA.DateTime;
                endDate = deEnd_PASBA.DateTime;
            });

            // The query runs on the worker thread with the current user's ID, the date range and
            // the condition string built above.
            var resultDataSet = Fgs.Agent.GlobalDisplayBoard.GoodsGetDataByID(3, GlobalObject.UserID, beginDate, endDate, queryManger.QueryCondition);
            // The result is wrapped in an array to match the shape the completed handler unpacks;
            // only index 0 is set here.
            e.Result = new object[] { resultDataSet };
        }

        /// <summary>
        /// 02、商品数据回话线程 —— 后台线程更新数据展示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BackPASBA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            // Same guard as in the other completed handler: no work is done on a closed form.
            if (this.IsDisposed) {
                return;
            }

            SetPicToEmypt(pic_Run_PASBA);

            if (e.Error != null) {
                throw e.Error;
            }

            if (e.Result == null) {
                return;
            }

            object[] parameters = e.Result as object[];

            ResultDataSet resultDataSet = parameters[0] as ResultDataSet;

            if (resultDataSet == null || resultDataSet.Result == null) {
                throw new Exception("查询数据失败，未返回信息！");
            }

            DataTable dtRes = resultDataSet.Result.Tables[0];

            // Old panels are cleared before the row check, so an empty result leaves the grid
            // blank.
            table_Data_PASBA.Controls.Clear();
            if (dtRes?.Rows.Count > 0) {
                table_Data_PASBA.SuspendLayout();
                try {

                    table_Data_PASBA.Size = new Size(table_Data_PASBA.Size.Width, 146 * dtRes.Rows.Count);
                    table_Data_PASBA.MinimumSize = new Size(1326, 0);

                    //清空集合
                    table_Data_PASBA.RowStyles.Clear();
                    for (int iRow = 0; iRow < dtRes.Rows.Count; iRow++) {
                        table_Data_PASBA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 146F));

                        DataRow dr = dtRes.Rows[iRow];

                        // These three amounts are kept as decimals for the sell-out rate and
                        // purchase quantity worked out below.
                        decimal quantity_Sale = ConvertService.ConvertToDecimal(dr["Quantity_Sale"]);
                        decimal quantity_PurchasesArrival = ConvertService.ConvertToDecimal(dr["Quantity_PurchaseArrival"]);
                        decimal quantity_CustomerPurchaseArrival = ConvertService.ConvertToDecimal(dr["Quantity_CustomerPurchaseArrival"]);

                        string goods_no = dr["Goods_no"].ToString();

                        GoodsPicture.PictureData picData = GoodsPicture.GetGoodsPictureData(goods_no, string.Empty, true);

                        ProductionAndSalesBalanceAnalysis PASBA = productionAndSalesBalanceAnalysisList[iRow];
                        PASBA.BorderStyle = BorderStyle.FixedSingle;
                        PASBA.Name = "pasba" + iRow.ToString();

                        // The panel takes these quantities as doubles, so each decimal from
                        // ConvertService is converted.
                        PASBA.Quantity_OrderUnDelivery = Convert.ToDouble(ConvertService.ConvertToDecimal(dr["Quantity_OrderUnDelivery"]));
                        PASBA.Quantity_PreSaleUnDelivery = Convert.ToDouble(ConvertService.ConvertToDecimal(dr["Quantity_PreSaleUnDelivery"]));
                        PASBA.Quantity_OnlineSaleUnDelivery = Convert.ToDouble(ConvertService.ConvertToDecimal(dr["Quantity_OnlineSaleUnDelivery"]));
                        PASBA.Quantity_Sale = Convert.ToDouble(ConvertService.ConvertToDecimal(dr["Quantity_Sale"]));
                        PASBA.Quantity_CustomerStock = Convert.ToDouble(ConvertService.ConvertToDecimal(dr["Quantity_CustomerStock"]));
                        PASBA.Quantity_WarehouseStock = Convert.ToDouble(ConvertService.ConvertToDecimal(dr["Quantity_WarehouseStock"]));
                        PASBA.Quantity_PurchaseUnArrival = Convert.ToDouble(ConvertService.ConvertToDecimal(dr["Quantity_PurchaseUnArrival"]));

                        PASBA.GoodsName = dr["Goods_name"].ToString();
                        PASBA.GoodsNo = goods_no;
                        // The picture is reset so that a reused panel drops the image of the goods
                        // it showed before.
                        PASBA.GoodsPic = null;
                        if (picData?.Picture?.Length > 0) {
                            PASBA.GoodsPic = GenericCommon.BytesToImage(picData.Picture);
                        }

                        string listingDateStr = dr["Goods_NewOld"].ToString();

                        // A blank listing date shows "-" for both the date and the day count.
                        // Otherwise the day count is currentDate minus the listing date in total
                        // days; for example, 10 to 15 of a month gives 5, and a time part on
                        // either value adds a fraction.
                        if (!string.IsNullOrWhiteSpace(listingDateStr)) {
                            DateTime listingDate = ConvertService.ConvertToDateTime(listingDateStr);
                            PASBA.ListingDate = listingDate.ToString("yyyy-MM-dd");
                            PASBA.ListingDay = (currentDate - listingDate).TotalDays.ToString();
                        }
                        else {
                            PASBA.ListingDate = "-";
                            PASBA.ListingDay = "-";
                        }

                        PASBA.Quantity_Txt_TotalSupply = ConvertService.ConvertToDecimal(dr["Quantity_TotalSupply"]).ToString();
                        PASBA.Quantity_Txt_TotalDemand = ConvertService.ConvertToDecimal(dr["Quantity_TotalDemand"]).ToString();
                        PASBA.Quantity_Txt_SupplyAndDemandDifferences = ConvertService.ConvertToDecimal(dr["Quantity_SupplyAndDemandDifferences"]).ToString();

                        // The sell-out rate is sales divided by the sum of both arrival
                        // quantities, times 100, with two decimals; for example, 30 sold of 120
                        // arrived gives "25.00%". Zero arrivals show "0.00%" with no sales and "∞"
                        // with sales.
                        if (quantity_PurchasesArrival + quantity_CustomerPurchaseArrival == decimal.Zero) {
                            if (quantity_Sale == decimal.Zero) {
                                PASBA.Quantity_Txt_SellingOutRate = "0.00%";
                            }
                            else {
                                PASBA.Quantity_Txt_SellingOutRate = "∞";
                            }
                        }
                        else {
                            PASBA.Quantity_Txt_SellingOutRate = ((quantity_Sale / (quantity_PurchasesArrival + quantity_CustomerPurchaseArrival)) * 100M).ToString("f2") + "%";
                        }

                        // The purchase quantity shown is the same sum of arrivals used as the
                        // rate's divisor.
                        PASBA.Quantity_Txt_PurchaseQuantity = (quantity_PurchasesArrival + quantity_CustomerPurchaseArrival) + "";

                        PASBA.RefreshData();
                        table_Data_PASBA.Controls.Add(PASBA, 0, iRow);
                        // Dock is set after the panel is added; with layout suspended, the fill
                        // takes effect when layout resumes.
                        PASBA.Dock = DockStyle.Fill;
                    }
                }
                finally {
                    table_Data_PASBA.ResumeLayout(true);
                }
            }
        }

        #region 通用方法

        /// <summary>
        /// 设置加载图片
        /// </summary>
        /// <param name="picBox"></param>
        private void SetPicToRun(Regent.Windows.PictureEditRegent picBox) {
            // The picture is shown with a wait cursor, and the "Run" image is loaded by name from
            // the project resources each time.
            picBox.Visible = true;
            picBox.Cursor = Cursors.WaitCursor;
            picBox.EditValue = Eip.GoodsDisplayBoard.Properties.Resources.ResourceManager.GetObject("Run");
        }

        /// <summary>
        /// 设置空白图片
        /// </summary>
        /// <param name="picBox"></param>
        private void SetPicToEmypt(Regent.Windows.PictureEditRegent picBox) {
            // Only visibility and the cursor are reset; the image stays, and SetPicToRun sets it
            // again on the next query.
            picBox.Visible = false;
            picBox.Cursor = Cursors.Default;
        }

        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit Dispose, not from a finalizer;
        /// base.Dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
