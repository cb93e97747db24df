/*
 * Handles a cashier's sale-screen actions: removing one sale line or cancelling the whole bill,
 * uploading sales, and pulling master data from the server into the local database for offline
 * use. It also sets the timer intervals, reprints receipts after a rights check, and applies an
 * electronic discount ticket. These handlers share the sales grid (gvSales/dgSales), the promotion
 * grid (dgSpromo) and promoManager.DtTemp, and they call RefreshPrice, SetTotal or Reset after
 * changing them so prices and totals stay current. The download step pages each data type by
 * asking the server only for records newer than the largest timestamp already stored locally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Torvoza.Eip.BusinessControl;
using Regent.Generic;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Eip.Interfaces;
using System.Data;
using System.Threading;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using DevExpress.Utils;
using System.Linq;
using Regent.LocalBusiness;
using Torvoza.Com.Agent;
using DevExpress.XtraPrintingLinks;
using Regent.Common;
using System.Reflection;
using Torvoza.Vip.Agent;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;
using PosConfirmUserDiscount = Regent.Pos.PosConfirmUserDiscount;
namespace Torvoza.Pos
{
    /// <summary>
    /// PosForm 窗体实现类。
    /// </summary>
    public partial class PosForm : XtraForm
    {
    	/// <summary>
    	/// Removes the focused sale line when Icount is 1 and otherwise cancels the whole bill,
    	/// each only after a Yes/No confirmation; on an empty grid it only shows a notice. Only
    	/// Icount and the grid state are read here.
    	/// </summary>
    	public void ClearBind(int Icount, DataTable dt, string cheng, DataTable dt1, DataTable dtVipPayment)
        {
            if (gvSales.RowCount > 0)
            {
                if (Icount == 1)
                {
                    // Single-line deletion path: confirmation, then the discount-ticket check,
                    // then the return-line guard, then removal from all linked tables.
                    if (DialogResult.Yes == XtraMessageBox.Show(GetCaption("deletelines"),
                                                              GetCaption("NoticeMessage"),
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Asterisk))
                    {

                        // CheckDiscountTicketNo decides whether the line may be removed at all; a
                        // false result ends the deletion before anything is logged or changed.
                        if (!CheckDiscountTicketNo())
                        {
                            return;
                        }
                        if (gvSales.RowCount < 1)
                        {
                            XtraMessageBox.Show("必须录入货品才能使用电子扣券！",
                               GetCaption("NoticeMessage"),
                               MessageBoxButtons.OK,
                               MessageBoxIcon.Asterisk);
                            return;
                        }

                        // When a bill was loaded for returns (_DsReturnByBill is set), lines whose
                        // lSale cell reads as a return are kept and cannot be removed here.
                        if (_DsReturnByBill != null && GenericObject.ConvertToString(gvSales.GetFocusedRowCellValue("lSale")) == "退货")
                        {
                            BusinessCommon.ShowMessage("不能删除退货的记录", "");
                            return;
                        }

                        Torvoza.Eip.BusinessCommon.WriteSysLog(GlobalRegent.GlobalRegentObject.UserID,
                                                      ModuleName,
                                                      "取消单行记录",
                                                      "",
                                                      "");

                        // A label attached to the line is found through _tempLabel by the row's
                        // ID, and its LabelNo is then used to drop the matching row in
                        // _dtgoodslabelbill, so both label tables lose the entry together.
                        DataRow focusedRow = gvSales.GetDataRow(gvSales.FocusedRowHandle);

                        if (focusedRow != null)
                        {
                            DataRow[] datarows = _tempLabel.Select("ID=" + focusedRow["ID"]?.ToString());
                            if (datarows.Length > 0)
                            {
                                string labelNo = GenericObject.ConvertToString(datarows[0]["LabelNo"]);
                                DataRow[] rowsL = _dtgoodslabelbill.Select("LabelNo='" + labelNo + "'");
                                if (rowsL.Length > 0)
                                {
                                    _dtgoodslabelbill.Rows.Remove(rowsL[0]);
                                }
                                _tempLabel.Rows.Remove(datarows[0]);
                            }
                        }

                        // The data-source index has to be read before DeleteRow, because after
                        // deletion the focused handle points at a different row.
                        // promoManager.DtTemp is removed by that same index, so its rows must stay
                        // in the same order as the grid's data source.
                        int rowCount = gvSales.GetDataSourceRowIndex(gvSales.FocusedRowHandle);
                        promoManager.DtTemp.Rows.RemoveAt(rowCount);
                        gvSales.DeleteRow(gvSales.FocusedRowHandle);
                        gvSales.MoveNext();

                        // With _promotionEfficientTime not "1", the promotion list is rebuilt and
                        // prices are refreshed only when the list had rows before or has rows now;
                        // for example, 0 before and 0 after skips RefreshPrice. Otherwise prices
                        // are refreshed with no promotion table.
                        if (_promotionEfficientTime != "1")
                        {
                            int oldCounut = gvSpromo.RowCount;
                            SetPromoList();
                            int newCounut = gvSpromo.RowCount;
                            if (oldCounut != 0 || newCounut != 0)
                                RefreshPrice(dgSpromo.DataSource as DataTable);
                        }
                        else
                        {
                            RefreshPrice(null);
                        }
                        // If lines remain, the promotion-info caches are cut down to goods still
                        // on the bill; if the bill is now empty, Reset clears the whole sale.
                        if (gvSales.RowCount > 0)
                        {
                            // A copy of the sale table is used for the lookups, so the predicates
                            // below read a fixed snapshot.
                            DataTable dtSaleDetail = ((DataTable)dgSales.DataSource).Copy();
                            if (_DtGoodsPromoInfo != null)
                            {
                                // Drops goods-level promotion rows whose Goods_No no longer
                                // matches any GoodsId in the sale. ToList collects them first
                                // because removing rows while a LINQ query is still enumerating
                                // the table would throw.
                                var dataRows = _DtGoodsPromoInfo.AsEnumerable().Where(promoRow => !dtSaleDetail.AsEnumerable().Any(saleRow => saleRow.Field<string>("GoodsId") == promoRow.Field<string>("Goods_No"))).ToList();
                                foreach (DataRow row in dataRows)
                                {
                                    _DtGoodsPromoInfo.Rows.Remove(row);
                                }
                            }
                            if (_DtGoodsPromoInfoByColorID != null)
                            {
                                // Colour-level cache: a row is kept only if some sale line matches
                                // both goods and ColorID. For example, a sale of goods A in red
                                // drops the row for A in blue.
                                var dataRows = _DtGoodsPromoInfoByColorID.AsEnumerable().Where(promoRow => !dtSaleDetail.AsEnumerable().Any(saleRow => saleRow.Field<string>("GoodsId") == promoRow.Field<string>("Goods_No") && saleRow.Field<string>("ColorID") == promoRow.Field<string>("ColorID"))).ToList();
                                foreach (DataRow row in dataRows)
                                {
                                    _DtGoodsPromoInfoByColorID.Rows.Remove(row);
                                }
                            }

                            if (_DtGoodsPromoInfoBySize != null)
                            {
                                // Size-level cache: goods, ColorID and Size must all match a sale
                                // line. For example, a sale of A/red/M drops A/red/L.
                                var dataRows = _DtGoodsPromoInfoBySize.AsEnumerable().Where(promoRow => !dtSaleDetail.AsEnumerable().Any(saleRow => saleRow.Field<string>("GoodsId") == promoRow.Field<string>("Goods_No") && saleRow.Field<string>("ColorID") == promoRow.Field<string>("ColorID") && saleRow.Field<string>("Size") == promoRow.Field<string>("Size"))).ToList();
                                foreach (DataRow row in dataRows)
                                {
                                    _DtGoodsPromoInfoBySize.Rows.Remove(row);
                                }
                            }

                           

                            SetTotal();
                        }
                        else
                        {
                            Reset();
                        }
                    }
                    
                }
                else
                {
                    // Whole-bill cancellation: after confirmation it logs the action and Reset
                    // clears the sale.
                    if (DialogResult.Yes == XtraMessageBox.Show(GetCaption("QuXiaoDan"),
                                                              GetCaption("NoticeMessage"),
                                                              MessageBoxButtons.YesNo,
                                                              MessageBoxIcon.Asterisk))
                    {
                        Torvoza.Eip.BusinessCommon.WriteSysLog(GlobalRegent.GlobalRegentObject.UserID,
                                                  ModuleName,
                                                  "取消单据",
                                                  "",
                                                  "");
                        Reset();
                    }
                }
            }
            else 
            {
                // Reached when the grid has no rows, for either mode.
                XtraMessageBox.Show(GetCaption("NoisQuXiaoDan"),
                                                                 GetCaption("NoticeMessage"),
                                                                 MessageBoxButtons.OK,
                                                                 MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Uploads pending data while showing a wait dialog, then refreshes the count of
        /// unprocessed bills and writes a system log entry. The success flag and message shown at
        /// the end are read from _IsUploadSuccess and _UploadReturnMessage after the upload call
        /// returns.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            WaitDialogForm wdf = new WaitDialogForm();
            try
            {
                Cursor = Cursors.WaitCursor;

                wdf.Caption = GetCaption("SynchroData");

                // If an extension object overrides Upload, it takes over from the form's own
                // Upload method.
                if (_PosExtendObject != null && Torvoza.Common.Dal.ExtendCommon.MethodIsOverridden(_PosExtendObject, "Upload"))
                    _PosExtendObject.Upload(null);
                else
                    Upload("");

                OnUpdateNotDealBillCount();
                Torvoza.Eip.BusinessCommon.WriteSysLog(GlobalRegent.GlobalRegentObject.UserID,
                                                           ModuleName,
                                                           "上传",
                                                           "",
                                                           "");

                wdf.Caption = GetCaption("BeReady");
                Cursor = Cursors.Default;

                wdf.Close();

                // ServiceNotification makes the message box show on the active desktop without an
                // owner window.
                if (_IsUploadSuccess == true)
                {
                    MessageBox.Show(GetCaption("UploadSuccess"), GetCaption("NoticeMessage"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.ServiceNotification);
                }
                else
                {
                    MessageBox.Show(_UploadReturnMessage, GetCaption("NoticeMessage"), MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.ServiceNotification);
                }
            }
            finally
            {
                // The finally block closes the wait dialog even if the upload throws; the same
                // dialog was already closed on the normal path.
                wdf.Close();
            }
        }

       

        /// <summary>
        /// 下载按键按下事件
        /// </summary>
        /// <param name="sender">事件起源者</param>
        /// <param name="e">待处理的参数</param>
        private void btnDownload_Click(object sender, EventArgs e)
        {

            // Runs the full master-data download and logs it, with a wait cursor while DownloadAll
            // runs.
            Cursor = Cursors.WaitCursor;

            DownloadAll();


            Torvoza.Eip.BusinessCommon.WriteSysLog(GlobalRegent.GlobalRegentObject.UserID,
                                                      ModuleName,
                                                      "下载",
                                                      "",
                                                      "");

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// 下载数据
        /// </summary>
        private void DownloadAll()
        {
            // Fetches goods, barcodes, salesmen, VIPs, VIP grades, suppliers, promotions and
            // optionally shop stock from the server and writes each into the local database.
            // timerDownload is stopped at the start, and nothing in this method starts it again.
            WaitDialogForm wdf = new WaitDialogForm();
            timerDownload.Stop();
            try
            {
                DataSet dsResult = null;
                long ts = -1;

                //當無法連線時，代表已經為离线状态
                if (!_WsRegentGeneric.CanConnected())
                {
                    // No server connection means offline mode: the method returns with nothing
                    // downloaded, and the finally block still closes the dialog.
                    return;
                }

                wdf.Caption = GetCaption("Downloading");

                wdf.Caption = "正在下载货品资料...";
                wdf.Update();

                dsResult = null;
                // When Cust_AllBrand is "1" for the shop, the server is asked for every brand's
                // goods and barcodes.
                bool useAllBrand = ChannelOptions.GetCustomerValue(GlobalObject.ShopID, "Cust_AllBrand") == "1";

                // Paging loop: the null test forces at least one request, and looping stops once
                // the server returns an empty first table. Each pass re-reads the stored
                // timestamps, so the next request asks only for records newer than those just
                // written.
                while (dsResult == null || dsResult.Tables[0].Rows.Count > 0)
                {
                    // UpdateTimeList holds one row per brand (Key) with the last update timestamp
                    // for this module and shop.
                    DataTable dtKeyTimestamp = GenericBusiness.GetTableData("UpdateTimeList",
                                                                            "*",
                                                                            string.Format(
                                                                                " And ModuleID = '{0}' And Customer_ID = '{1}'"
                                                                                 , "Goods", Common.GlobalObject.ShopID));

                    // The column is retyped to long before any rows are added, so timestamps
                    // copied in below are stored as numbers.
                    dtKeyTimestamp.Columns["UpdateTimeStamp"].DataType = typeof(long);

                    DataSet dsKeyTimestamp = GenericCommon.GetDataTableDataSet(dtKeyTimestamp);


                    // With no saved timestamps yet, the list is filled from the largest timestamp
                    // per brand already in the local goods table and saved to UpdateTimeList.
                    if (!GenericCommon.IsHasRow(dtKeyTimestamp))
                    {
                        DataTable brandTimestamp = localGoods.GetMaxTimestampByBrand(GlobalObject.ShopID);
                        foreach (DataRow dr in brandTimestamp.Rows)
                        {
                            DataRow dr1 = dtKeyTimestamp.NewRow();
                            dtKeyTimestamp.Rows.Add(dr1);
                            dr1["ModuleID"] = "Goods";
                            dr1["Customer_ID"] = GlobalObject.ShopID;
                            dr1["Key"] = dr["Brand"];
                            dr1["UpdateTimeStamp"] = dr["UpdateTimeStamp"];
                        }
                        if (GenericCommon.IsHasRow(dtKeyTimestamp))
                            _LocalGeneric.WriteTableToDB(dtKeyTimestamp, "UpdateTimeList", false);
                    }

                    Thread.Sleep(0);
                    // The server reply is decompressed before use, and the goods rows are written
                    // locally only if the Goods table has rows.
                    dsResult = Core.ZipService.DecompressBigData(_WsRegentModule.GetGoodsDataSetByCustomerBrandTimestamp(dsKeyTimestamp,
                                                                             useAllBrand,
                                                                             GlobalObject.ShopID, GlobalObject.UserID));
                    Thread.Sleep(0);
                    //将货品资讯写入本地數據庫
                    if (GenericCommon.IsHasRow(dsResult.Tables["Goods"]))
                        localGoods.WriteGoods(dsResult,
                                              false,
                                              GlobalRegent.GlobalRegentObject.ShopID);
                }



                Thread.Sleep(0);

                dsResult = null;

                // Barcodes use the same timestamp-per-brand paging as goods, keyed by the
                // "Barcode" module ID and seeded from the local barcode table.
                while (dsResult == null || dsResult.Tables[0].Rows.Count > 0)
                {
                    DataTable dtKeyTimestamp = GenericBusiness.GetTableData("UpdateTimeList",
                                                                            "*",
                                                                            string.Format(
                                                                                " And ModuleID = '{0}' And Customer_ID = '{1}'"
                                                                                 , "Barcode", Common.GlobalObject.ShopID));

                    dtKeyTimestamp.Columns["UpdateTimeStamp"].DataType = typeof(long);

                    DataSet dsKeyTimestamp = GenericCommon.GetDataTableDataSet(dtKeyTimestamp);


                    if (!GenericCommon.IsHasRow(dtKeyTimestamp))
                    {
                        DataTable brandTimestamp = localBarcode.GetMaxTimestampByBrand(GlobalObject.ShopID);
                        foreach (DataRow dr in brandTimestamp.Rows)
                        {
                            DataRow dr1 = dtKeyTimestamp.NewRow();
                            dtKeyTimestamp.Rows.Add(dr1);
                            dr1["ModuleID"] = "Barcode";
                            dr1["Customer_ID"] = GlobalObject.ShopID;
                            dr1["Key"] = dr["Brand"];
                            dr1["UpdateTimeStamp"] = dr["UpdateTimeStamp"];
                        }
                        if (GenericCommon.IsHasRow(dtKeyTimestamp))
                            _LocalGeneric.WriteTableToDB(dtKeyTimestamp, "UpdateTimeList", false);
                    }
                    Thread.Sleep(0);
                    dsResult = Core.ZipService.DecompressBigData(_WsRegentModule.GetBarcodeDataSetByCustomerBrandTimestamp(dsKeyTimestamp,
                                                                             useAllBrand,
                                                                             GlobalObject.ShopID, GlobalObject.UserID));
                    Thread.Sleep(0);
                    //将条码资讯写入本地數據庫
                    if (GenericCommon.IsHasRow(dsResult.Tables["Barcode"]))
                        localBarcode.WriteBarcode(dsResult,
                                                  false,
                                                  GlobalRegent.GlobalRegentObject.ShopID);
                }


                Thread.Sleep(0);
                dsResult = null;


                wdf.Caption = "正在下载营业员资料...";

                // Salesmen are paged by one overall timestamp, the largest stored locally, and no
                // brand key is involved.
                while (dsResult == null || dsResult.Tables[0].Rows.Count > 0)
                {
                    ts = localBuisnessMan.GetMaxBuisnessManTimestamp();

                    Thread.Sleep(0);
                    dsResult = _WsRegentModule.GetBuisnessManDataSetByTimestamp(ts);
                    Thread.Sleep(0);

                    localBuisnessMan.WriteBuisnessMan(dsResult);
                }


                Thread.Sleep(0);
                dsResult = null;


                //下载vip
                if (_WsRegentGeneric.GetOptions("DownloadVIP") == "1")
                {

                    wdf.Caption = "正在下载VIP资料...";

                    string vipUseGroup = GenericObject.ConvertToString(GlobalObject.DtCustomer.Rows[0]["VipUseGroup"]);
                    // DownLoadVipCount sets the VIP page size; a value that converts to 0 falls
                    // back to 1000.
                    int nCount = GenericObject.ConvertToInt(_WsRegentGeneric.GetOptions("DownLoadVipCount"));

                    if (nCount == 0)
                    {
                        nCount = 1000;
                    }

                    while (dsResult == null || dsResult.Tables[0].Rows.Count > 0)
                    {
                        // Each VIP page starts after the largest customer timestamp stored for
                        // this VIP group and shop.
                        ts = localCustomerVip.GetMaxCustomerTimestamp(vipUseGroup, GlobalObject.ShopID);

                        Thread.Sleep(0);
                        dsResult = Vip.Agent.CustomerVip.NewDataForOffline(GenericObject.ConvertToString(_dtCustomer.Rows[0]["VipUseGroup"]), ts, nCount, "VIP,VipGrade");
                        Thread.Sleep(0);

                        localCustomerVip.WriteCustomerVip(dsResult, GlobalObject.ShopID, vipUseGroup);
                    }
                }




                wdf.Caption = "正在下载VIP会员政策...";
                var vipGrades = new Regent.LocalBusiness.VipGrade();
                // VIP grades are read in one call and written in one go, with no paging.
                dsResult = Com.Agent.Common.GetTableData("VipGrade", true).DataSet;
                vipGrades.WriteVipGrade(dsResult); 

                //下载供应商
                wdf.Caption = "正在下载供应商资料...";
                // Suppliers are downloaded only for shops flagged IsMall, as a single request
                // after the largest local supplier timestamp.
                if (GenericObject.ConvertToBoolean(_dtCustomer.Rows[0]["IsMall"]))
                {
                    ts = Regent.LocalBusiness.Supply.GetMaxSupplyTimestamp();

                    dsResult = Torvoza.Fgs.Agent.Supply.NewMallDataForOffline(ts);

                    Regent.LocalBusiness.Supply.WriteSupply(dsResult);
                }

                dsResult = null;
                {

                    wdf.Caption = "正在下载促销...";
                    wdf.Update();


                    // Promotions page by the shop's largest stored promotion timestamp. A plugin
                    // implementing IDownLoad replaces the default source, which also receives the
                    // shop date.
                    while (dsResult == null || dsResult.Tables[0].Rows.Count > 0)
                    {
                        ts = Regent.LocalBusiness.SPromoEx.GetMaxSPromoExTimestamp(GlobalRegent.GlobalRegentObject.ShopID);
                        IDownLoad iDownLoad = pluginManager.GetPluginFunction(typeof(IDownLoad).Name) as IDownLoad;
                        if (iDownLoad != null)
                        {
                            dsResult = iDownLoad.DownLoadPromo(GlobalRegent.GlobalRegentObject.ShopID, ts);
                        }
                        else
                            dsResult = Torvoza.Com.Agent.SPromoEx.NewDataForOffline(
                            GlobalRegent.GlobalRegentObject.ShopID,
                            Convert.ToDateTime(GlobalRegent.GlobalRegentObject.ShopDate),
                            ts);

                        Regent.LocalBusiness.SPromoEx.WriteSPromoEx(dsResult, GlobalRegent.GlobalRegentObject.ShopID);
                    }
                }

                // When PosDownloadCustomerStock is "1", shop stock is fetched in full, and any
                // existing CustomerStock table is dropped before the new one is written.
                if (_WsRegentGeneric.GetOptions("PosDownloadCustomerStock").Trim() == "1")
                {
                    wdf.Caption = "正在下载店铺库存...";
                    wdf.Update();

                    DataSet dsStock = GenericCommon.GetDataTableDataSet(Fgs.Agent.Customer.GetCustomerStock(GlobalObject.ShopID));

                    if (_LocalGeneric.ExistsTable("CustomerStock"))
                    {
                        _LocalGeneric.DropTable("CustomerStock");
                    }
                    _LocalGeneric.WriteTableToDB(dsStock.Tables[0], "CustomerStock");
                }

                // When the zero-price option is on, GoodsBusiness.ZeroDpPrice runs after all
                // downloads have been written.
                if (Regent.Common.Utility.IsZeroDpPrice())
                {
                    GoodsBusiness gb = new GoodsBusiness();
                    gb.ZeroDpPrice();
                }

                wdf.Caption = GetCaption("DoloadLoadingCompleted");
            }
            finally
            {
                wdf.Close();
            }
        }


        /// <summary>
        /// Reads the interval options and applies default values to blank ones.
        /// DownloadGoodsDataTime is in minutes and CheckOfflineIntervalTime in seconds, both
        /// converted to milliseconds for the timers. Only blank strings get defaults; a non-numeric
        /// value makes Convert.ToInt32 throw.
        /// </summary>
        private void SetTimer()
        {
            string countStr = _WsRegentGeneric.GetOptions("DownloadGoodsDataTime");
            string uploadCheckDataTime = _WsRegentGeneric.GetOptions("UploadCheckDataTime");
            string checkOfflineIntervalTime = _WsRegentGeneric.GetOptions("CheckOfflineIntervalTime");

            if (countStr.Trim() == "")
            {
                countStr = "2";
            }
            if (uploadCheckDataTime.Trim() == "")
            {
                uploadCheckDataTime = "10";
            }
            if (checkOfflineIntervalTime.Trim() == "")
            {
                checkOfflineIntervalTime = "30";
            }

            // Minutes to milliseconds: the default "2" gives 2 × 60 × 1000 = 120000.
            timerDownload.Interval = Convert.ToInt32(countStr) * 60 * 1000;
            // Seconds to milliseconds: the default "30" gives 30000.
            timerCheckOffline.Interval = Convert.ToInt32(checkOfflineIntervalTime) * 1000;
        }


        /// <summary>
        /// Opens the in-shop count window as an MDI child, only when online and when the button is
        /// enabled.
        /// </summary>
        private void btnInShopCount_Click(object sender, EventArgs e)
        {
            if (!GenericObject.IsOffline && btnInShopCount.Enabled)
            {
                PosInShopCount testCount = new PosInShopCount(GlobalRegent.GlobalRegentObject);
                testCount.MdiParent = _MdiParent;
                testCount.Show();
            }

        }

        /// <summary>
        /// Reprints a receipt. Users without the RePrintPosBill right must have another user
        /// confirm through PosConfirmUserDiscount, and that user's rights decide whether printing
        /// continues.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!btnPrint.Enabled)
            {
                
            }
            else
            {
                bool haveContralAuthoty = GlobalRegent.GlobalRegentObject.RightListObject.IsHaveModuleRight("RePrintPosBill");
                if (!haveContralAuthoty)
                {
                    PosConfirmUserDiscount UserDelete = new PosConfirmUserDiscount();
                    if (UserDelete.ShowDialog() == DialogResult.OK)
                    {
                        Regent.Generic.WsRegentGeneric.RightAdd es = _WsRegentGeneric.GetRightAddList(UserDelete.UserNo, "RePrintPosBill");
                        // The confirming user is refused when their RePrintPosBill entry has none
                        // of the add, delete, modify or read flags and also lacks Post.
                        if (es == null || (!es.AddNew && !es.DeleteRec && !es.Modify && !es.ReadRec) && !es.Post)
                        {
                            MessageBox.Show("该用户没有重打印小票的权限", "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // _CheckOrderMode selects the check-order reprint form instead of the normal one;
                // both get the current user and shop before being shown modally.
                if (_CheckOrderMode == false)
                {
                    PrintBill pringBill = new PrintBill(GlobalRegent.GlobalRegentObject);
                    pringBill.UserID = GlobalRegent.GlobalRegentObject.UserID;
                    pringBill.ShopID = GlobalRegent.GlobalRegentObject.ShopID;
                    pringBill.ShowInTaskbar = false;
                    pringBill.ShowDialog();
                }
                else
                {
                    PrintBillByCheckOrder pringBill = new PrintBillByCheckOrder(GlobalRegent.GlobalRegentObject);
                    pringBill.UserID = GlobalRegent.GlobalRegentObject.UserID;
                    pringBill.ShopID = GlobalRegent.GlobalRegentObject.ShopID;
                    pringBill.ShowInTaskbar = false;
                    pringBill.ShowDialog();
                }
            }


        }

        /// <summary>
        /// Passes the request to Regent.Common.Utility.SetCashBox.
        /// </summary>
        private void btnCashBox_Click(object sender, EventArgs e)
        {
            Regent.Common.Utility.SetCashBox();
        }

        /// <summary>
        /// Applies an electronic discount ticket to the current sale. It opens the ticket form and
        /// checks whether the ticket may be used in this shop. It then drops promotions that cannot
        /// be combined with the ticket and stores the ticket settings for the price calculation.
        /// </summary>
        private void btnDiscountTicket_Click(object sender, EventArgs e)
        {
            // Nothing happens while the button is disabled or hidden.
            if (!btnDiscountTicket.Enabled || !btnDiscountTicket.Visible)
            {
                
            }
            else
            {
                // Ticket entry needs the server, so offline mode returns silently, and a sale with
                // no lines is refused with a notice.
                if (GenericObject.IsOffline)
                {
                    return;
                }
                if (gvSales.RowCount < 1)
                {
                    XtraMessageBox.Show("必须录入货品才能使用电子扣券！",
                       GetCaption("NoticeMessage"),
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Asterisk);
                    return;
                }
                Form frm = null;
                PluginManager.PluginManager plugMgr = new PluginManager.PluginManager();
                // A plugin can supply a replacement ticket form; otherwise PosDiscountTicket is
                // built through its constructor that takes a GlobalRegent.
                object obj = plugMgr.GetInstanceByReplaceModule(typeof(PosDiscountTicket));
                if (obj == null)
                {
                    ConstructorInfo ci = typeof(PosDiscountTicket).GetConstructor(new Type[] { typeof(GlobalRegent) });
                    frm = (Form)ci.Invoke(new object[] { GlobalRegent.GlobalRegentObject });
                }
                else
                {
                    frm = (Form)obj;
                }
                // The form must implement IDiscountTicket. It receives the goods list, the current
                // VIP number, the token data and any ticket number already applied.
                IDiscountTicket discountTicket = (IDiscountTicket)frm;
                DataSet goodsDataSet = GetGoodsList();
                discountTicket.GoodsTable = goodsDataSet.Tables[0];
                discountTicket.Vip = txtVip.Text;

                discountTicket.DsTokencoil = _SaleInof.DsTokenCoil;
                discountTicket.DiscountTicketNo = _DiscountTicketNo;
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    // A VIP number returned by the form replaces the current one, and a failed
                    // VIPCustomer check ends the handler before any discount is applied.
                    if (!string.IsNullOrEmpty(discountTicket.Vip))
                    {
                        txtVip.Text = discountTicket.Vip;
                        if (!VIPCustomer())
                        {
                            return;
                        }
                    }
                    // A ticket is blocked when DiscountTicketCust lists shops for it and the
                    // current shop is not among them. For example, a ticket listed for shops S1
                    // and S2 is blocked in S3, and a ticket with no rows is allowed. It is checked
                    // first by DiscountTicketUseID, when that column exists, then by ticket
                    // number.
                    bool isNotAllowUseTicket = false;
                    if (Fgs.Agent.Generic.IsExistColumn("DiscountTicketCust", "DiscountTicketUseID"))
                    {
                        if (discountTicket.DsDiscountTIcketInfo != null)
                        {
                            DataSet ds = discountTicket.DsDiscountTIcketInfo;
                            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {
                                string discountTicketUseID = Core.ConvertService.ConvertToString(ds.Tables[0].Rows[0]["DiscountTicketUseID"]).Trim();
                                DataTable dt1 = Fgs.Agent.Generic.GetTableData("DiscountTicketCust", "*", " AND DiscountTicketUseID = '" + discountTicketUseID.Replace("'", "''") + "'").Tables[0];
                                if (dt1.Rows.Count > 0)
                                {
                                    if (dt1.Select("Customer_ID = '" + GlobalObject.ShopID + "'").Length == 0)
                                        isNotAllowUseTicket = true;
                                }
                            }
                        }
                    }
                    if (isNotAllowUseTicket == false)
                    {
                        DataTable dtCustomerDiscountTiket = Fgs.Agent.Generic.GetTableData("DiscountTicketCust", "*", "AND DiscountTicketID = '" + (discountTicket.DiscountTicketNo ?? "").Replace("'", "''") + "'").Tables[0];
                        if (dtCustomerDiscountTiket.Rows.Count > 0)
                        {
                            if (dtCustomerDiscountTiket.Select("Customer_ID = '" + GlobalObject.ShopID + "'").Length == 0)
                                isNotAllowUseTicket = true;
                        }
                    }

                    if (isNotAllowUseTicket)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("当前店铺不允许使用该电子扣券,请检查!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        // From here on the ticket is accepted: the display flag is set and
                        // controls are disabled through SetControlStatusByTicketDiscount.
                        _ShowDiscountTicket = true;
                        SetControlStatusByTicketDiscount(false);
                        Byte[] discount = null;
                        String s = String.Empty;
                        // The selected promotions are compressed only when there are rows and none
                        // is of the offline-customer promotion type; otherwise discount stays null
                        // and the conflict check below is skipped.
                        DataTable tempdt = promoManager.GetSelectedList(dgSpromo.DataSource as DataTable, ref s);
                        bool hasOfflinePromo = tempdt.Select(string.Format("SpromoTypeID = '{0}'", (int)PromoType.OfflineCustomerPromo)).Length > 0;
                        if (tempdt != null && tempdt.Rows.Count > 0 && !hasOfflinePromo)
                        {
                            // CompressDS takes a DataSet, so a table that belongs to no DataSet is
                            // first added to a new one, which sets tempdt.DataSet.
                            if (tempdt.DataSet == null)
                            {
                                DataSet ds = new DataSet();
                                ds.Tables.Add(tempdt);
                            }
                            discount = RegentZip.ZIP.CompressDS(tempdt.DataSet);
                        }
                        // Since && binds tighter than ||, this reads as: selected promotions
                        // exist, and either they do not allow stacking with a ticket, or the
                        // ticket prices from the tag price (PriceType 1). Then every selected
                        // promotion is deselected and prices are recalculated.
                        if (discount != null && !GetPromoOptions("SuperposeDiscountTicket", discount) || discount != null && discountTicket.PriceType == 1)
                        {
                            if (discountTicket.PriceType == 1)
                                BusinessCommon.ShowMessage("电子折扣券的价格计算类型为吊牌价,促销活动将自动取消.", "");
                            else
                                BusinessCommon.ShowMessage("促销项不支持叠加电子扣券,促销活动将自动取消.", "");

                            DataRow[] rows = (dgSpromo.DataSource as DataTable).Select(string.Format("IsSelect = {0}", true));
                            foreach (var row in rows)
                            {
                                row["IsSelect"] = false;
                            }
                            RefreshPrice(dgSpromo.DataSource as DataTable);
                        }
                        PluginManager.PluginManager plurgMgr = new PluginManager.PluginManager();
                        // Without an ICheckDiscountTicket plugin, the ticket fields are stored and
                        // SetTicketDiscount prices the sale using the ticket's Goods table.
                        ICheckDiscountTicket ICheckDiscountTicket = (ICheckDiscountTicket)plurgMgr.GetPluginFunction(typeof(ICheckDiscountTicket).Name);
                        if (ICheckDiscountTicket == null)
                        {
                            _DiscountTicketPriceType = discountTicket.PriceType;
                            _DiscountTicket = discountTicket.Discount;
                            _DiscountTicketNo = discountTicket.DiscountTicketNo;
                            _DiscountTicketManualID = discountTicket.DiscountTicketManualID;//电子折扣券单号
                            _DiscountByUnitPrice = discountTicket.DiscountByUnitPrice;
                            _DiscountTicketPriceOrder = discountTicket.PriceOrder;
                            _DiscountTicketGoodsQuantity = discountTicket.GoodsQuantity;
                            DataSet dsDiscountTIcketInfo = discountTicket.DsDiscountTIcketInfo;
                            _SaleInof.DsTokenCoil = discountTicket.DsTokencoil;
                            if (dsDiscountTIcketInfo != null)
                            {
                                _DiscountTicketGoods = dsDiscountTIcketInfo.Tables["Goods"];
                                _DiscountTicketAdd = dsDiscountTIcketInfo.Tables["DiscountTicketAdd"];
                                SetTicketDiscount((DataTable)dgSales.DataSource, discountTicket.PriceType, dsDiscountTIcketInfo.Tables["Goods"]);
                            }
                            SetTotal();
                        }
                        else
                        {
                            // With the plugin, it receives the sale detail and must return true to
                            // continue. The goods it approves come back under the PassGoods key,
                            // are renamed to Goods, and drive SetTicketDiscount2.
                            Dictionary<string, object> dictionary = new Dictionary<string, object>();
                            dictionary.Add("SaleDetail", (DataTable)dgSales.DataSource);
                            bool isShowMsg = ICheckDiscountTicket.CheckDiscountTicket(discountTicket.DiscountTicketNo, dictionary);
                            if (!isShowMsg)
                            {
                                return;
                            }
                            _DiscountTicket = discountTicket.Discount;
                            _DiscountTicketNo = discountTicket.DiscountTicketNo;
                            _DiscountTicketManualID = discountTicket.DiscountTicketManualID;//电子折扣券单号
                            _DiscountByUnitPrice = discountTicket.DiscountByUnitPrice;
                            DataSet dsDiscountTIcketInfo = discountTicket.DsDiscountTIcketInfo;
                            _DiscountTicketPriceOrder = discountTicket.PriceOrder;
                            _DiscountTicketGoodsQuantity = discountTicket.GoodsQuantity;
                            _SaleInof.DsTokenCoil = discountTicket.DsTokencoil;
                            if (dsDiscountTIcketInfo != null)
                            {
                                DataTable dt = (DataTable)dictionary["PassGoods"];
                                dt.TableName = "Goods";
                                _DiscountTicketAdd = dsDiscountTIcketInfo.Tables["DiscountTicketAdd"];
                                SetTicketDiscount2((DataTable)dgSales.DataSource, discountTicket.PriceType, dt);
                            }
                            // Totals are recomputed after the ticket discount is applied.
                            SetTotal();
                        }
                    }
                }
            }

        }
    }
}
