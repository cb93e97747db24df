/*
 * Fills a bill form's status bar with who created, modified, posted and did JiZhang on a bill, and
 * when, using the first row of the bill's main DataTable. When isTimePrecision is false, the work
 * goes to the three-argument BillShowOperatInfo overload and nothing here runs. Otherwise
 * SetBarItemStatus is applied first. Then either every label/text pair is hidden, for a table
 * without rows, or each group picks the first matching set of column names and shows a "code/name"
 * or date caption, hiding the pair when the values are blank. SetBarItemStatusByPost and
 * SetBarItemStatusByCharge are driven by the Posted and JiZhang flags. Each status bar item is
 * fetched again through GetBarItem at every use rather than cached, so items missing from the bar
 * are tolerated by null checks.
 */
using System;
using System.Data;
using System.Linq;
using Regent.LocalBusiness;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Report.Agent;
using Torvoza.Common;
using PluginManager;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// Reads only row 0 of dtMain. The editStatus value is passed straight to SetBarItemStatus,
        /// and isTimePrecision chooses between this body and the three-argument overload.
        /// </summary>
        public static void BillShowOperatInfo(ToolbarManager barManager, DataTable dtMain, FormBill.EditStatus editStatus, bool isTimePrecision)
        {
            // An early return keeps the two paths exclusive: with the flag off, neither
            // SetBarItemStatus below nor any caption logic in this method runs.
            if (!isTimePrecision)
            {
                BillShowOperatInfo(barManager, dtMain, editStatus);
                return;
            }
            // Runs for both the empty-table and the filled-table branch, before any caption or
            // visibility is changed.
            barManager.SetBarItemStatus(editStatus);

            // With no row to read, every label/text pair is hidden and the post and JiZhang
            // statuses are reset. Reading Rows[0] below would fail without this branch.
            if (!dtMain.IsHasRow())
            {
                // Each pair is hidden only when both of its items exist on the bar. If one of the
                // two is missing, neither is touched. The same pattern repeats for all eight pairs
                // that follow.
                if (barManager.GetBarItem(StatusbarItems.CREATOR) != null && barManager.GetBarItem(StatusbarItems.CRTEXT) != null)
                {
                    barManager.GetBarItem(StatusbarItems.CREATOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.CRTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.CRDATE) != null && barManager.GetBarItem(StatusbarItems.CRTIME) != null)
                {
                    barManager.GetBarItem(StatusbarItems.CRDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.CRTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.MODIFYOR) != null && barManager.GetBarItem(StatusbarItems.MODTEXT) != null)
                {
                    barManager.GetBarItem(StatusbarItems.MODIFYOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.MODTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.MODDATE) != null && barManager.GetBarItem(StatusbarItems.MODTIME) != null)
                {
                    barManager.GetBarItem(StatusbarItems.MODDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.MODTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.POSTOR) != null && barManager.GetBarItem(StatusbarItems.POSTEXT) != null)
                {
                    barManager.GetBarItem(StatusbarItems.POSTOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.POSTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.POSTDATE) != null && barManager.GetBarItem(StatusbarItems.POSTTIME) != null)
                {
                    barManager.GetBarItem(StatusbarItems.POSTDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.POSTTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.JIZHANGOR) != null && barManager.GetBarItem(StatusbarItems.JIZHANGTEXT) != null)
                {
                    barManager.GetBarItem(StatusbarItems.JIZHANGOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.JIZHANGTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                if (barManager.GetBarItem(StatusbarItems.JIZHANGDATE) != null && barManager.GetBarItem(StatusbarItems.JIZHANGTIME) != null)
                {
                    barManager.GetBarItem(StatusbarItems.JIZHANGDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.JIZHANGTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // Both calls get false for every flag. In the filled branch below, the same two
                // calls take their flags from the Posted and JiZhang columns instead.
                barManager.SetBarItemStatusByPost(false);
                barManager.SetBarItemStatusByCharge(false, false);
            }
            else
            {
                // Only the first row is used. Any further rows in dtMain have no effect on the
                // status bar.
                DataRow da = dtMain.Rows[0];
                #region 建档相关
                // Creation info tries the Operator + OperatorUserName columns first, then Operator
                // + OperatorName. Either branch also needs the CRTEXT item to exist, which is why
                // CRTEXT is used below without its own null check while CREATOR is checked each
                // time.
                if (dtMain.Columns.Contains("Operator") && dtMain.Columns.Contains("OperatorUserName") && barManager.GetBarItem(StatusbarItems.CRTEXT) != null)
                {
                    // The pair is hidden only when both the code and the name are blank after
                    // trimming. For example, Operator "A01" with OperatorUserName "" still shows
                    // the pair, with the caption "A01/".
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["Operator"]).Trim()) && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["OperatorUserName"]).Trim()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.CREATOR) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.CREATOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.CRTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        // CREATOR is optional here and only shown if present. CRTEXT is known to
                        // exist from the outer condition.
                        if (barManager.GetBarItem(StatusbarItems.CREATOR) != null) barManager.GetBarItem(StatusbarItems.CREATOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.CRTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Builds the caption as trimmed code, a slash, and trimmed name. For
                        // example, " A01 " and " N1 " give "A01/N1".
                        barManager.GetBarItem(StatusbarItems.CRTEXT).Caption = ConvertService.ConvertToString(da["Operator"]).Trim() + "/" + ConvertService.ConvertToString(da["OperatorUserName"]).Trim();
                    }
                }
                else if (dtMain.Columns.Contains("Operator") && dtMain.Columns.Contains("OperatorName") && barManager.GetBarItem(StatusbarItems.CRTEXT) != null)
                {
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["Operator"]).Trim()) && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["OperatorName"]).Trim()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.CREATOR) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.CREATOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.CRTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.CREATOR) != null) barManager.GetBarItem(StatusbarItems.CREATOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.CRTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.CRTEXT).Caption = ConvertService.ConvertToString(da["Operator"]).Trim() + "/" + ConvertService.ConvertToString(da["OperatorName"]).Trim();
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.CREATOR) != null && barManager.GetBarItem(StatusbarItems.CRTEXT) != null)
                {
                    barManager.GetBarItem(StatusbarItems.CREATOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.CRTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // The check uses "input_date" but the reads below use "Input_Date". DataTable
                // column lookup by name falls back to a case-insensitive match, so both spellings
                // reach the same single column.
                if (dtMain.Columns.Contains("input_date") && barManager.GetBarItem(StatusbarItems.CRTIME) != null)
                {
                    // A DBNull value or text that is blank after conversion hides the creation
                    // date pair, provided CRDATE exists.
                    if (da["input_date"] == DBNull.Value || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["Input_Date"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.CRDATE) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.CRDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.CRTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        // CRDATE is optional. CRTIME is guaranteed by the outer condition and
                        // carries the caption.
                        if (barManager.GetBarItem(StatusbarItems.CRDATE) != null) barManager.GetBarItem(StatusbarItems.CRDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.CRTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // The caption is the value's text as returned by
                        // ConvertService.ConvertToString. No date format is applied in this
                        // method.
                        barManager.GetBarItem(StatusbarItems.CRTIME).Caption = da["input_date"] == DBNull.Value ? "" : ConvertService.ConvertToString(da["Input_Date"]);
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.CRDATE) != null && barManager.GetBarItem(StatusbarItems.CRTIME) != null)
                {
                    // Runs when the input_date column or the CRTIME item is absent, and hides the
                    // creation date pair when both items exist.
                    barManager.GetBarItem(StatusbarItems.CRDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.CRTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                #endregion

                #region 修改相关
                // Modification info has a single column pair, Modi_Operator + Modi_OperatorName,
                // with no alternative names. When either column or MODTEXT is missing, the
                // fallback below hides the pair.
                if (dtMain.Columns.Contains("Modi_Operator") && dtMain.Columns.Contains("Modi_OperatorName") && barManager.GetBarItem(StatusbarItems.MODTEXT) != null)
                {
                    // As with creation, the pair is hidden only when both the code and the name
                    // are blank after trimming.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["Modi_Operator"]).Trim()) && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["Modi_OperatorName"]).Trim()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.MODIFYOR) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.MODIFYOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.MODTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.MODIFYOR) != null) barManager.GetBarItem(StatusbarItems.MODIFYOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.MODTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Caption format matches creation: trimmed code, "/", trimmed name. A
                        // blank code with a name such as "N1" gives "/N1".
                        barManager.GetBarItem(StatusbarItems.MODTEXT).Caption = ConvertService.ConvertToString(da["Modi_Operator"]).Trim() + "/" + ConvertService.ConvertToString(da["Modi_OperatorName"]).Trim();
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.MODIFYOR) != null && barManager.GetBarItem(StatusbarItems.MODTEXT) != null)
                {
                    barManager.GetBarItem(StatusbarItems.MODIFYOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.MODTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                // Modification time comes only from Modi_OperatorTime and needs the MODTIME item.
                // MODDATE is optional.
                if (dtMain.Columns.Contains("Modi_OperatorTime") && barManager.GetBarItem(StatusbarItems.MODTIME) != null)
                {
                    // DBNull or blank text hides the modification time pair.
                    if (da["Modi_OperatorTime"] == DBNull.Value || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["Modi_OperatorTime"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.MODDATE) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.MODDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.MODTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.MODDATE) != null) barManager.GetBarItem(StatusbarItems.MODDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.MODTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Shows the raw converted text of Modi_OperatorTime, unformatted here.
                        barManager.GetBarItem(StatusbarItems.MODTIME).Caption = da["Modi_OperatorTime"] == DBNull.Value ? "" : ConvertService.ConvertToString(da["Modi_OperatorTime"]);
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.MODDATE) != null && barManager.GetBarItem(StatusbarItems.MODTIME) != null)
                {
                    // Hides the modification time pair when the column or MODTIME is missing and
                    // both items exist.
                    barManager.GetBarItem(StatusbarItems.MODDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.MODTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                #endregion

                #region 审核相关
                // Post info prefers the PostUser column and falls back to PostedUser. Both are
                // paired with PostUserName, and either branch requires POSTEXT to exist.
                if (dtMain.Columns.Contains("PostUser") && dtMain.Columns.Contains("PostUserName") && barManager.GetBarItem(StatusbarItems.POSTEXT) != null)
                {
                    // Hidden only when both the user code and PostUserName are blank after
                    // trimming.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["PostUser"]).Trim()) && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["PostUserName"]).Trim()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.POSTOR) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.POSTOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.POSTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.POSTOR) != null) barManager.GetBarItem(StatusbarItems.POSTOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.POSTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Unlike creation and modification, the caption depends on the code alone.
                        // With PostUser blank and PostUserName "N1", the pair is made visible but
                        // the caption is "".
                        barManager.GetBarItem(StatusbarItems.POSTEXT).Caption = ConvertService.ConvertToString(da["PostUser"]).Trim() != "" ? ConvertService.ConvertToString(da["PostUser"]).Trim() + "/" + ConvertService.ConvertToString(da["PostUserName"]).Trim() : "";
                    }
                }
                else if (dtMain.Columns.Contains("PostedUser") && dtMain.Columns.Contains("PostUserName") && barManager.GetBarItem(StatusbarItems.POSTEXT) != null)
                {
                    // Same rules as the PostUser branch, reading the PostedUser column instead.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["PostedUser"]).Trim()) && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["PostUserName"]).Trim()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.POSTOR) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.POSTOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.POSTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.POSTOR) != null) barManager.GetBarItem(StatusbarItems.POSTOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.POSTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Caption is "code/name" only when PostedUser is non-blank, and empty
                        // otherwise, even if the pair was just made visible.
                        barManager.GetBarItem(StatusbarItems.POSTEXT).Caption = ConvertService.ConvertToString(da["PostedUser"]).Trim() != "" ? ConvertService.ConvertToString(da["PostedUser"]).Trim() + "/" + ConvertService.ConvertToString(da["PostUserName"]).Trim() : "";
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.POSTOR) != null && barManager.GetBarItem(StatusbarItems.POSTEXT) != null)
                {
                    // Neither user column pair is present, or POSTEXT is missing. The post user
                    // pair is hidden when both items exist.
                    barManager.GetBarItem(StatusbarItems.POSTOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.POSTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }


                // Post date prefers PostedDate and falls back to PostDate. Both require the
                // POSTTIME item, while POSTDATE is optional.
                if (dtMain.Columns.Contains("PostedDate") && barManager.GetBarItem(StatusbarItems.POSTTIME) != null)
                {
                    // DBNull or blank text hides the post date pair.
                    if (da["PostedDate"] == DBNull.Value || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["PostedDate"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.POSTDATE) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.POSTDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.POSTTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.POSTDATE) != null) barManager.GetBarItem(StatusbarItems.POSTDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.POSTTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Caption is the converted text of PostedDate, with no formatting applied
                        // here.
                        barManager.GetBarItem(StatusbarItems.POSTTIME).Caption = da["PostedDate"] == DBNull.Value ? "" : ConvertService.ConvertToString(da["PostedDate"]);
                    }
                }
                else if (dtMain.Columns.Contains("PostDate") && barManager.GetBarItem(StatusbarItems.POSTTIME) != null)
                {
                    // Same handling as PostedDate, reading PostDate instead.
                    if (da["PostDate"] == DBNull.Value || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["PostDate"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.POSTDATE) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.POSTDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.POSTTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.POSTDATE) != null) barManager.GetBarItem(StatusbarItems.POSTDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.POSTTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Caption is the converted text of PostDate.
                        barManager.GetBarItem(StatusbarItems.POSTTIME).Caption = da["PostDate"] == DBNull.Value ? "" : ConvertService.ConvertToString(da["PostDate"]);
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.POSTDATE) != null && barManager.GetBarItem(StatusbarItems.POSTTIME) != null)
                {
                    // No post date column or no POSTTIME item. The pair is hidden when both items
                    // exist.
                    barManager.GetBarItem(StatusbarItems.POSTDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.POSTTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // SetBarItemStatusByPost is called only when a Posted column exists. Without it,
                // this branch makes no post-status call.
                if (dtMain.Columns.Contains("Posted"))
                {
                    // The Posted value goes through ConvertService.ConvertToBool before being
                    // passed on.
                    barManager.SetBarItemStatusByPost(ConvertService.ConvertToBool(da["Posted"]));
                }
                #endregion

                #region 记账相关

                // The JiZhang status call needs both the JiZhang and Posted columns. It receives
                // both flags, and it runs before the JiZhang operator and date captions are set.
                if (dtMain.Columns.Contains("JiZhang") && dtMain.Columns.Contains("Posted"))
                {
                    barManager.SetBarItemStatusByCharge(ConvertService.ConvertToBool(da["JiZhang"]), ConvertService.ConvertToBool(da["Posted"]));
                }

                // JiZhang operator info prefers JiZhangOperator and falls back to JzOperator. Both
                // are paired with JiZhangOperatorName and require the JIZHANGTEXT item.
                if (dtMain.Columns.Contains("JiZhangOperator") && dtMain.Columns.Contains("JiZhangOperatorName") && barManager.GetBarItem(StatusbarItems.JIZHANGTEXT) != null)
                {
                    // The code is trimmed before the blank test but the name is not.
                    // IsNullOrWhiteSpace still treats an all-space name as blank, so the result is
                    // the same as trimming.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["JiZhangOperator"]).Trim()) && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["JiZhangOperatorName"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.JIZHANGOR) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.JIZHANGOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.JIZHANGTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        // JIZHANGOR is optional. JIZHANGTEXT is guaranteed by the outer condition.
                        if (barManager.GetBarItem(StatusbarItems.JIZHANGOR) != null) barManager.GetBarItem(StatusbarItems.JIZHANGOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.JIZHANGTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // trantor holds the "/name" suffix. The outer condition already ensures
                        // JiZhangOperatorName exists, so the Contains check always succeeds here.
                        string trantor = "";
                        if (dtMain.Columns.Contains("JiZhangOperatorName")) trantor = "/" + ConvertService.ConvertToString(da["JiZhangOperatorName"]);
                        // The name is appended untrimmed, but the whole caption is trimmed at the
                        // end. For example, "J7" with "N1  " gives "J7/N1". A blank code yields ""
                        // while the pair stays visible.
                        barManager.GetBarItem(StatusbarItems.JIZHANGTEXT).Caption = (ConvertService.ConvertToString(da["JiZhangOperator"]).Trim() != "" ? ConvertService.ConvertToString(da["JiZhangOperator"]).Trim() + trantor : "").ToString().Trim();
                    }
                }
                else if (dtMain.Columns.Contains("JzOperator") && dtMain.Columns.Contains("JiZhangOperatorName") && barManager.GetBarItem(StatusbarItems.JIZHANGTEXT) != null)
                {
                    // Same blank test as the JiZhangOperator branch, using the JzOperator column
                    // for the code.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["JzOperator"]).Trim()) && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["JiZhangOperatorName"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.JIZHANGOR) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.JIZHANGOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.JIZHANGTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.JIZHANGOR) != null) barManager.GetBarItem(StatusbarItems.JIZHANGOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.JIZHANGTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        string trantor = "";
                        if (dtMain.Columns.Contains("JiZhangOperatorName")) trantor = "/" + ConvertService.ConvertToString(da["JiZhangOperatorName"]);
                        // This caption is not trimmed as a whole. Trailing spaces in
                        // JiZhangOperatorName therefore stay, so "J7" with "N1  " gives "J7/N1  ".
                        barManager.GetBarItem(StatusbarItems.JIZHANGTEXT).Caption = ConvertService.ConvertToString(da["JzOperator"]).Trim() != "" ? ConvertService.ConvertToString(da["JzOperator"]).Trim() + trantor : "";
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.JIZHANGOR) != null && barManager.GetBarItem(StatusbarItems.JIZHANGTEXT) != null)
                {
                    // No usable JiZhang operator columns, or JIZHANGTEXT is missing. The pair is
                    // hidden when both items exist.
                    barManager.GetBarItem(StatusbarItems.JIZHANGOR).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.JIZHANGTEXT).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }

                // JiZhang date prefers JiZhangDate and falls back to JzDate. Both need the
                // JIZHANGTIME item, while JIZHANGDATE is optional.
                if (dtMain.Columns.Contains("JiZhangDate") && barManager.GetBarItem(StatusbarItems.JIZHANGTIME) != null)
                {
                    // DBNull or blank text hides the JiZhang date pair.
                    if (da["JiZhangDate"] == DBNull.Value || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["JiZhangDate"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.JIZHANGDATE) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.JIZHANGDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.JIZHANGTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.JIZHANGDATE) != null) barManager.GetBarItem(StatusbarItems.JIZHANGDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.JIZHANGTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // Unlike the other dates, a value that ConvertToDateTime turns into
                        // DateTime(1900, 1, 1) gives an empty caption, while both items stay
                        // visible. Any other value is shown as its converted text.
                        barManager.GetBarItem(StatusbarItems.JIZHANGTIME).Caption = da["JiZhangDate"] == DBNull.Value || ConvertService.ConvertToDateTime(da["JiZhangDate"]) == new DateTime(1900, 1, 1) ? "" : ConvertService.ConvertToString(da["JiZhangDate"]);
                    }
                }
                else if (dtMain.Columns.Contains("JzDate") && barManager.GetBarItem(StatusbarItems.JIZHANGTIME) != null)
                {
                    // Same rules as JiZhangDate, reading JzDate.
                    if (da["JzDate"] == DBNull.Value || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(da["JzDate"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.JIZHANGDATE) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.JIZHANGDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                            barManager.GetBarItem(StatusbarItems.JIZHANGTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.JIZHANGDATE) != null) barManager.GetBarItem(StatusbarItems.JIZHANGDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.JIZHANGTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // A JzDate that converts to DateTime(1900, 1, 1) also yields an empty
                        // caption with the items left visible.
                        barManager.GetBarItem(StatusbarItems.JIZHANGTIME).Caption = da["JzDate"] == DBNull.Value || ConvertService.ConvertToDateTime(da["JzDate"]) == new DateTime(1900, 1, 1) ? "" : ConvertService.ConvertToString(da["JzDate"]);
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.JIZHANGDATE) != null && barManager.GetBarItem(StatusbarItems.JIZHANGTIME) != null)
                {
                    // Neither date column is present, or JIZHANGTIME is missing. Both JiZhang date
                    // items are hidden when they exist.
                    barManager.GetBarItem(StatusbarItems.JIZHANGDATE).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    barManager.GetBarItem(StatusbarItems.JIZHANGTIME).Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                #endregion
            }
        }
    }
}
