/*
 * Static helpers on the partial BusinessCommon class do two jobs: they build and fill the status
 * bar of a bill form, and they import goods codes from a file the user picks. The
 * BillInitStatusBar overloads and BillInitStatusBarInformation insert label and value items into a
 * bar, each keyed by a StatusbarItems id. BillShowOperatInfoInformation later looks up those same
 * ids to show or hide them and set their captions, so an init call must come first, and its null
 * checks skip any id the chosen layout did not insert. GetGoodsFromFile asks for a file and
 * dispatches on its extension. GetGoodsFromExcelFile reads codes from column A, checks them
 * through Goods.SelectByCustBrand, writes a mark into column B of every checked row, and saves the
 * workbook back over the source file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraBars;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

using Torvoza.Common;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using System.Text.RegularExpressions;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 单据状态栏记录
        /// </summary>
        /// <param name="barManager">The bar manager.</param>
        /// <param name="dtMain">The dt main.</param>
        public static void BillShowOperatInfoInformation(ToolbarManager barManager, DataTable dtMain, EditStatus editStatus)
        {
            // SetBarItemStatus runs before the row check, so the toolbar follows editStatus even
            // when the table is empty.
            barManager.SetBarItemStatus(editStatus);            
            // When GenericCommon.IsHasRow reports no row, every entry, modify, post and check pair
            // is hidden and the bar is put in the unposted state.
            if (!GenericCommon.IsHasRow(dtMain))
            {
                // A pair is hidden only if both of its items are found, because each init layout
                // inserts a different set of ids and a missing one must not be dereferenced.
                if (barManager.GetBarItem(StatusbarItems.sbiInputOperator) != null && barManager.GetBarItem(StatusbarItems.sbiInputOperatTime) != null)
                {
                    barManager.GetBarItem(StatusbarItems.sbiInputOperator).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiInputOperatTime).Visibility = BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.sbiInputOperator_Information) != null && barManager.GetBarItem(StatusbarItems.sbiInputOperatTime_Information) != null)
                {
                    barManager.GetBarItem(StatusbarItems.sbiInputOperator_Information).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiInputOperatTime_Information).Visibility = BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.sbiModiOperator) != null && barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime) != null)
                {
                    barManager.GetBarItem(StatusbarItems.sbiModiOperator).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime).Visibility = BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.sbiModiOperator_Information) != null && barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime_Information) != null)
                {
                    barManager.GetBarItem(StatusbarItems.sbiModiOperator_Information).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime_Information).Visibility = BarItemVisibility.Never;
                }
                // The post and check pairs are only inserted when the bar was built with its post
                // section, so on other layouts these lookups find nothing.
                if (barManager.GetBarItem(StatusbarItems.sbiPost_Operator) != null && barManager.GetBarItem(StatusbarItems.sbiPost_OperatorTime) != null)
                {
                    barManager.GetBarItem(StatusbarItems.sbiPost_Operator).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiPost_OperatorTime).Visibility = BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.sbiCheck_Operator) != null && barManager.GetBarItem(StatusbarItems.sbiCheck_OperatorTime) != null)
                {
                    barManager.GetBarItem(StatusbarItems.sbiCheck_Operator).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiCheck_OperatorTime).Visibility = BarItemVisibility.Never;
                }
                // With no record to read, the bar is given the unposted state.
                barManager.SetBarItemStatusByPost(false);
            }
            else
            {
                // Only the first row is read, and it is treated as the single header of the bill.
                DataRow dr = dtMain.Rows[0];

                #region 录入信息
                // The entry section needs the OperatorName and input_date columns and an existing
                // sbiInputOperatTime item. The code below also reads dr["Operator"], which throws
                // an ArgumentException if the table has no Operator column.
                if (dtMain.Columns.Contains("OperatorName") && barManager.GetBarItem(StatusbarItems.sbiInputOperatTime) != null
                    && dtMain.Columns.Contains("input_date"))
                {
                    // The pair is hidden only when id, name and date are all blank. Any one
                    // non-blank value shows it. DataTable column lookup ignores case when no exact
                    // match exists, so "Input_Date" and "input_date" name the same column.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Operator"]).Trim())
                    && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["OperatorName"]).Trim())
                    && (dr["input_date"] == DBNull.Value
                        || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Input_Date"]))))
                    {
                        if (barManager.GetBarItem(StatusbarItems.sbiInputOperator) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.sbiInputOperator).Visibility = BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.sbiInputOperatTime).Visibility = BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        // Only the label item is null-checked here, because the outer condition
                        // already proved that the time item exists.
                        if (barManager.GetBarItem(StatusbarItems.sbiInputOperator) != null)
                            barManager.GetBarItem(StatusbarItems.sbiInputOperator).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.sbiInputOperatTime).Visibility = BarItemVisibility.Always;

                        // The id, name and date are joined into one caption on the value item. For
                        // example, Operator " A7 " and OperatorName "Clerk" with a null input_date
                        // give "A7/Clerk" followed by three spaces. The label item keeps the
                        // caption it was given at init.
                        barManager.GetBarItem(StatusbarItems.sbiInputOperatTime).Caption =
                            ConvertService.ConvertToString(dr["Operator"]).Trim()
                            + "/"
                            + ConvertService.ConvertToString(dr["OperatorName"]).Trim()
                            + "   "
                            + (dr["input_date"] == DBNull.Value ? "" : ConvertService.ConvertToString(dr["Input_Date"]));
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.sbiInputOperatTime) != null && barManager.GetBarItem(StatusbarItems.sbiInputOperator) != null)
                {
                    // When the columns are missing, the entry pair is hidden, but only if both of
                    // its items exist.
                    barManager.GetBarItem(StatusbarItems.sbiInputOperator).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiInputOperatTime).Visibility = BarItemVisibility.Never;
                }
                #endregion

                #region 修改信息

                // The modify section follows the entry section, using the Modi_Operator,
                // Modi_OperatorName and Modi_OperatorTime columns. Modi_OperatorName is read
                // without a column check, so it must be present whenever the two checked columns
                // are.
                if (dtMain.Columns.Contains("Modi_Operator") && barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime) != null
                    && dtMain.Columns.Contains("Modi_OperatorTime"))
                {
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Modi_Operator"]).Trim())
                        && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Modi_OperatorName"]).Trim())
                        && (dr["Modi_OperatorTime"] == DBNull.Value
                            || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["Modi_OperatorTime"]))))
                    {
                        if (barManager.GetBarItem(StatusbarItems.sbiModiOperator) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.sbiModiOperator).Visibility = BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime).Visibility = BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.sbiModiOperator) != null)
                            barManager.GetBarItem(StatusbarItems.sbiModiOperator).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime).Visibility = BarItemVisibility.Always;
                        // The separator here is four spaces, not the three used in the entry
                        // caption.
                        barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime).Caption =
                            ConvertService.ConvertToString(dr["Modi_Operator"]).Trim()
                            + "/"
                            + ConvertService.ConvertToString(dr["Modi_OperatorName"]).Trim()
                            + "    "
                            + (dr["Modi_OperatorTime"] == DBNull.Value ? "" : ConvertService.ConvertToString(dr["Modi_OperatorTime"]));
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime) != null && barManager.GetBarItem(StatusbarItems.sbiModiOperator) != null)
                {
                    barManager.GetBarItem(StatusbarItems.sbiModiOperator).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiModiOperatorTime).Visibility = BarItemVisibility.Never;
                }

                #endregion

                #region 审核信息

                // The post section follows the same pattern with PostUser, PostUserName and
                // PostedDate. It only runs when sbiPost_OperatorTime was inserted, which is when
                // the bar was built with its post section.
                if (dtMain.Columns.Contains("PostUser") && barManager.GetBarItem(StatusbarItems.sbiPost_OperatorTime) != null
                    && dtMain.Columns.Contains("PostedDate"))
                {
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["PostUser"]).Trim())
                       && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["PostUserName"]).Trim())
                       && (dr["PostedDate"] == DBNull.Value
                            || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dr["PostedDate"]))))
                    {
                        if (barManager.GetBarItem(StatusbarItems.sbiPost_Operator) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.sbiPost_Operator).Visibility = BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.sbiPost_OperatorTime).Visibility = BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.sbiPost_Operator) != null)
                            barManager.GetBarItem(StatusbarItems.sbiPost_Operator).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.sbiPost_OperatorTime).Visibility = BarItemVisibility.Always;

                        // For example, PostUser "B2", PostUserName "Lead" and a null PostedDate
                        // give "B2/Lead" followed by four spaces.
                        barManager.GetBarItem(StatusbarItems.sbiPost_OperatorTime).Caption =
                          ConvertService.ConvertToString(dr["PostUser"]).Trim()
                          + "/"
                          + ConvertService.ConvertToString(dr["PostUserName"]).Trim()
                          + "    "
                          + (dr["PostedDate"] == DBNull.Value ? "" : ConvertService.ConvertToString(dr["PostedDate"]));
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.sbiPost_OperatorTime) != null && barManager.GetBarItem(StatusbarItems.sbiPost_Operator) != null)
                {
                    // Missing post columns hide the post pair, again only when both items exist.
                    barManager.GetBarItem(StatusbarItems.sbiPost_Operator).Visibility = BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.sbiPost_OperatorTime).Visibility = BarItemVisibility.Never;
                }

                #endregion

                // Without a Posted column, SetBarItemStatusByPost is not called, so the bar keeps
                // whatever posted state it had before this call.
                if (dtMain.Columns.Contains("Posted"))
                {
                    barManager.SetBarItemStatusByPost(ConvertService.ConvertToBool(dr["Posted"]));
                }
            }
        }

        /// <summary>
        /// 初始化单据状态栏记录
        /// </summary>
        /// <param name="barManager"></param>
        /// <param name="barStatus"></param>
        public static void BillInitStatusBar(ToolbarManager barManager, Bar barStatus)
        {
            // This default delegates with no bookkeeping section and with the post section, giving
            // the entry, modify and post groups.
            BillInitStatusBar(barManager, barStatus, false, true);
        }

        /// <summary>
        /// 初始化单据状态栏记录
        /// </summary>
        /// <param name="barManager"></param>
        /// <param name="barStatus"></param>
        /// <param name="hasJiZhangStatusBar"></param>
        /// <param name="hasPostStatusBar"></param>
        public static void BillInitStatusBar(ToolbarManager barManager, Bar barStatus, bool hasJiZhangStatusBar, bool hasPostStatusBar)
        {
            // Each InsertToolBarItem call adds one item under a StatusbarItems id, and its border
            // is then removed. Setting BeginGroup on Links[0] draws a DevExpress group separator
            // before the item, which requires the insert to have linked the item into the bar.
            BarItem bi = null;
            #region 录入人

            // Label items carry fixed captions, while value items start empty.
            // BillShowOperatInfoInformation writes the whole entry text into sbiInputOperatTime,
            // and leaves the _Information pair untouched when a row exists.
            bi = barManager.InsertToolBarItem(barStatus, "操作员:", null, null, StatusbarItems.sbiInputOperator);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiInputOperatTime);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi = barManager.InsertToolBarItem(barStatus, "录入日期:", null, null, StatusbarItems.sbiInputOperator_Information);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiInputOperatTime_Information);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            #endregion

            #region 修改人

            // This layout inserts sbiModiOperatorName after the modify label.
            // BillShowOperatInfoInformation checks and captions sbiModiOperatorTime for this
            // section, and that id is not inserted here.
            bi = barManager.InsertToolBarItem(barStatus, "修改人:", null, null, StatusbarItems.sbiModiOperator);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiModiOperatorName);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            //修改记录
            bi = barManager.InsertToolBarItem(barStatus, "修改日期:", null, null, StatusbarItems.sbiModiOperator_Information);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiModiOperatorTime_Information);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            #endregion

            #region 审核人

            // The post group is optional. When it is inserted, sbiPost_OperatorTime is present for
            // the display method to fill.
            if (hasPostStatusBar)
            {
                bi = barManager.InsertToolBarItem(barStatus, "审核人:", null, null, StatusbarItems.sbiPost_Operator);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi.Links[0].BeginGroup = true;
                bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiPost_OperatorTime);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                // The date label and value use the check ids. The display method only hides them,
                // in its no-row branch, and never sets their captions.
                bi = barManager.InsertToolBarItem(barStatus, "审核日期:", null, null, StatusbarItems.sbiCheck_Operator);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi.Links[0].BeginGroup = true;
                bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiCheck_OperatorTime);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
            #endregion

            #region 记账

            // The bookkeeping group is optional. No method shown here reads or sets the JiZhang
            // ids after they are inserted.
            if (hasJiZhangStatusBar)
            {
                bi = barManager.InsertToolBarItem(barStatus, "记账人:", null, null, StatusbarItems.sbiJiZhangOperator);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi.Links[0].BeginGroup = true;

                bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiJiZhangOperator_Operator);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi = barManager.InsertToolBarItem(barStatus, "记账日期:", null, null, StatusbarItems.sbiJiZhangOperator_OperatorTime);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi.Links[0].BeginGroup = true;
                bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiJiZhang_OperatorTime);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
            #endregion
        }

        /// <summary>
        /// 初始化单据状态栏记录
        /// </summary>
        /// <param name="barManager"></param>
        /// <param name="barStatus"></param>
        /// <param name="hasJiZhangStatusBar"></param>
        public static void BillInitStatusBar(ToolbarManager barManager, Bar barStatus, bool hasJiZhangStatusBar)
        {
            // This overload builds the same items as the four-argument one, except that the post
            // group is always inserted.
            BarItem bi = null;
            #region 录入人

            bi = barManager.InsertToolBarItem(barStatus, "操作员:", null, null, StatusbarItems.sbiInputOperator);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiInputOperatTime);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi = barManager.InsertToolBarItem(barStatus, "录入日期:", null, null, StatusbarItems.sbiInputOperator_Information);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiInputOperatTime_Information);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            #endregion

            #region 修改人

            bi = barManager.InsertToolBarItem(barStatus, "修改人:", null, null, StatusbarItems.sbiModiOperator);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiModiOperatorName);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            //修改记录
            bi = barManager.InsertToolBarItem(barStatus, "修改日期:", null, null, StatusbarItems.sbiModiOperator_Information);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiModiOperatorTime_Information);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            #endregion

            #region 审核人

            // Here the post group is unconditional, so sbiPost_OperatorTime always exists for
            // BillShowOperatInfoInformation.
            bi = barManager.InsertToolBarItem(barStatus, "审核人:", null, null, StatusbarItems.sbiPost_Operator);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiPost_OperatorTime);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi = barManager.InsertToolBarItem(barStatus, "审核日期:", null, null, StatusbarItems.sbiCheck_Operator);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiCheck_OperatorTime);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            #endregion

            #region 记账

            // Only the bookkeeping group depends on the flag in this overload.
            if (hasJiZhangStatusBar)
            {
                bi = barManager.InsertToolBarItem(barStatus, "记账人:", null, null, StatusbarItems.sbiJiZhangOperator);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi.Links[0].BeginGroup = true;

                bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiJiZhangOperator_Operator);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi = barManager.InsertToolBarItem(barStatus, "记账日期:", null, null, StatusbarItems.sbiJiZhangOperator_OperatorTime);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi.Links[0].BeginGroup = true;
                bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiJiZhang_OperatorTime);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
            #endregion
        }

        /// <summary>
        /// 初始化单据状态栏记录
        /// </summary>
        /// <param name="barManager"></param>
        /// <param name="barStatus"></param>
        public static void BillInitStatusBarInformation(ToolbarManager barManager, Bar barStatus, bool hasPostStatusBar)
        {
            // This compact layout has one label and one value per section. The value ids are
            // exactly the ones BillShowOperatInfoInformation captions (sbiInputOperatTime,
            // sbiModiOperatorTime, sbiPost_OperatorTime), so each value item shows the whole
            // "id/name date" text. The _Information and check ids are never inserted, so the
            // display method's null checks skip them whenever GetBarItem returns null for them.
            BarItem bi = null;
            #region 录入人

            bi = barManager.InsertToolBarItem(barStatus, "录入信息:", null, null, StatusbarItems.sbiInputOperator);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiInputOperatTime);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            #endregion

            #region 修改

            bi = barManager.InsertToolBarItem(barStatus, "修改信息:", null, null, StatusbarItems.sbiModiOperator);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // BeginGroup puts a separator between the entry and modify sections. The entry label
            // gets none because it comes first.
            bi.Links[0].BeginGroup = true;
            bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiModiOperatorTime);
            bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;

            #endregion

            #region 审核

            // When hasPostStatusBar is false, the post ids are absent and the display method
            // leaves the post section alone.
            if (hasPostStatusBar)
            {
                bi = barManager.InsertToolBarItem(barStatus, "审核信息:", null, null, StatusbarItems.sbiPost_Operator);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
                bi.Links[0].BeginGroup = true;
                bi = barManager.InsertToolBarItem(barStatus, "", null, null, StatusbarItems.sbiPost_OperatorTime);
                bi.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            }
            #endregion
        }

        /// <summary>
        /// 设置表的默认值
        /// </summary>
        /// <param name="dr"></param>
        public static void DefaultSettingTableValue(DataRow dr)
        {
            // Each column whose value ConvertService.ConvertToString turns into null or an empty
            // string gets a default chosen by the column's type. A string column gets "", a bool
            // column false, a DateTime column today's date, and a decimal or int column 0. Columns
            // of any other type, such as long or double, are left unchanged.
            DataColumn dc = null;
            for (int i = 0; i < dr.Table.Columns.Count; i++)
            {
                string columnValue = ConvertService.ConvertToString(dr[i]);
                if (string.IsNullOrEmpty(columnValue))
                {
                    dc = dr.Table.Columns[i];
                    if (dc.DataType == typeof(string))
                    {
                        dr[i] = "";
                    }
                    if (dc.DataType == typeof(bool))
                    {
                        dr[i] = false;
                    }
                    if (dc.DataType == typeof(DateTime))
                    {
                        // DateTime.Now.Date is the local date with its time part set to midnight.
                        dr[i] = DateTime.Now.Date;
                    }
                    if (dc.DataType == typeof(decimal) || dc.DataType == typeof(int))
                    {
                        dr[i] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// 通过弹出对话框获取文件的货品数据
        /// </summary>
        /// <returns></returns>
        public static DataTable GetGoodsFromFile()
        {
            // The result always has the Goods_No and Goods_Name columns. If the dialog is
            // cancelled or the file type is rejected, it is returned with no rows.
            DataTable dt = new DataTable("Goods");
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            // The waiting form is created here but passed to the Excel path for progress.
            // GetGoodsFromExcelFile closes it in its own finally as well as this method closing
            // it.
            FormWaiting formWaiting = new FormWaiting();
            OpenFileDialog fileDialog = new OpenFileDialog();
            try
            {
                fileDialog.DefaultExt = "xls";
                // Only .xls and .txt have their own filter entries, so an .xlsx file is reached
                // through "All files".
                fileDialog.Filter = "Excel Files(*.xls)|*.xls|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    FileInfo fileInfo = new FileInfo(fileDialog.FileName);
                    // The extension is compared ignoring case. NPOI's WorkbookFactory reads both
                    // .xls and .xlsx, so both take the same path.
                    if (fileInfo.Extension.Equals(".xls", StringComparison.OrdinalIgnoreCase)
                        || fileInfo.Extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        // A false result covers unmatched codes, a cancelled sheet choice and a
                        // missing sheet, so this message also appears when the user cancels the
                        // sheet dialog.
                        if (!GetGoodsFromExcelFile(dt, fileDialog.FileName, formWaiting))
                        {
                            ShowMessage("存在货号导入失败，请检查！", "");
                        }
                    }
                    else if (fileInfo.Extension.Equals(".txt", StringComparison.OrdinalIgnoreCase))
                    {
                        GetGoodsFromTxtFile(dt, fileDialog.FileName);
                    }
                    else
                    {
                        // Any other extension leaves the table empty, and the empty table is
                        // returned.
                        ShowMessage("不支持该类型文件", "");
                    }
                }
            }
            finally
            {
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }
            }
            return dt;
        }

        /// <summary>
        /// 从excel文档中获取
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="fileName"></param>
        /// <param name="formWaiting"></param>
        static bool GetGoodsFromExcelFile(DataTable dt, string fileName, FormWaiting formWaiting)
        {
            // The clone has the same columns and no rows. The extra No column stores each code's
            // sheet row index, so lookup results can be matched back to the rows they came from.
            DataTable temp_dt = dt.Clone();
            temp_dt.Columns.Add("No", typeof(int));
            bool isSuccess = true;
            int nWrongCount = 0;
            try
            {
                IWorkbook hssfworkbook = null;
                // The file is opened for reading and writing, so a read-only file or one locked by
                // another program makes this throw. Nothing here catches that, so only the finally
                // block runs and the exception reaches the caller.
                using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    hssfworkbook = WorkbookFactory.Create(file);
                    ISheet sheet = null;
                    // The sheet is picked by name. Cancelling returns false before dt or the file
                    // is changed, and the using block still disposes the stream.
                    SelectExcelSheetForm excelSheetForm = new SelectExcelSheetForm();
                    if (excelSheetForm.ShowDialog() == DialogResult.OK)
                    {
                        sheet = hssfworkbook.GetSheet(excelSheetForm.SheetName);
                    }
                    else
                    {
                        return false;
                    }
                    // NPOI's GetSheet returns null when no sheet has the given name.
                    if (sheet == null)
                    {
                        ShowMessage(LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                        return false;
                    }

                    int rows = 0; //Excel总行数
                    // This is the count of rows NPOI reports, not the number of filled rows. For
                    // example, LastRowNum 9 gives 10, so rows 1 to 9 are visited.
                    rows = sheet.LastRowNum + 1;
                    DataRow temp_dr = null;

                    for (int i = 1; i < rows; i++) //第一行excel提示行，不要
                    {
                        // A row is skipped when it has no row object or no cell in column A.
                        if (sheet.GetRow(i) == null || sheet.GetRow(i).GetCell(0) == null) //本行如果没有内容跳过这行
                        {
                            continue;
                        }
                        temp_dr = temp_dt.NewRow();
                        string goods_No = ConvertService.ConvertToString(sheet.GetRow(i).GetCell(0));
                        // Tabs and line breaks are stripped before the emptiness check, so a cell
                        // holding only "\r\n" is skipped as well.
                        KillExcelSpecialCharacter(ref goods_No);
                        if (string.IsNullOrEmpty(goods_No))
                        {
                            continue;
                        }
                        // The progress length is set to LastRowNum - 1 on every kept row. For
                        // example, LastRowNum 9 gives a length of 8.
                        formWaiting.ProgressBarLength = sheet.LastRowNum - 1;
                        temp_dr["Goods_No"] = goods_No;
                        // The row index i is what later lets column B of the same sheet row be
                        // marked.
                        temp_dr["No"] = i;
                        temp_dt.Rows.Add(temp_dr); //添加到temp_cd的最后一行       
                    }
                    // Goods.SelectByCustBrand takes a DataSet, so the table is placed in a new one
                    // when it has none, which is the case for a fresh clone.
                    if (temp_dt.DataSet == null)
                    {
                        DataSet ds = new DataSet();
                        ds.Tables.Add(temp_dt);
                    }

                    // temp_dt is replaced by the first table returned. The code below requires
                    // that table to carry the No and Status columns besides Goods_No and
                    // Goods_Name, because Columns.Remove throws on a missing column.
                    temp_dt = Goods.SelectByCustBrand("", GlobalObject.UserID, temp_dt.DataSet).Tables[0]; //根据excel中的Goods_No到数据库中查询对应的货品

                    //循环判断出那些货品需要插入到datatable中，把需要插入到datatable中的货品的数据写入对应的datatable中
                    for (int i = temp_dt.Rows.Count - 1; i >= 0; i--)
                    {
                        // The loop runs backwards so that RemoveAt(i) does not shift rows still to
                        // be visited. For example, with 5 returned rows of which 2 have a Status
                        // other than 1, nWrongCount ends at 2, 3 rows remain, and isSuccess is
                        // false.
                        int status = ConvertService.ConvertToInt(temp_dt.Rows[i]["Status"]);
                        int no = ConvertService.ConvertToInt(temp_dt.Rows[i]["No"]);
                        if (status != 1)
                        {
                            // CreateCell(1) replaces any existing cell in column B. The mark goes
                            // on the sheet row recorded in No, which exists because only rows with
                            // a column-A cell were collected.
                            sheet.GetRow(no).CreateCell(1).SetCellValue("货号不存在");
                            temp_dt.Rows.RemoveAt(i);
                            isSuccess = false;
                            nWrongCount++;
                        }
                        else
                        {
                            // A matched row gets an empty column B, which clears any mark left
                            // there by an earlier import of the same file.
                            sheet.GetRow(no).CreateCell(1).SetCellValue("");
                        }
                        formWaiting.SetProgressValue();
                    }
                    // The helper columns are dropped so that only Goods_No and Goods_Name are
                    // merged.
                    temp_dt.Columns.Remove("No");
                    temp_dt.Columns.Remove("Status");
                    dt.Clear();
                    // dt is cleared and then merged with a distinct view over Goods_No and
                    // Goods_Name, so a code listed twice in the sheet yields one row.
                    dt.Merge(temp_dt.DefaultView.ToTable(true, new string[] { "Goods_No", "Goods_Name" }));
                    // The read stream is closed before the file is reopened with FileMode.Create
                    // below.
                    file.Close();
                }
                // The workbook, including the column B marks, is written back over the file the
                // user picked, which is cut down first. The file must therefore stay writable and
                // must not be open in another program.
                using (FileStream file = System.IO.File.Open(fileName, FileMode.Create, FileAccess.ReadWrite))
                {
                    hssfworkbook.Write(file);
                    file.Close();
                }

                // Matched goods stay in dt even when some rows fail. The user is shown the failure
                // count, and the rewritten workbook is opened with its default program through
                // Process.Start so the column B marks can be seen.
                if (nWrongCount > 0)
                {
                    ShowMessage("部分货品未导入[" + nWrongCount + "]", "提示");
                    if (File.Exists(fileName))
                    {
                        System.Diagnostics.Process.Start(fileName);
                    }
                }
            }
            finally
            {
                // The waiting form is closed here even when an exception escapes, and
                // GetGoodsFromFile closes it again afterwards.
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }
            }
            // The result is false if any row was unmatched, and true otherwise, including when the
            // sheet held no codes.
            return isSuccess;
        }

        /// <summary>
        /// 去除字符串中的特殊字符(换行、空格、制表，通常都是数据带着这些字符，影响查询的)
        /// </summary>
        private static void KillExcelSpecialCharacter(ref string str)
        {
            // The character class removes only tab, line feed and carriage return. For example,
            // "A12\r\n" becomes "A12", while " A12 " keeps its spaces. The IgnoreCase option has
            // no effect on these characters.
            string strPat = "[\\t\\n\\r]";
            str = Regex.Replace(str, strPat, string.Empty, RegexOptions.IgnoreCase);
        }
    }
}
