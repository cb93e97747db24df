/*
 * Keeps a bill's goods-detail table and its size-detail table in step with a packing list, both
 * when a packing row is scanned and when a packing row is edited by hand. BillGetDataByPmScan adds
 * one packing row to the bill: it finds or creates the goods row by Goods_No, then finds or
 * creates the size row keyed by detail ID, ColorID and Long. The three
 * PmDetailSynchronizeToBillDetail entry points read an edit event holding the changed field, the
 * new value and the old and new rows, and pass it to a handler chosen by field name. For BoxType
 * or CartonQt edits on a style or colour/length not yet in the bill, they first build a one-carton
 * row with AddGoodsInfoForDataRow, scan it in, and then add the remaining cartons. The quantity
 * handlers take the old row's sizes times its carton count out of the bill, put the new row's in,
 * and then rewrite the goods row's Quantity as the sum of its size rows, with every size loop
 * running from S1 to CacheManager.MaxSizeCount.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Newtonsoft.Json.Linq;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using Regent.LocalBusiness;
using Torvoza.Com.Agent;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.Interfaces;
using Torvoza.Fgs.Agent;
using Torvoza.General.Agent;
using Torvoza.Report.Agent;
using Torvoza.Report.Common;
using Torvoza.Vip.Agent;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// Holds only static methods and two nested delegate types. Callers pass in the bill's tables,
    /// the bill ID and the key field names on every call, so the class itself keeps no data of its
    /// own between calls.
    /// </summary>
    public class PmController
    {
        /// <summary>
        /// 用于通过装箱单一行数据获取款号、颜色、尺码信息、数量通过刷条形码在出货单的明细中添加一条记录
        /// </summary>
        /// <param name="dtGoods">单据商品明细表</param>
        /// <param name="dtDetail">单据数量明细表</param>
        /// <param name="drPmDetail">PmDetail表中的行</param>
        /// <param name="billID">单据编号</param>
        /// <param name="billIDField">单据编号字段名称</param>
        /// <param name="goodsDetailIDField">商品明细编号的字段名称</param>
        /// <param name="drGoodsDetail">存储商品明细行，在函数中赋值，供用户取得该值获取商品明细是添加还是修改，</param>
        /// <param name="drSizeDetail">存储该款中颜色,长短在具体明细中的信息用户可以取得该值</param>
        /// <param name="isNewGoods">作为标识通过该参数传递是否在商品明细表中添加了新行</param>
        public static void BillGetDataByPmScan(DataTable dtGoods, DataTable dtDetail, DataRow drPmDetail, string billID, string billIDField, string goodsDetailIDField, ref DataRow drGoodsDetail,
            ref DataRow drSizeDetail, ref bool isNewGoods)
        {
            //initialize parameter
            string NextDetailID = "";

            // set parameter
            string goodsNo = ConvertService.ConvertToString(drPmDetail["Goods_No"]);
            // The goods row's Quantity grows by the packing row's Total, while each size column
            // grows by that size times CartonQt. The two figures agree when Total equals one
            // carton's size sum times CartonQt, which is how AddGoodsInfoForDataRow prepares its
            // rows (CartonQt 1, Total = size sum).
            string goodsName = ConvertService.ConvertToString(drPmDetail["Goods_Name"]);
            string colorID = ConvertService.ConvertToString(drPmDetail["ColorID"]);
            string color = ConvertService.ConvertToString(drPmDetail["Color"]);
            // Long, together with ColorID and the goods detail ID, picks the size row that is
            // updated further down.
            string longDetail = ConvertService.ConvertToString(drPmDetail["Long"]);
            int quantity = ConvertService.ConvertToInt(drPmDetail["Total"]);
            string sizeClass = ConvertService.ConvertToString(drPmDetail["Size_Class"]);


            // 通过Goods_No查找bill中商品明细是否已存在，如有则更新，否则插入
            DataRow[] goodsList = dtGoods.Select(string.Format("Goods_No='{0}'", goodsNo));
            // Only the first goods row with this Goods_No is used, and its existing detail ID
            // becomes the key for the size lookup below.
            if (goodsList.Length > 0)
            {
                drGoodsDetail = goodsList[0];
                // Adds this scan's Total to the running quantity. For example, an existing 10 plus
                // a Total of 5 gives 15.
                drGoodsDetail["Quantity"] = ConvertService.ConvertToDecimal(drGoodsDetail["Quantity"]) + quantity;

                NextDetailID = ConvertService.ConvertToString(drGoodsDetail[goodsDetailIDField]);

                // The caller reads this flag to decide whether a newly added style needs its
                // refresh callback and empty-row check.
                isNewGoods = false;
            }
            else
            {
                // For a new style, the row is filled from the packing row and completed from the
                // style's scheme by SchemeGoodsAddGoodsDetail. It is then given the next detail ID
                // for this bill, and only after that is it added to the table.
                drGoodsDetail = dtGoods.NewRow();

                drGoodsDetail[billIDField] = billID;
                drGoodsDetail["Goods_No"] = goodsNo;
                drGoodsDetail["Goods_name"] = goodsName;
                drGoodsDetail["Quantity"] = quantity;

                BusinessCommon.SchemeGoodsAddGoodsDetail(goodsNo, drGoodsDetail);

                // The new row is not yet in dtGoods when the next detail ID is chosen, so the row
                // itself is not among the rows looked at.
                NextDetailID = BusinessCommon.GetNextDetailID(dtGoods, goodsDetailIDField, billID);
                drGoodsDetail[goodsDetailIDField] = NextDetailID;

                dtGoods.Rows.Add(drGoodsDetail);

                isNewGoods = true;
            }

            // 更新商品的数量明细
            DataRow[] sizeList = dtDetail.Select(string.Format("{3}='{0}' and ColorID='{1}' and Long='{2}'", NextDetailID, colorID, longDetail, goodsDetailIDField));
            // 取得尺码的最大数
            int MaxSizeCount = CacheManager.MaxSizeCount;
            // If a size row already exists for this detail ID, colour and length, it is topped up.
            // Otherwise a new size row is created and linked to the goods row.
            if (sizeList.Length > 0)
            {
                for (int i = 1; i <= MaxSizeCount; i++)
                {
                    // Each size column adds one carton's count times CartonQt. For example, S2 = 3
                    // per carton with CartonQt = 4 adds 12 to S2.
                    sizeList[0]["S" + i.ToString()] = ConvertService.ConvertToInt(sizeList[0]["S" + i.ToString()])
                        + ConvertService.ConvertToInt(drPmDetail["S" + i.ToString()]) * ConvertService.ConvertToInt(drPmDetail["CartonQt"]);
                }

                // The size row handed back through the ref parameter is the one just changed, so
                // the caller can work with it.
                drSizeDetail = sizeList[0];
            }
            else
            {
                drSizeDetail = dtDetail.NewRow();

                // The new size row gets the next AutoID of the size table and the same detail ID
                // as its goods row, which is what ties the two tables together.
                drSizeDetail["AutoID"] = BusinessCommon.GetNextAutoID(dtDetail);
                drSizeDetail[goodsDetailIDField] = NextDetailID;
                drSizeDetail["ColorID"] = colorID;
                drSizeDetail["Color"] = color;
                drSizeDetail["Long"] = longDetail;
                for (int i = 1; i <= MaxSizeCount; i++)
                {
                    // The same per-carton formula as the update branch, here starting from an
                    // empty row instead of adding to existing counts.
                    drSizeDetail["S" + i.ToString()] = ConvertService.ConvertToInt(drPmDetail["S" + i.ToString()]) * ConvertService.ConvertToInt(drPmDetail["CartonQt"]);
                }

                dtDetail.Rows.Add(drSizeDetail);
            }
        }

        /// <summary>
        /// 手动编辑装箱单后与出货单进行同步
        /// </summary>
        public static void PmDetailSynchronizeToBillDetail(DataTable dtGoodsDetail, DataTable dtSizeDetail, string billID, string billIDField, string goodsDetailIDField,
            CommonCustomerEventArgs e, ManualInputNewPmSynchAfterHandler manualInputNewPmSynchAfterMethod, string customerID, ManualEditPmGridViewSynchAfterHandler manualEditPmGridViewSynchAfterMethod)
        {
            // isChange decides whether the grid refresh delegate runs at the end. Every early
            // return leaves the method before that check, so those paths skip the refresh as well.
            bool isChange = true;
            // e.Value must be a Dictionary<string, object> holding InputField, Value, OldRow and
            // NewRow, plus OldGoodsNo, OldColorID or OldLong for the matching field. The cast and
            // the dictionary indexers throw if a key is missing or holds another type.
            Dictionary<string, object> dictionary = (Dictionary<string, object>)e.Value;

            string columnChanged = dictionary["InputField"].ToString();
            string newValue = dictionary["Value"].ToString();
            DataRow drOldPmDetail = (DataRow)dictionary["OldRow"];
            DataRow drPmDetail = (DataRow)dictionary["NewRow"];

            string oldValue = "";
            int checkResult;

            // Only Goods_No, ColorID, Long, BoxType and CartonQt edits change the bill. For any
            // other field, the switch does nothing, isChange stays true and the refresh delegate
            // still runs.
            switch (columnChanged)
            {
                case "Goods_No":
                    oldValue = dictionary["OldGoodsNo"].ToString();
                    // A blank old Goods_No leaves the bill untouched and skips the grid refresh.
                    if (string.IsNullOrWhiteSpace(oldValue))
                    {
                        isChange = false;
                        return;
                    }
                    else
                    {
                        //从核算列表中扣减之前款号的数量
                        int oldTotal = ConvertService.ConvertToInt(drOldPmDetail["Total"]);
                        // The AccountingList table is optional in the DataSet. When it is present,
                        // each of its rows for the old style is reduced by the old packing row's
                        // Total and deleted once it reaches zero or below. For example, 12 minus
                        // 12 deletes the row.
                        if (dtGoodsDetail.DataSet.Tables.Contains("AccountingList"))
                        {
                            DataTable dtAccounting = dtGoodsDetail.DataSet.Tables["AccountingList"];
                            DataRow[] accountingRows = dtAccounting.Select(string.Format("Goods_No = '{0}'", oldValue));
                            foreach (DataRow drAccounting in accountingRows)
                            {
                                drAccounting["Quantity"] = ConvertService.ConvertToInt(drAccounting["Quantity"]) - oldTotal;
                                if (ConvertService.ConvertToInt(drAccounting["Quantity"]) <= 0)
                                    drAccounting.Delete();
                            }
                        }

                        //删除之前款号在bill中的明细
                        DeleteBillGoodsByPmGoodsNo(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, drOldPmDetail);
                    }
                    // After the accounting step, the old row's sizes times its CartonQt have been
                    // taken out of the bill's size rows for the old style, colour and length.
                    break;
                case "ColorID":
                    // Colour and length edits only re-key the existing size rows and leave
                    // quantities alone. They run only when Goods_No, ColorID, Long and BoxType are
                    // all filled in.
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        oldValue = dictionary["OldColorID"].ToString();

                        UpdateBillGoodsByPmColorID(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, newValue, drPmDetail);
                    }
                    else
                    {
                        return;
                    }
                    break;
                case "Long":
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        oldValue = dictionary["OldLong"].ToString();

                        UpdateBillGoodsByPmLong(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, newValue, drPmDetail);
                    }
                    else
                    {
                        return;
                    }
                    break;
                case "BoxType":
                    checkResult = CheckPmDetailRowIsValidAndBillExists(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drPmDetail);
                    // A row that is not yet complete, meaning any key field is blank or CartonQt
                    // is 0, is left alone and the grid is not refreshed.
                    if (checkResult == -1)
                    {
                        //不是一个有效的行
                        isChange = false;
                        return;
                    }
                    else if (checkResult == 1)
                    {
                        //表示有效行，并且是刚刚修改的，先计入之前的修改
                        UpdateBillByPmBoxType(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drOldPmDetail, drPmDetail);
                    }
                    else if (checkResult == -2 || checkResult == -3)
                    {
                        //表示bill中没有该行，或者虽然该行在bill中存在的商品在Size_Bill中没有该颜色或该长短在Size_Bill中没有该颜色长短商品
                        //刚刚修改的，先计入之前的修改
                        DataRow drGoodsDetail = null;
                        DataRow drSizeDetail = null;
                        bool isNewGoods = false;

                        // The bill lacks this style or this colour/length, so one carton of the
                        // new box type is scanned in first. The remaining CartonQt − 1 cartons are
                        // then added with an old carton count of 0, which subtracts nothing. For
                        // example, CartonQt 5 gives 1 scanned carton plus 4 added.
                        BillGetDataByPmScan(dtGoodsDetail, dtSizeDetail, AddGoodsInfoForDataRow(drPmDetail, customerID), billID,
                            billIDField, goodsDetailIDField, ref drGoodsDetail, ref drSizeDetail, ref isNewGoods);
                        UpdateBillGoodsByPmCartonQt(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, 0, ConvertService.ConvertToInt(drPmDetail["CartonQt"]) - 1, drOldPmDetail, drPmDetail);
                        // The new-goods delegate and the empty-row check run only when the style
                        // itself was missing (-2) and the scan actually created a goods row.
                        if (checkResult == -2 & isNewGoods == true)
                        {
                            //如果是新增的商品重新可用，否则会导致ColumnView上为空
                            if (manualInputNewPmSynchAfterMethod != null)
                                manualInputNewPmSynchAfterMethod(drGoodsDetail, ConvertService.ConvertToString(drGoodsDetail["Goods_No"]));

                            BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, CacheManager.MaxSizeCount);
                        }
                    }
                    break;
                case "CartonQt":
                    // Carton count changes need a complete row. If the style or its colour/length is
                    // missing from the bill, it is added first from a one-carton scan.
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        // newCartonQt starts as the edited value. It is lowered by one below when
                        // a scan has already put one carton into the bill.
                        int newCartonQt = ConvertService.ConvertToInt(newValue);
                        // The scan path runs when no goods row has this Goods_No, or when the
                        // style exists but has no size row for this ColorID and Long. A CartonQt
                        // of 0 makes the second check return -1, so in that case only a missing
                        // style triggers the scan.
                        if (dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", ConvertService.ConvertToString(drPmDetail["Goods_No"]))).Length == 0
                            || CheckPmDetailRowIsValidAndBillExists(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drPmDetail) == -3)
                        {
                            //如果修改后bill中没有该款号商品，则先新增一个款号
                            newCartonQt = newCartonQt - 1;

                            DataRow drGoodsDetail = null;
                            DataRow drSizeDetail = null;
                            bool isNewGoods = false;

                            BillGetDataByPmScan(dtGoodsDetail, dtSizeDetail, AddGoodsInfoForDataRow(drPmDetail, customerID), billID,
                                billIDField, goodsDetailIDField, ref drGoodsDetail, ref drSizeDetail, ref isNewGoods);
                            // Only a newly created goods row needs the caller's refresh delegate
                            // and the empty-row check; an existing style that merely lacked this
                            // colour/length skips both.
                            if (isNewGoods == true)
                            {
                                //如果是新增的商品重新可用，否则会导致ColumnView上为空
                                if (manualInputNewPmSynchAfterMethod != null)
                                    manualInputNewPmSynchAfterMethod(drGoodsDetail, ConvertService.ConvertToString(drGoodsDetail["Goods_No"]));

                                BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, CacheManager.MaxSizeCount);
                            }
                        }

                        // The old carton count is read from the old row rather than from the
                        // dictionary. For example, 2 cartons of 3 changed to 5 cartons removes 6
                        // and adds 15, a net gain of 9.
                        oldValue = ConvertService.ConvertToString(drOldPmDetail["CartonQt"]);

                        UpdateBillGoodsByPmCartonQt(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, ConvertService.ConvertToInt(oldValue), newCartonQt, drOldPmDetail, drPmDetail);
                    }
                    else
                    {
                        return;
                    }
                    break;
            }

            // The refresh delegate is called without a null check, so it must be non-null whenever
            // this line is reached.
            if (isChange)
                manualEditPmGridViewSynchAfterMethod();
        }

        /// <summary>
        /// 手动编辑装箱单后与出货单进行同步（不刷新装箱单列表）
        /// </summary>
        public static void PmDetailSynchronizeToBillDetail(DataTable dtGoodsDetail, DataTable dtSizeDetail, string billID, string billIDField, string goodsDetailIDField, CommonCustomerEventArgs e,
            ManualInputNewPmSynchAfterHandler manualInputNewPmSynchAfterMethod, string customerID)
        {
            // Reads the same event layout as the overload above. This version takes no
            // grid-refresh delegate, and its default branch ignores unknown fields.
            Dictionary<string, object> dictionary = (Dictionary<string, object>)e.Value;

            string columnChanged = dictionary["InputField"].ToString();
            string newValue = dictionary["Value"].ToString();
            DataRow drOldPmDetail = (DataRow)dictionary["OldRow"];
            DataRow drPmDetail = (DataRow)dictionary["NewRow"];

            string oldValue = "";
            int checkResult;

            switch (columnChanged)
            {
                case "Goods_No":
                    oldValue = dictionary["OldGoodsNo"].ToString();
                    // A blank old Goods_No returns at once. Unlike the overload above, the
                    // AccountingList table is never touched here; only the bill's size rows are
                    // reduced.
                    if (string.IsNullOrWhiteSpace(oldValue))
                        return;

                    //删除之前款号在bill中的明细
                    DeleteBillGoodsByPmGoodsNo(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, drOldPmDetail);
                    break;
                case "ColorID":
                    // If the row is incomplete, the case simply breaks. Nothing follows the
                    // switch, so this is the same as returning.
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        oldValue = dictionary["OldColorID"].ToString();

                        UpdateBillGoodsByPmColorID(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, newValue, drPmDetail);
                    }
                    break;
                case "Long":
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        oldValue = dictionary["OldLong"].ToString();

                        UpdateBillGoodsByPmLong(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, newValue, drPmDetail);
                    }
                    break;
                case "BoxType":
                    checkResult = CheckPmDetailRowIsValidAndBillExists(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drPmDetail);
                    // An incomplete row (-1) matches neither branch, so the bill is left unchanged
                    // without any early return.
                    if (checkResult == 1)
                    {
                        UpdateBillByPmBoxType(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drOldPmDetail, drPmDetail);
                    }
                    else if (checkResult == -2 || checkResult == -3)
                    {
                        DataRow drGoodsDetail = null;
                        DataRow drSizeDetail = null;
                        bool isNewGoods = false;

                        BillGetDataByPmScan(dtGoodsDetail, dtSizeDetail, AddGoodsInfoForDataRow(drPmDetail, customerID), billID,
                            billIDField, goodsDetailIDField, ref drGoodsDetail, ref drSizeDetail, ref isNewGoods);
                        // Follows the same one-scanned-carton plus CartonQt − 1 sequence as the
                        // overload above, with the old carton count passed as 0.
                        UpdateBillGoodsByPmCartonQt(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, 0, ConvertService.ConvertToInt(drPmDetail["CartonQt"]) - 1, drOldPmDetail, drPmDetail);
                        if (checkResult == -2 & isNewGoods == true)
                        {
                            if (manualInputNewPmSynchAfterMethod != null)
                                manualInputNewPmSynchAfterMethod(drGoodsDetail, ConvertService.ConvertToString(drGoodsDetail["Goods_No"]));

                            BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, CacheManager.MaxSizeCount);
                        }
                    }
                    break;
                case "CartonQt":
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        int newCartonQt = ConvertService.ConvertToInt(newValue);
                        // The same two triggers as above: the style is missing, or its
                        // ColorID/Long size row is missing while CartonQt is non-zero.
                        if (dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", ConvertService.ConvertToString(drPmDetail["Goods_No"]))).Length == 0
                            || CheckPmDetailRowIsValidAndBillExists(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drPmDetail) == -3)
                        {
                            //如果修改后bill中没有该款号商品，则先新增一个款号
                            newCartonQt = newCartonQt - 1;

                            DataRow drGoodsDetail = null;
                            DataRow drSizeDetail = null;
                            bool isNewGoods = false;

                            BillGetDataByPmScan(dtGoodsDetail, dtSizeDetail, AddGoodsInfoForDataRow(drPmDetail, customerID), billID,
                                billIDField, goodsDetailIDField, ref drGoodsDetail, ref drSizeDetail, ref isNewGoods);
                            if (isNewGoods == true)
                            {
                                if (manualInputNewPmSynchAfterMethod != null)
                                    manualInputNewPmSynchAfterMethod(drGoodsDetail, ConvertService.ConvertToString(drGoodsDetail["Goods_No"]));

                                BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, CacheManager.MaxSizeCount);
                            }
                        }

                        oldValue = ConvertService.ConvertToString(drOldPmDetail["CartonQt"]);

                        // Applies the difference between the old and new carton counts, with every
                        // size clamped at 0 by UpdateBillGoodsByPmCartonQt.
                        UpdateBillGoodsByPmCartonQt(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, ConvertService.ConvertToInt(oldValue), newCartonQt, drOldPmDetail, drPmDetail);
                    }
                    break;
                default:
                    // Nothing follows the switch, so returning here has the same effect as break.
                    return;
            }
        }

        /// <summary>
        /// 手动编辑装箱单后与出货单进行同步（修改箱数时尺码数量允许为负数）
        /// </summary>
        public static void PmDetailSynchronizeToBillDetailIsAllowNegative(DataTable dtGoodsDetail, DataTable dtSizeDetail, string billID, string billIDField, string goodsDetailIDField, CommonCustomerEventArgs e,
            ManualInputNewPmSynchAfterHandler manualInputNewPmSynchAfterMethod, string customerID)
        {
            // Follows the same flow as the overload above. The difference is that carton-count
            // changes go through UpdateBillGoodsByPmCartonQtIsAllowNegative, so size counts are
            // not clamped at zero.
            Dictionary<string, object> dictionary = (Dictionary<string, object>)e.Value;

            string columnChanged = dictionary["InputField"].ToString();
            string newValue = dictionary["Value"].ToString();
            DataRow drOldPmDetail = (DataRow)dictionary["OldRow"];
            DataRow drPmDetail = (DataRow)dictionary["NewRow"];

            string oldValue = "";
            int checkResult;

            switch (columnChanged)
            {
                case "Goods_No":
                    oldValue = dictionary["OldGoodsNo"].ToString();
                    if (string.IsNullOrWhiteSpace(oldValue))
                        return;

                    //删除之前款号在bill中的明细
                    DeleteBillGoodsByPmGoodsNo(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, drOldPmDetail);
                    break;
                case "ColorID":
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        oldValue = dictionary["OldColorID"].ToString();

                        UpdateBillGoodsByPmColorID(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, newValue, drPmDetail);
                    }
                    break;
                case "Long":
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        oldValue = dictionary["OldLong"].ToString();

                        UpdateBillGoodsByPmLong(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, oldValue, newValue, drPmDetail);
                    }
                    break;
                case "BoxType":
                    checkResult = CheckPmDetailRowIsValidAndBillExists(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drPmDetail);
                    if (checkResult == 1)
                    {
                        // A box-type change on a row already in the bill still goes through
                        // UpdateBillByPmBoxType, which does clamp at zero. Only the carton-count
                        // paths keep negative values.
                        UpdateBillByPmBoxType(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drOldPmDetail, drPmDetail);
                    }
                    else if (checkResult == -2 || checkResult == -3)
                    {
                        DataRow drGoodsDetail = null;
                        DataRow drSizeDetail = null;
                        bool isNewGoods = false;

                        BillGetDataByPmScan(dtGoodsDetail, dtSizeDetail, AddGoodsInfoForDataRow(drPmDetail, customerID), billID,
                            billIDField, goodsDetailIDField, ref drGoodsDetail, ref drSizeDetail, ref isNewGoods);
                        // With one carton already scanned in, CartonQt 3 adds 2 more cartons'
                        // sizes here. The old count of 0 subtracts nothing.
                        UpdateBillGoodsByPmCartonQtIsAllowNegative(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, 0, ConvertService.ConvertToInt(drPmDetail["CartonQt"]) - 1, drOldPmDetail, drPmDetail);
                        if (checkResult == -2 & isNewGoods == true)
                        {
                            if (manualInputNewPmSynchAfterMethod != null)
                                manualInputNewPmSynchAfterMethod(drGoodsDetail, ConvertService.ConvertToString(drGoodsDetail["Goods_No"]));

                            BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, CacheManager.MaxSizeCount);
                        }
                    }
                    break;
                case "CartonQt":
                    if (CheckPmDetailRowIsValid(drPmDetail))
                    {
                        int newCartonQt = ConvertService.ConvertToInt(newValue);
                        if (dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", ConvertService.ConvertToString(drPmDetail["Goods_No"]))).Length == 0
                            || CheckPmDetailRowIsValidAndBillExists(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, drPmDetail) == -3)
                        {
                            //如果修改后bill中没有该款号商品，则先新增一个款号
                            newCartonQt = newCartonQt - 1;

                            DataRow drGoodsDetail = null;
                            DataRow drSizeDetail = null;
                            bool isNewGoods = false;

                            BillGetDataByPmScan(dtGoodsDetail, dtSizeDetail, AddGoodsInfoForDataRow(drPmDetail, customerID), billID,
                                billIDField, goodsDetailIDField, ref drGoodsDetail, ref drSizeDetail, ref isNewGoods);
                            if (isNewGoods == true)
                            {
                                if (manualInputNewPmSynchAfterMethod != null)
                                    manualInputNewPmSynchAfterMethod(drGoodsDetail, ConvertService.ConvertToString(drGoodsDetail["Goods_No"]));

                                BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, CacheManager.MaxSizeCount);
                            }
                        }

                        oldValue = ConvertService.ConvertToString(drOldPmDetail["CartonQt"]);

                        // When the bill holds less than is taken out, a size goes negative and
                        // stays negative. For example, 4 in the bill, old 2 cartons of 3 and new 0
                        // cartons gives 4 − 6 = −2.
                        UpdateBillGoodsByPmCartonQtIsAllowNegative(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, ConvertService.ConvertToInt(oldValue), newCartonQt, drOldPmDetail, drPmDetail);
                    }
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// 修改了装箱单的箱数，修改出货单商品明细中相应的尺码数据（允许尺码数量为负数）
        /// </summary>
        private static void UpdateBillGoodsByPmCartonQtIsAllowNegative(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, int oldCartonQt, int newCartonQt, DataRow drOldPmDetail, DataRow drPmDetail)
        {
            // Visits every goods row with the style, and within each only the size rows matching
            // the new row's ColorID and Long. The old row's sizes are paired with the old carton
            // count, and the new row's sizes with the new count.
            int MaxSizeCount = CacheManager.MaxSizeCount;
            // A null new row makes the method do nothing.
            if (drPmDetail != null)
            {
                DataRow[] drGoodsDetails = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", drPmDetail["Goods_No"]));
                for (int i = 0; i < drGoodsDetails.Length; i++)
                {
                    DataRow[] sizeList = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField,
                        drGoodsDetails[i][goodsDetailIDField], drPmDetail["ColorID"], drPmDetail["Long"]));

                    foreach (DataRow dr in sizeList)
                    {
                        for (int j = 1; j <= MaxSizeCount; j++)
                        {
                            string sizeName = "S" + j.ToString();

                            int oldNum = ConvertService.ConvertToInt(drOldPmDetail[sizeName]) * oldCartonQt;
                            // Removes the old contribution first, then adds the new one with no
                            // lower bound. For example, S1 at 10 with old 2 cartons × 3 and new 1
                            // carton × 3 ends at 7.
                            dr[sizeName] = ConvertService.ConvertToInt(dr[sizeName]) - oldNum;

                            int theNum = ConvertService.ConvertToInt(drPmDetail[sizeName]) * newCartonQt;
                            dr[sizeName] = ConvertService.ConvertToInt(dr[sizeName]) + theNum;
                        }
                    }

                    // The goods row's Quantity is overwritten with the sum of the Quantity column
                    // over all size rows sharing its detail ID, not with a running total.
                    drGoodsDetails[i]["Quantity"] = dtSizeDetail.Compute("SUM(Quantity)", string.Format("{0}='{1}'", goodsDetailIDField, drGoodsDetails[i][goodsDetailIDField]));
                }
            }
        }


        /// <summary>
        /// 检查装箱单的行是否满足条件（Goods_No、Color、Long、BoxType不能为空）
        /// </summary>
        private static bool CheckPmDetailRowIsValid(DataRow dr)
        {
            // CartonQt is not checked here, so a row with zero cartons still counts as complete.
            // The stricter test is CheckPmDetailRowIsValidAndBillExists.
            if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Goods_No"])))
                return false;
            else if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["ColorID"])))
                return false;
            else if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Long"])))
                return false;
            else if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["BoxType"])))
                return false;
            else
                return true;
        }

        /// <summary>
        /// 检查箱单的行是否是最终需要的（Goods_No、Color、Long、BoxType不能为空，CartonQt的值不能为0,Bill中存在该商品及该商品下有该颜色和该长短的商品[Size_Bill]）
        /// </summary>
        /// <returns>
        /// -1--不是有效的行
        /// 1--有效的行，bill中已存在该款商品及其颜色和长短
        /// -2--有效的行，bill的商品明细中没有该款商品
        /// -3--有效的行，bill中有该款商品，但数量明细中没有该颜色和长短
        /// </returns>
        private static int CheckPmDetailRowIsValidAndBillExists(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, DataRow dr)
        {
            // The four key fields are tested in order, and the first blank one returns -1. All
            // four must be present before the bill tables are searched.
            string goodsNo = ConvertService.ConvertToString(dr["Goods_No"]);
            if (string.IsNullOrWhiteSpace(goodsNo))
                return -1;

            string colorID = ConvertService.ConvertToString(dr["ColorID"]);
            if (string.IsNullOrWhiteSpace(colorID))
                return -1;

            string longDetail = ConvertService.ConvertToString(dr["Long"]);
            if (string.IsNullOrWhiteSpace(longDetail))
                return -1;

            string boxType = ConvertService.ConvertToString(dr["BoxType"]);
            if (string.IsNullOrWhiteSpace(boxType))
                return -1;

            string cartonQt = ConvertService.ConvertToString(dr["CartonQt"]);
            // A carton count of 0 is treated as an incomplete row, so callers never scan in or
            // re-count a box with no cartons through this check.
            if (ConvertService.ConvertToInt(dr["CartonQt"]) == 0)
                return -1;

            // Only the first goods row for the style is checked for a matching size row, while the
            // update methods walk every goods row with that style.
            DataRow[] drGoods = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", goodsNo));
            if (drGoods.Length == 0)
            {
                return -2;
            }
            else
            {
                DataRow[] drSize = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField, drGoods[0][goodsDetailIDField], colorID, longDetail));

                if (drSize.Length == 0)
                {
                    //如果SizeDetail中没有该行，返回-3
                    return -3;
                }
                else
                {
                    return 1;
                }
            }

        }

        /// <summary>
        /// 修改或删除了装箱单的某行款号数据，通过款号删除bill中该款号的商品，并相应修改其数量
        /// </summary>
        private static void DeleteBillGoodsByPmGoodsNo(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, string goodsNo, DataRow drPmDetail)
        {
            // Callers pass the packing row as it was before the edit. Its ColorID, Long, sizes and
            // CartonQt therefore describe what is taken back out of the bill for the old Goods_No.
            int MaxSizeCount = CacheManager.MaxSizeCount;
            if (drPmDetail != null)
            {
                DataRow[] drGoodsDetails = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", goodsNo));
                for (int i = 0; i < drGoodsDetails.Length; i++)
                {
                    DataRow[] sizeList = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField,
                        drGoodsDetails[i][goodsDetailIDField], drPmDetail["ColorID"], drPmDetail["Long"]));

                    foreach (DataRow dr in sizeList)
                    {
                        // Size rows whose Quantity is zero or below are skipped. In the others,
                        // each size column loses one carton's count times CartonQt and is clamped
                        // at 0. For example, S3 = 4 minus 2 × 3 = −2 becomes 0.
                        if (ConvertService.ConvertToInt(dr["Quantity"]) > 0)
                        {
                            for (int j = 1; j <= MaxSizeCount; j++)
                            {
                                string sizeName = "S" + j.ToString();
                                int theNum = ConvertService.ConvertToInt(drPmDetail[sizeName]) * ConvertService.ConvertToInt(drPmDetail["CartonQt"]);
                                dr[sizeName] = ConvertService.ConvertToInt(dr[sizeName]) - theNum;

                                if (ConvertService.ConvertToInt(dr[sizeName]) < 0)
                                    dr[sizeName] = 0;
                            }
                        }
                    }

                    // Recomputes the goods quantity from its size rows so that it matches the
                    // clamped size counts.
                    drGoodsDetails[i]["Quantity"] = dtSizeDetail.Compute("SUM(Quantity)", string.Format("{0}='{1}'", goodsDetailIDField, drGoodsDetails[i][goodsDetailIDField]));
                }
            }

            // BillCheckEmptyRows runs even when drPmDetail is null, after every goods row has been
            // recounted.
            BusinessCommon.BillCheckEmptyRows(dtGoodsDetail, dtSizeDetail, goodsDetailIDField, MaxSizeCount);
        }

        /// <summary>
        /// 修改了装箱单的给款号颜色数据，用于修改出货单商品明细中的颜色
        /// </summary>
        private static void UpdateBillGoodsByPmColorID(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, string oldColorID, string newColorID, DataRow drPmDetail)
        {
            // Only size rows matching the old colour and the packing row's current Long are
            // re-keyed to the new colour. Their size counts and the goods Quantity stay as they
            // are.
            int MaxSizeCount = CacheManager.MaxSizeCount;
            if (drPmDetail != null)
            {
                DataRow[] drGoodsDetails = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", drPmDetail["Goods_No"]));
                for (int i = 0; i < drGoodsDetails.Length; i++)
                {
                    DataRow[] sizeList = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField,
                        drGoodsDetails[i][goodsDetailIDField], oldColorID, drPmDetail["Long"]));

                    foreach (DataRow dr in sizeList)
                    {
                        // Every goods row sharing the style is visited, so matching size rows
                        // under each of them are renamed.
                        dr["ColorID"] = newColorID;
                    }
                }
            }
        }

        /// <summary>
        /// 修改了装箱单的给款号长短数据，用于修改出货单商品明细中的长短
        /// </summary>
        private static void UpdateBillGoodsByPmLong(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, string oldLong, string newLong, DataRow drPmDetail)
        {
            // Only size rows matching the packing row's current ColorID and the old Long are
            // re-keyed to the new Long, and quantities are left unchanged.
            int MaxSizeCount = CacheManager.MaxSizeCount;
            if (drPmDetail != null)
            {
                DataRow[] drGoodsDetails = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", drPmDetail["Goods_No"]));
                for (int i = 0; i < drGoodsDetails.Length; i++)
                {
                    DataRow[] sizeList = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField,
                        drGoodsDetails[i][goodsDetailIDField], drPmDetail["ColorID"], oldLong));

                    foreach (DataRow dr in sizeList)
                    {
                        dr["Long"] = newLong;
                    }
                }
            }
        }

        /// <summary>
        /// 修改了装箱单的给款号颜色尺码数据，修改出货单商品明细中相应的尺码数据
        /// </summary>
        private static void UpdateBillByPmBoxType(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, DataRow drOldPmDetail, DataRow drPmDetail)
        {
            // Callers reach this only after CheckPmDetailRowIsValidAndBillExists returned 1. That
            // means at least the first goods row for the style has a size row for this ColorID and
            // Long.
            int MaxSizeCount = CacheManager.MaxSizeCount;
            if (drPmDetail != null)
            {
                DataRow[] drGoodsDetails = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", drPmDetail["Goods_No"]));
                for (int i = 0; i < drGoodsDetails.Length; i++)
                {
                    DataRow[] sizeList = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField,
                        drGoodsDetails[i][goodsDetailIDField], drPmDetail["ColorID"], drPmDetail["Long"]));

                    foreach (DataRow dr in sizeList)
                    {
                        for (int j = 1; j <= MaxSizeCount; j++)
                        {
                            string sizeName = "S" + j.ToString();

                            // When the old row had no BoxType, nothing is subtracted and only the
                            // new box's sizes are added. For example, S1 at 8, old box 2 per
                            // carton × 3 cartons and new box 1 × 3 gives 8 − 6 + 3 = 5.
                            if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drOldPmDetail["BoxType"])))
                            {
                                int oldNum = ConvertService.ConvertToInt(drOldPmDetail[sizeName]) * ConvertService.ConvertToInt(drOldPmDetail["CartonQt"]);
                                dr[sizeName] = ConvertService.ConvertToInt(dr[sizeName]) - oldNum;
                            }


                            // The new box's per-carton sizes are multiplied by the new row's own
                            // CartonQt, so a box change also picks up any carton-count difference
                            // between the two rows.
                            int theNum = ConvertService.ConvertToInt(drPmDetail[sizeName]) * ConvertService.ConvertToInt(drPmDetail["CartonQt"]);
                            dr[sizeName] = ConvertService.ConvertToInt(dr[sizeName]) + theNum;

                            // Clamping at zero keeps a size from going negative when the old box
                            // held more than the bill now shows.
                            if (ConvertService.ConvertToInt(dr[sizeName]) < 0)
                                dr[sizeName] = 0;
                        }
                    }

                    // Recomputes the goods quantity from the Quantity column of the size rows
                    // under this detail ID.
                    drGoodsDetails[i]["Quantity"] = dtSizeDetail.Compute("SUM(Quantity)", string.Format("{0}='{1}'", goodsDetailIDField, drGoodsDetails[i][goodsDetailIDField]));
                }
            }
        }

        /// <summary>
        /// 修改了装箱单的箱数，修改出货单商品明细中相应的尺码数据
        /// </summary>
        private static void UpdateBillGoodsByPmCartonQt(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, int oldCartonQt, int newCartonQt, DataRow drOldPmDetail, DataRow drPmDetail)
        {
            // Uses the same arithmetic as UpdateBillGoodsByPmCartonQtIsAllowNegative, except that
            // each size is clamped at 0 after the change. Callers pass an old count of 0 when the
            // cartons were just scanned in.
            int MaxSizeCount = CacheManager.MaxSizeCount;
            if (drPmDetail != null)
            {
                DataRow[] drGoodsDetails = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", drPmDetail["Goods_No"]));
                for (int i = 0; i < drGoodsDetails.Length; i++)
                {
                    DataRow[] sizeList = dtSizeDetail.Select(string.Format("{0}='{1}' And ColorID = '{2}' And Long = '{3}' ", goodsDetailIDField,
                        drGoodsDetails[i][goodsDetailIDField], drPmDetail["ColorID"], drPmDetail["Long"]));

                    foreach (DataRow dr in sizeList)
                    {
                        for (int j = 1; j <= MaxSizeCount; j++)
                        {
                            string sizeName = "S" + j.ToString();

                            int oldNum = ConvertService.ConvertToInt(drOldPmDetail[sizeName]) * oldCartonQt;
                            // The old row's sizes times the old carton count come out first, and
                            // the new row's sizes times the new count go in next.
                            dr[sizeName] = ConvertService.ConvertToInt(dr[sizeName]) - oldNum;

                            int theNum = ConvertService.ConvertToInt(drPmDetail[sizeName]) * newCartonQt;
                            dr[sizeName] = ConvertService.ConvertToInt(dr[sizeName]) + theNum;

                            // For example, S2 at 2 with old 1 carton × 4 and new 0 cartons gives 2
                            // − 4 = −2, which becomes 0.
                            if (ConvertService.ConvertToInt(dr[sizeName]) < 0)
                                dr[sizeName] = 0;
                        }
                    }

                    // The goods row's Quantity is rebuilt as the sum of its size rows rather than
                    // adjusted by the difference.
                    drGoodsDetails[i]["Quantity"] = dtSizeDetail.Compute("SUM(Quantity)", string.Format("{0}='{1}'", goodsDetailIDField, drGoodsDetails[i][goodsDetailIDField]));
                }
            }
        }

        /// <summary>
        /// 装箱单的款是不全的，而同步出货单商品明细中需要完全的，先添加完整，然后在执行同步操作，主要是用于同步装箱单时如果出货单不存在需要进行前操作
        /// </summary>
        private static DataRow AddGoodsInfoForDataRow(DataRow sourceRow, string customerID)
        {
            // Turns an edited packing row into the shape that a scan produces, so that
            // BillGetDataByPmScan can insert the style, colour and length into the bill.
            string goodsNo = ConvertService.ConvertToString(sourceRow["Goods_No"]);
            string colorID = ConvertService.ConvertToString(sourceRow["ColorID"]);
            string longDetail = ConvertService.ConvertToString(sourceRow["Long"]);
            string boxType = ConvertService.ConvertToString(sourceRow["BoxType"]);

            // Looks the box up by customer, BoxType, Goods_No and ColorID, and takes the first row
            // of the first table, so an empty result throws at Rows[0]. Long is not part of the
            // lookup, so it is copied over from the edited row.
            DataRow drScan = PmDetail.SelectPmDetailByScan(customerID, boxType, goodsNo, colorID).Tables[0].Rows[0];
            drScan["Long"] = longDetail;
            // One carton only; callers then add the other CartonQt − 1 cartons through the
            // carton-count update.
            drScan["CartonQt"] = 1;

            int MaxSizeCount = CacheManager.MaxSizeCount;
            int total = 0;
            // Total becomes one carton's size sum, for example S1..S3 = 2, 3, 1 gives 6. This
            // matches what BillGetDataByPmScan adds to the size columns at CartonQt 1.
            for (int i = 1; i <= MaxSizeCount; i++)
            {
                total = total + ConvertService.ConvertToInt(drScan["S" + i.ToString()]);
            }
            drScan["Total"] = total;

            return drScan;
        }

        #region  装箱单手动编辑后与商品明细和数量明细同步时使用的委托

        /// <summary>
        /// 手动输入装箱单后进行同步时需要添加商品明细造成的款式详情为空，需要在ColumnView中重新刷新
        /// </summary>
        public delegate void ManualInputNewPmSynchAfterHandler(DataRow dr, string goodsNo);

        /// <summary>
        /// 装箱单手动编辑后与出货单同步时需要同步手动编辑装箱单列表
        /// </summary>
        public delegate void ManualEditPmGridViewSynchAfterHandler();
        #endregion

    }


}
