/*
 * Holds static helpers that bill forms call to format grids, validate input and fill the toolbar's
 * status bar. Each check shows a localized message through ShowMessage and returns false so the
 * caller can stop. The customer checks also clear and refocus the control they were given.
 * BillShowOperatInfo does most of the work. It applies the edit status to the toolbar, reads only
 * the first row of the main table, and then sets each label and value pair of status items from
 * whichever audit columns that table has.
 */
using System;
using System.Data;

using Torvoza.Common;
using Torvoza.Controls;
using static Torvoza.Controls.FormBill;
using Torvoza.Core;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;


namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        /// <summary>
        /// 设置小数点保留的位数
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="columns"></param>
        public static void GridViewSetFormatType(GridView gridView, string[] columns)
        {
            // A null array leaves the grid unchanged; an empty array passes through the loop
            // without doing anything.
            if (columns == null)
            {
                return;
            }
            for (int i = 0; i < columns.Length; i++)
            {
                // Each entry goes through ConvertToString before the lookup, so the name used
                // against the grid comes from that conversion rather than from the raw array
                // entry.
                string columnName = ConvertService.ConvertToString(columns[i]);
                // Names with no matching grid column are skipped quietly, so one column list can
                // be shared by grids whose layouts differ.
                if (gridView.Columns[columnName] != null)
                {
                    // FormatType must be Numeric for the format string to act as a numeric format;
                    // with Default the "n2" string would not apply to number values in the same
                    // way.
                    gridView.Columns[columnName].DisplayFormat.FormatType = FormatType.Numeric;
                    // "n2" gives two decimals with group separators, so 1234.5 displays as
                    // 1,234.50 under a culture that uses a comma for grouping; the value in the
                    // cell is not rounded.
                    gridView.Columns[columnName].DisplayFormat.FormatString = "n2";
                }               
            }
        }

        /// <summary>
        /// 检测选择的用户类型
        /// </summary>
        /// <param name="currentCustomer">选择的用户</param>
        /// <param name="anotherCustomer">要比对的用户</param>
        /// <returns></returns>
        public static bool CheckCustomerEquals(Torvoza.Controls.SelectControl currentCustomer, string anotherCustomer)
        {
            // The comparison trims both sides and ignores case, so " ch01 " and "CH01" count as
            // the same channel and the check fails.
            if (currentCustomer.Value.Trim().Equals(anotherCustomer.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                ShowMessage(LanguageManager.GetLanguage("", "", "调入渠道与调出渠道不能一致！"), "");
                // Clearing EditValue and moving focus back forces the user to pick another value
                // before going on; the method then reports failure to its caller.
                currentCustomer.EditValue = "";
                currentCustomer.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// 检测选择的用户类型
        /// </summary>
        /// <param name="currentCustomer">选择的用户</param>
        /// <param name="anotherCustomer">要比对的用户</param>
        /// <returns></returns>
        public static bool CheckCustomerEquals(Torvoza.Controls.SelectControl currentCustomer, string anotherCustomer, string message)
        {
            // Unlike the overload above, a blank value on either side is treated as nothing to
            // compare and passes. The message text is supplied by the caller instead of being
            // fixed.
            if (!string.IsNullOrEmpty(currentCustomer.Value.Trim())
                && !string.IsNullOrEmpty(anotherCustomer.Trim()))
            {
                // The same trimmed, case-insensitive comparison as the first overload, so "A01"
                // and "a01 " are treated as equal.
                if (currentCustomer.Value.Trim().Equals(anotherCustomer.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    ShowMessage(LanguageManager.GetLanguage("", "", message), "");
                    currentCustomer.EditValue = "";
                    currentCustomer.Focus();
                    return false;
                }
            }           
            return true;
        }

        /// <summary>
        /// Returns true when the bill may still be changed and false, after showing a message, when
        /// it is already posted.
        /// </summary>
        public static bool BillCheckIsPosed(string tableName, string fieldName, string billID, bool isJzModify)
        {
            // When isJzModify is true the posted state is not queried at all. Callers that pass
            // true get true for every bill.
            if (isJzModify)//因为账目可以修改，故不作控制
            {
                return true;
            }
            // billID is trimmed before the lookup; tableName and fieldName go to Generic.IsPosted
            // as given.
            if (Torvoza.Fgs.Agent.Generic.IsPosted(tableName, fieldName, billID.Trim()))
            {
                ShowMessage(LanguageManager.GetLanguage("", "", "该单据已审核，不能继续！"), "");
                return false;
            }
            return true;
        }
        /// <summary> 
        /// 查看货品图片
        /// </summary>
        /// <param name="popupMenuContext"></param>
        public static void BillInitMenuShowGoodsPicture(PopupMenu popupMenuContext)
        {
            // A new menu item is made on each call, so calling this twice on one popup menu adds
            // two entries and two handlers.
            BarButtonItem menuItem = new BarButtonItem();
            menuItem.Caption = LanguageManager.GetLanguage("", "", "Ctrl+3 货品图片");
            // The click handler only raises the shared goods-picture event, so any form listening
            // to CustomEventManager responds, not just the form that owns this menu.
            menuItem.ItemClick += new ItemClickEventHandler(MenuItemGoodsPicture_ItemClick);
            popupMenuContext.AddItem(menuItem);
        }
        /// <summary>
        /// Static handler shared by every menu item created by BillInitMenuShowGoodsPicture; it
        /// ignores sender and event arguments.
        /// </summary>
        private static void MenuItemGoodsPicture_ItemClick(object sender, ItemClickEventArgs e)
        {
            CustomEventManager.OnShowGoodsPicture();
        }

        /// <summary>
        /// Same caption as the method above, but no click handler is attached. The caller gets the
        /// item back and must wire ItemClick itself.
        /// </summary>
        public static BarButtonItem BillInitMenuShowGoodsPicture2(PopupMenu popupMenuContext)
        {
            BarButtonItem menuItem = new BarButtonItem();
            menuItem.Caption = LanguageManager.GetLanguage("", "", "Ctrl+3 货品图片");
            popupMenuContext.AddItem(menuItem);
            return menuItem;
        }
        /// <summary>
        /// Fills the status bar from the first row of dtMain and sets button states. Each audit
        /// field has a label item and a value item, and both always receive the same visibility.
        /// </summary>
        public static void BillShowOperatInfo(Torvoza.Controls.ToolbarManager barManager, DataTable dtMain, EditStatus editStatus)
        {
            // The edit status is applied first. The post and charge status calls further down run
            // after it.
            barManager.SetBarItemStatus(editStatus);
            // With no table or no rows, every status pair gets Always visibility, and both post
            // and charge states are set to false.
            if (!GenericCommon.IsHasRow(dtMain))
            {
                // Each pair is changed only when both the label and the value item exist, so
                // toolbars that lack some items are left alone.
                if (barManager.GetBarItem(StatusbarItems.inputusertext) != null
                && barManager.GetBarItem(StatusbarItems.inputuser) != null)
                {
                    barManager.GetBarItem(StatusbarItems.inputusertext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.inputuser).Visibility = BarItemVisibility.Always;
                }

                if (barManager.GetBarItem(StatusbarItems.institimetext) != null
                    && barManager.GetBarItem(StatusbarItems.institime) != null)
                {
                    barManager.GetBarItem(StatusbarItems.institimetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.institime).Visibility = BarItemVisibility.Always;
                }

                if (barManager.GetBarItem(StatusbarItems.postusertext) != null
                    && barManager.GetBarItem(StatusbarItems.postuser) != null)
                {
                    barManager.GetBarItem(StatusbarItems.postusertext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.postuser).Visibility = BarItemVisibility.Always;
                }

                if (barManager.GetBarItem(StatusbarItems.postdatetext) != null
                    && barManager.GetBarItem(StatusbarItems.postdate) != null)
                {
                    barManager.GetBarItem(StatusbarItems.postdatetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.postdate).Visibility = BarItemVisibility.Always;
                }
                if (barManager.GetBarItem(StatusbarItems.chargeusertext) != null
                    && barManager.GetBarItem(StatusbarItems.chargeuser) != null)
                {
                    barManager.GetBarItem(StatusbarItems.chargeusertext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.chargeuser).Visibility = BarItemVisibility.Always;
                }
                if (barManager.GetBarItem(StatusbarItems.chargedatetext) != null
                    && barManager.GetBarItem(StatusbarItems.chargedate) != null)
                {
                    barManager.GetBarItem(StatusbarItems.chargedatetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.chargedate).Visibility = BarItemVisibility.Always;
                }
                if (barManager.GetBarItem(StatusbarItems.OperatorTimetext) != null
                    && barManager.GetBarItem(StatusbarItems.OperatorTime) != null)
                {                   
                    barManager.GetBarItem(StatusbarItems.OperatorTimetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.OperatorTime).Visibility = BarItemVisibility.Always;
                }
                if (barManager.GetBarItem(StatusbarItems.institimetext) != null
                    && barManager.GetBarItem(StatusbarItems.institime) != null)
                {
                    barManager.GetBarItem(StatusbarItems.institimetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.institime).Visibility = BarItemVisibility.Always;
                }
                // With no bill loaded, neither the posted nor the charged state is passed as true
                // to the toolbar.
                barManager.SetBarItemStatusByPost(false);
                barManager.SetBarItemStatusByCharge(false, false);               
            }
            else
            {
                // Only row 0 is read; any other rows in the main table are ignored.
                DataRow drMain = dtMain.Rows[0];              
                // OperatorUserName is used in preference to OperatorName. Either branch also reads
                // the Operator column, which the table must then contain, since the DataRow
                // indexer throws ArgumentException for an unknown column name.
                if (dtMain.Columns.Contains("OperatorUserName"))
                {
                    // The entry user counts as missing only when both the code and the name are
                    // blank after trimming. A code with no name still gives a caption such as
                    // "A01/".
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["Operator"]).Trim())
                        && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["OperatorUserName"]).Trim()))//制单人为空
                    {
                        barManager.GetBarItem(StatusbarItems.inputusertext).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.inputuser).Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        barManager.GetBarItem(StatusbarItems.inputusertext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.inputuser).Visibility = BarItemVisibility.Never;
                        // The caption is "code/name" from the trimmed values, so Operator "A01 "
                        // with OperatorUserName "Clerk" shows "A01/Clerk".
                        barManager.GetBarItem(StatusbarItems.inputuser).Caption = ConvertService.ConvertToString(drMain["Operator"]).Trim()+"/"
                            + ConvertService.ConvertToString(drMain["OperatorUserName"]).Trim();
                    }
                }
                else if (dtMain.Columns.Contains("OperatorName"))
                {
                    // Same rule as the branch above, using OperatorName for the name part.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["Operator"]).Trim())
                        && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["OperatorName"]).Trim()))//制单人为空
                    {
                        barManager.GetBarItem(StatusbarItems.inputusertext).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.inputuser).Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        barManager.GetBarItem(StatusbarItems.inputusertext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.inputuser).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.inputuser).Caption = ConvertService.ConvertToString(drMain["Operator"]).Trim() +"/"
                            + ConvertService.ConvertToString(drMain["OperatorName"]).Trim();
                    }
                }
                else
                {
                    // When neither name column exists, the entry user pair gets Always visibility
                    // and its caption is not touched.
                    barManager.GetBarItem(StatusbarItems.inputusertext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.inputuser).Visibility = BarItemVisibility.Always;                    
                }
                // Modifier information is handled only when the OperatorTime value item exists. A
                // row with a Modi_Operator column must also carry Modi_OperatorName, since both
                // are read here.
                if (dtMain.Columns.Contains("Modi_Operator")
                    &&  barManager.GetBarItem(StatusbarItems.OperatorTime) != null)
                {
                    // When both the modifier code and name are blank, the pair becomes Always, but
                    // only if the label item exists as well.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["Modi_Operator"]).Trim())
                        && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["Modi_OperatorName"]).Trim()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.OperatorTimetext) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.OperatorTimetext).Visibility = BarItemVisibility.Always;
                            barManager.GetBarItem(StatusbarItems.OperatorTime).Visibility = BarItemVisibility.Always;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.OperatorTimetext) != null)
                            barManager.GetBarItem(StatusbarItems.OperatorTimetext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.OperatorTime).Visibility = BarItemVisibility.Never;
                        // The modifier caption goes on the OperatorTime item in the same
                        // "code/name" form, for example "B02/Clerk".
                        barManager.GetBarItem(StatusbarItems.OperatorTime).Caption = ConvertService.ConvertToString(drMain["Modi_Operator"]).Trim() + "/"
                            + ConvertService.ConvertToString(drMain["Modi_OperatorName"]).Trim();
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.OperatorTimetext) != null
                    && barManager.GetBarItem(StatusbarItems.OperatorTime) != null)
                {
                    barManager.GetBarItem(StatusbarItems.OperatorTimetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.OperatorTime).Visibility = BarItemVisibility.Always;
                }

                // The modify time is shown as the raw string conversion of the value, without the
                // short-date formatting used for the other dates below.
                if (dtMain.Columns.Contains("Modi_OperatorTime")
                    && barManager.GetBarItem(StatusbarItems.moditime) != null)
                {
                    // DBNull and a whitespace-only string both count as no modify time.
                    if (drMain["Modi_OperatorTime"] == DBNull.Value
                        || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["Modi_OperatorTime"])))
                    {
                        if (barManager.GetBarItem(StatusbarItems.moditimetext) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.moditimetext).Visibility = BarItemVisibility.Always;
                            barManager.GetBarItem(StatusbarItems.moditime).Visibility = BarItemVisibility.Always;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.moditimetext) != null)
                            barManager.GetBarItem(StatusbarItems.moditimetext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.moditime).Visibility = BarItemVisibility.Never;
                        // The DBNull test here can no longer be true, since that case took the
                        // branch above; the caption is the converted string.
                        barManager.GetBarItem(StatusbarItems.moditime).Caption = drMain["Modi_OperatorTime"] == DBNull.Value ? "" : ConvertService.ConvertToString(drMain["Modi_OperatorTime"]);
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.moditimetext) != null
                    && barManager.GetBarItem(StatusbarItems.moditime) != null)
                {
                    barManager.GetBarItem(StatusbarItems.moditimetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.moditime).Visibility = BarItemVisibility.Always;                                                         
                }
                // The entry date branches assume the institime items exist, because no null check
                // is made on them here.
                if (dtMain.Columns.Contains("Input_Date"))//制单日期
                {
                    if (drMain["Input_Date"] == DBNull.Value
                        || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["Input_Date"])))
                    {
                        barManager.GetBarItem(StatusbarItems.institimetext).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.institime).Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        barManager.GetBarItem(StatusbarItems.institimetext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.institime).Visibility = BarItemVisibility.Never;
                        // Convert.ToDateTime parses the stored value, and ToShortDateString
                        // formats it for the current culture. A value of 2020-03-05 would show as
                        // 3/5/2020 under en-US and 05/03/2020 under en-GB.
                        barManager.GetBarItem(StatusbarItems.institime).Caption = drMain["Input_Date"] == DBNull.Value ? "" : Convert.ToDateTime(drMain["Input_Date"]).ToShortDateString();
                    }
                }
                else
                {
                    // Without an Input_Date column, the entry date pair gets Always visibility and
                    // its caption is left as it was.
                    barManager.GetBarItem(StatusbarItems.institimetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.institime).Visibility = BarItemVisibility.Always;
                }

                ///审核人
                if (dtMain.Columns.Contains("PostUser") && dtMain.Columns.Contains("PostUserName"))
                {
                    // The auditor branch runs only when both PostUser and PostUserName exist, and
                    // nothing is changed for the auditor pair otherwise. Like the entry user, it
                    // is treated as missing only when both values are blank.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["PostUser"]).Trim())
                        && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["PostUserName"]).Trim()))
                    {
                        barManager.GetBarItem(StatusbarItems.postusertext).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.postuser).Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        barManager.GetBarItem(StatusbarItems.postusertext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.postuser).Visibility = BarItemVisibility.Never;

                        // The caption is empty when the untrimmed PostUser string is empty, even
                        // if a name is present; otherwise it is "code/name", such as "U01/Clerk".
                        barManager.GetBarItem(StatusbarItems.postuser).Caption = ConvertService.ConvertToString(drMain["PostUser"]) != "" ? ConvertService.ConvertToString(drMain["PostUser"]).Trim() + "/"
                            + ConvertService.ConvertToString(drMain["PostUserName"]).Trim() : "";
                    }
                }
                ///审核日期
                if (dtMain.Columns.Contains("PostedDate"))
                {
                    // PostedDate takes precedence over PostDate. A non-DBNull value is converted
                    // with Convert.ToDateTime, so it must be parseable as a date.
                    if (drMain["PostedDate"] == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToDateTime(drMain["PostedDate"]).ToString()))
                    {
                        barManager.GetBarItem(StatusbarItems.postdatetext).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.postdate).Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        barManager.GetBarItem(StatusbarItems.postdatetext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.postdate).Visibility = BarItemVisibility.Never;
                        // The audit date is shown in short date form using the current culture.
                        barManager.GetBarItem(StatusbarItems.postdate).Caption = drMain["PostedDate"] == DBNull.Value ? "" : Convert.ToDateTime(drMain["PostedDate"]).ToShortDateString();
                    }
                }
                else if (dtMain.Columns.Contains("PostDate"))
                {
                    // Fallback column for the audit date, handled the same way as PostedDate.
                    if (drMain["PostDate"] == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToDateTime(drMain["PostDate"]).ToString()))
                    {
                        barManager.GetBarItem(StatusbarItems.postdatetext).Visibility = BarItemVisibility.Always;
                        barManager.GetBarItem(StatusbarItems.postdate).Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        barManager.GetBarItem(StatusbarItems.postdatetext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.postdate).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.postdate).Caption = drMain["PostDate"] == DBNull.Value ? "" : Convert.ToDateTime(drMain["PostDate"]).ToShortDateString();
                    }
                }
                else
                {
                    // When neither date column exists, the audit date pair gets Always visibility.
                    barManager.GetBarItem(StatusbarItems.postdatetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.postdate).Visibility = BarItemVisibility.Always;
                }

                //按钮状态控制
                if (dtMain.Columns.Contains("Posted"))
                {
                    // Posted is read through ConvertToBool and passed on, and the toolbar's posted
                    // state follows it. With no Posted column this call is skipped, and the
                    // toolbar keeps the state set from editStatus.
                    barManager.SetBarItemStatusByPost(ConvertService.ConvertToBool(drMain["Posted"]));
                }
                // The charge state needs both flags. A table with JiZhang but no Posted column
                // therefore never updates the charge state here.
                if (dtMain.Columns.Contains("JiZhang") && dtMain.Columns.Contains("Posted"))
                {
                    // Arguments are the charged flag first and the posted flag second, matching
                    // the call made in the no-row branch.
                    barManager.SetBarItemStatusByCharge(ConvertService.ConvertToBool(drMain["JiZhang"]), ConvertService.ConvertToBool(drMain["Posted"]));
                }                
                //账目审核人                
                if (dtMain.Columns.Contains("JiZhangOperator")
                    && barManager.GetBarItem(StatusbarItems.chargeuser) != null)
                {
                    // JiZhangOperator takes precedence over JzOperator, and both branches need the
                    // chargeuser value item to exist. In this branch the JiZhangOperatorName
                    // column is read in the test, so the table must contain it.
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["JiZhangOperatorName"]).Trim())
                        && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["JiZhangOperator"]).Trim()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.chargeusertext) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.chargeusertext).Visibility = BarItemVisibility.Always;
                            barManager.GetBarItem(StatusbarItems.chargeuser).Visibility = BarItemVisibility.Always;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.chargeusertext) != null)
                            barManager.GetBarItem(StatusbarItems.chargeusertext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.chargeuser).Visibility = BarItemVisibility.Never;
                        // The name part is appended only when its column exists. Without it, the
                        // caption is the bare code, such as "C03".
                        string sShowName = "";
                        if (dtMain.Columns.Contains("JiZhangOperatorName"))
                            sShowName = "/" + ConvertService.ConvertToString(drMain["JiZhangOperatorName"]).Trim();

                        // An empty raw code gives an empty caption; otherwise the trimmed code is
                        // followed by the optional "/name", as in "C03/Clerk".
                        barManager.GetBarItem(StatusbarItems.chargeuser).Caption = ConvertService.ConvertToString(drMain["JiZhangOperator"]) != "" ? ConvertService.ConvertToString(drMain["JiZhangOperator"]).Trim() + sShowName : "";
                    }
                }
                else if (dtMain.Columns.Contains("JzOperator")
                    && barManager.GetBarItem(StatusbarItems.chargeuser) != null)
                {
                    // In the JzOperator branch, JiZhangOperatorName is read in this test only
                    // when that column exists.
                    if ((!dtMain.Columns.Contains("JiZhangOperatorName")
                        || string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["JiZhangOperatorName"]).Trim()))
                        && string.IsNullOrWhiteSpace(ConvertService.ConvertToString(drMain["JzOperator"]).Trim()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.chargeusertext) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.chargeusertext).Visibility = BarItemVisibility.Always;
                            barManager.GetBarItem(StatusbarItems.chargeuser).Visibility = BarItemVisibility.Always;
                        }
                    }
                    else
                    {
                        // Same caption rule as the JiZhangOperator branch, using JzOperator as the
                        // code.
                        if (barManager.GetBarItem(StatusbarItems.chargeusertext) != null)
                            barManager.GetBarItem(StatusbarItems.chargeusertext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.chargeuser).Visibility = BarItemVisibility.Never;
                        string sShowName = "";
                        if (dtMain.Columns.Contains("JiZhangOperatorName"))
                            sShowName = "/" + ConvertService.ConvertToString(drMain["JiZhangOperatorName"]).Trim();
                        // The JzOperator value is trimmed for the caption, but the emptiness check
                        // on it is made on the untrimmed string.
                        barManager.GetBarItem(StatusbarItems.chargeuser).Caption = ConvertService.ConvertToString(drMain["JzOperator"]) != "" ? ConvertService.ConvertToString(drMain["JzOperator"]).Trim() + sShowName : "";
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.chargeuser) != null
                    && barManager.GetBarItem(StatusbarItems.chargeusertext) != null)
                {
                    barManager.GetBarItem(StatusbarItems.chargeusertext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.chargeuser).Visibility = BarItemVisibility.Always;                    
                }

                ///账目审核日期
                if (dtMain.Columns.Contains("JiZhangDate")
                    && barManager.GetBarItem(StatusbarItems.chargedate) != null)
                {
                    // JiZhangDate takes precedence over JzDate, and both need the chargedate value
                    // item to exist. A non-DBNull value must convert to a date.
                    if (drMain["JiZhangDate"] == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToDateTime(drMain["JiZhangDate"]).ToString()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.chargedatetext) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.chargedatetext).Visibility = BarItemVisibility.Always;
                            barManager.GetBarItem(StatusbarItems.chargedate).Visibility = BarItemVisibility.Always;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.chargedatetext) != null)
                            barManager.GetBarItem(StatusbarItems.chargedatetext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.chargedate).Visibility = BarItemVisibility.Never;
                        // The charge date is shown in short date form, like the entry and audit
                        // dates.
                        barManager.GetBarItem(StatusbarItems.chargedate).Caption = drMain["JiZhangDate"] == DBNull.Value ? "" : Convert.ToDateTime(drMain["JiZhangDate"]).ToShortDateString();
                    }
                }
                else if (dtMain.Columns.Contains("JzDate")
                    && barManager.GetBarItem(StatusbarItems.chargedate) != null)
                {
                    // Fallback column for the charge date, with the same rules as JiZhangDate.
                    if (drMain["JzDate"] == DBNull.Value || string.IsNullOrWhiteSpace(Convert.ToDateTime(drMain["JzDate"]).ToString()))
                    {
                        if (barManager.GetBarItem(StatusbarItems.chargedatetext) != null)
                        {
                            barManager.GetBarItem(StatusbarItems.chargedatetext).Visibility = BarItemVisibility.Always;
                            barManager.GetBarItem(StatusbarItems.chargedate).Visibility = BarItemVisibility.Always;
                        }
                    }
                    else
                    {
                        if (barManager.GetBarItem(StatusbarItems.chargedatetext) != null)
                            barManager.GetBarItem(StatusbarItems.chargedatetext).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.chargedate).Visibility = BarItemVisibility.Never;
                        barManager.GetBarItem(StatusbarItems.chargedate).Caption = drMain["JzDate"] == DBNull.Value ? "" : Convert.ToDateTime(drMain["JzDate"]).ToShortDateString();
                    }
                }
                else if (barManager.GetBarItem(StatusbarItems.chargedate) != null
                    && barManager.GetBarItem(StatusbarItems.chargedatetext) != null)
                {
                    // With neither charge date column present, the pair gets Always visibility
                    // when both items exist. This is the last status pair set for a loaded bill.
                    barManager.GetBarItem(StatusbarItems.chargedatetext).Visibility = BarItemVisibility.Always;
                    barManager.GetBarItem(StatusbarItems.chargedate).Visibility = BarItemVisibility.Always;
                }               
            }
        }
    }
}
