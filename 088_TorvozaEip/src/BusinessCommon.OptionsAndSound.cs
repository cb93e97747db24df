/*
 * Shared static helpers for bill screens. They apply option-driven rounding to prices, fill price
 * columns in bill detail tables, and set reprint flags. They also check text lengths against bound
 * column limits, read channel and warehouse options with defaults, play notification sounds, write
 * operation logs, handle Enter in the goods grid, and look up, merge or allocate per-size
 * quantities. Most methods work on DataTables keyed by Goods_No whose size quantities sit in
 * columns S1..Sn, with n taken from a caller's count or CacheManager.MaxSizeCount. Option values
 * read through GetChannelOption, GetWarehouseOption and CacheManager decide which branch several
 * of these methods take.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Configuration;
using System.Reflection;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Json;
using Torvoza.Report.Common;
using Torvoza.Report.Core;
using Torvoza.Report.Agent;

using Regent.LocalBusiness;
using ChannelOptions = Regent.LocalBusiness.ChannelOptions;
using System.Runtime.Caching;
using System.Media;
using System.Security.Cryptography;
using NPOI.SS.UserModel;
using System.Speech.Synthesis;
using System.Net.Http;

using Torvoza.Eip.Interfaces;

namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {
        #region 销售单检核库存
        /// <summary>
        /// 检核单据的数量
        /// </summary>
        /// <param name="dsBill">单据资料</param>
        /// <param name="sizeCount">尺码数量</param>
        /// <param name="isNegativeNoCheck">是否检核非负数报错</param>
        public static DataSet BillCheckStock(string customerID, DataSet dsBill, int sizeCount, bool isNegativeNoCheck, string goodsDetailIDField)
        {
            // Passes string.Empty for each of the four extra parameters of the longer overload, so
            // this form behaves exactly like that overload called with empty values.
            return BillCheckStock(customerID, dsBill, sizeCount, isNegativeNoCheck, goodsDetailIDField, string.Empty, string.Empty, string.Empty, string.Empty);
        }
        #endregion

        #region 获取折价选项
        /// <summary>
        /// Returns the rounding code used by GetDiscountPriceByOptions.
        /// </summary>
        private static string GetDiscountPriceOptions()
        {
            string discountPriceType = "";
            // Only in Local version mode outside the report product is the local store consulted
            // first, with "0" as its default. In every other mode the value stays "" and the
            // cached option below is always used.
            if (GlobalObject.VersionMode == VersionMode.Local && !GlobalObject.IsRegentReport)
                discountPriceType = _LocalGeneric.GetValue("GetDiscountPriceType", "0").ToString();
            // A local value of "0" or blank counts as not set, so the cached option decides. For
            // example, local "3" is kept, while local "0" falls through to CacheManager.
            if (discountPriceType.Trim() == "0" || discountPriceType.Trim() == "")
            {
                discountPriceType = CacheManager.GetOption("GetDiscountPriceType");
            }
            return discountPriceType;
        }

        /// <summary>
        /// 通过系统设置的运算方式进行折价
        /// </summary>
        /// <param name="price">折价前价格</param>
        public static decimal GetDiscountPriceByOptions(decimal price)
        {
            // Rounds a price according to the option code from GetDiscountPriceOptions.
            string discountPriceType = "";
            discountPriceType = GetDiscountPriceOptions();

            decimal discountPrice = default(decimal);

            // Worked through with price 12.34: codes "", "0" and "6" give 12.34; "1" gives 12; "2"
            // gives 12; "3" gives 13; "4" gives 12.4; "5" gives 12.3; "7" gives 12.3. Any code not
            // listed here leaves discountPrice at its default, so the method returns 0.
            switch (discountPriceType)
            {
                case "":
                case "0":
                case "6":
                    discountPrice = price;
                    break;
                case "1":
                    discountPrice = Math.Floor(price);// 舍去
                    break;
                case "2":
                    // Adding 0.5 and then casting to int truncates the fraction, which rounds half
                    // up. 12.5 becomes 13.0 and then 13; 12.49 becomes 12.99 and then 12.
                    discountPrice = (int)(price + Convert.ToDecimal(0.5));// +0.5,取整,四舍五入
                    break;
                case "3":
                    discountPrice = Math.Ceiling(price);// 进一法
                    break;
                case "4":
                    // Scaling by 10 before Ceiling keeps one decimal place: 12.34 * 10 = 123.4,
                    // Ceiling gives 124, and dividing by 10 gives 12.4.
                    discountPrice = Math.Ceiling((price * 10)) / 10;// 进一法到小数点1位
                    break;
                case "5":
                    discountPrice = Math.Floor((price * 10)) / 10;// 舍去法到小数点1位
                    break;
                case "7":
                    // AwayFromZero sends a midpoint up in magnitude: 12.25 becomes 12.3, where the
                    // default banker's rounding would give 12.2.
                    discountPrice = Math.Round(price, 1, MidpointRounding.AwayFromZero);// 四舍五入
                    break;
            }

            return discountPrice;
        }

        public static decimal GetDiscountDigitByOptions(decimal discount)
        {
            // The PosDiscountNum option gives the number of decimal places for a discount. A blank
            // value means 0 places, so 0.855 rounds to 1.
            string DisDigit = CacheManager.GetOption("PosDiscountNum");
            DisDigit = DisDigit.Trim().Length <= 0 ? "0" : DisDigit;

            int iDisDigit = ConvertService.ConvertToInt(DisDigit);
            // With the option "2", 0.855 rounds to 0.86. Math.Round throws if the digit count is
            // negative or greater than 28.
            decimal decDisNum = Math.Round(discount, iDisDigit, MidpointRounding.AwayFromZero);
            return decDisNum;
        }
        #endregion

        #region 获取价格
        /// <summary>
        /// 获取平台等级价
        /// </summary>
        public static decimal GetBalancePrice(DataRow dr, string customerID, string status)
        {
            // Gift and gift-return statuses skip the lookup and keep 0, so they always return a
            // price of 0.
            decimal price = 0M;
            if (status != "赠送" && status != "赠送退货")
            {
                // The goods key is read from Goods_No when the row's table has that column,
                // otherwise from GoodsId.
                price = Torvoza.Fgs.Agent.Price.GetBalancePriceByRetail(customerID, ConvertService.ConvertToString(dr[dr.Table.Columns.Contains("Goods_No") ? "Goods_No" : "GoodsId"]), "", "", "");
                // A result of -1 is treated as "no platform price", and the price is derived from
                // the row instead.
                if (price == -1)
                {
                    // Fallback is the discounted price times the marketplace discount; for
                    // example, 100 * 0.8 gives 80.
                    price = ConvertService.ConvertToDecimal(dr["DiscountPrice"]) * ConvertService.ConvertToDecimal(dr["MarketPlaceDiscount"]);
                }
            }
            // Rounding is applied on every path, so 33.335 returns 33.34 and the gift case returns
            // 0.00.
            price = Math.Round(price, 2, MidpointRounding.AwayFromZero);
            return price;
        }
        #endregion

        #region ExceptionMessage Cut
        /// <summary>
        /// 处理异常信息
        /// </summary>
        /// <param name="inMessage">Exception的Message</param>
        /// <returns>异常信息</returns>
        public static string GetExceptionMessage(string inMessage)
        {
            // Looks for the first "--->" marker that is followed by a non-colon character, and
            // captures up to the next newline. In "... ---> System.Exception: Stock short\n", the
            // match is "---> System.Exception: Stock short\n", because '.' does not cross the
            // newline.
            System.Text.RegularExpressions.Match matchOutput = System.Text.RegularExpressions.Regex.Match(inMessage, "--->[^:](.*)\\n");

            if (!string.IsNullOrEmpty(matchOutput.Value))
            {
                string setMessage = matchOutput.Value;
                // Drops the trailing "\n" that the pattern requires. With "\r\n" line endings the
                // "\r" stays in the result.
                setMessage = setMessage.Remove(setMessage.Length - 1, 1);
                // Keeps only the text after the first colon, giving " Stock short" with its
                // leading space. If the match has no colon, IndexOf returns -1 and the whole
                // match, including "--->", is returned.
                string outputString = setMessage.Substring(setMessage.IndexOf(':') + 1);
                return outputString;
            }
            else
            {
                // When there is no inner-exception marker, the result is empty rather than the
                // original message.
                return "";
            }
        }
        #endregion

        #region VIP等级
        #region 设置VIP等级 Editor
        /// <summary>
        /// 设置VIP等级 Editor
        /// </summary>
        public static void SetGridViewVipGradeEditor(DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            // Builds a dropdown editor that shows "grade : name" but stores only the grade code in
            // the grid cell.
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit _repositoryVipGrade = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            _repositoryVipGrade.ShowFooter = false;
            _repositoryVipGrade.ShowHeader = false;

            DataTable dt = Torvoza.Fgs.Agent.VipGrade.SelectAll();
            // Expression column; ISNULL turns a missing name into "", so a grade without a name
            // shows as "A : ".
            dt.Columns.Add("DisplayCol", typeof(string), "VipGrade+' : '+ISNULL(VipGradeName,'')");
            // Walks the columns backwards so RemoveAt does not shift the indices still to be
            // visited. VipGrade and VipGradeName are kept because the expression column and
            // ValueMember depend on them.
            for (int i = dt.Columns.Count - 1; i >= 0; i--)
            {
                if (dt.Columns[i].ColumnName != "VipGrade" && dt.Columns[i].ColumnName != "VipGradeName" && dt.Columns[i].ColumnName != "DisplayCol")
                {
                    dt.Columns.RemoveAt(i);
                }
            }
            _repositoryVipGrade.DataSource = dt;
            _repositoryVipGrade.DisplayMember = "DisplayCol";
            _repositoryVipGrade.ValueMember = "VipGrade";
            _repositoryVipGrade.NullText = "";

            // PopulateColumns creates one lookup column for each data column. The two source
            // columns are then hidden, so the dropdown lists only the combined text.
            _repositoryVipGrade.PopulateColumns();
            _repositoryVipGrade.Columns["VipGrade"].Visible = false;
            _repositoryVipGrade.Columns["VipGradeName"].Visible = false;
            // With the text box hidden, the user can only pick from the list and cannot type a
            // value.
            _repositoryVipGrade.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            // The grid view must contain a column for the VipGrade field for this assignment to
            // work.
            gridView.Columns["VipGrade"].ColumnEdit = _repositoryVipGrade;
        }
        #endregion
        #endregion

        #region 数据行移动
        /// <summary>
        /// 数据行移动
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <param name="downOrUp"></param>
        public static void MoveDataTableRow(DataTable dtSource, int currentIndex, Direction downOrUp)
        {
            // Row values are copied before anything else. This read takes place before the
            // direction checks, so an index outside the table throws here.
            object[] sourceObject = dtSource.Rows[currentIndex].ItemArray;

            // Up moves only rows after the first: with rows A, B, C and index 1, B is removed and
            // reinserted at 0, giving B, A, C. Index 0 does nothing.
            if (downOrUp == Direction.Up && currentIndex > 0 && !(currentIndex > dtSource.Rows.Count - 1))
            {
                //Up
                dtSource.Rows.RemoveAt(currentIndex);
                // The moved row is a new DataRow with state Added, not the original object, so
                // references held to the old row no longer point into the table.
                DataRow drNew = dtSource.NewRow();
                drNew.ItemArray = sourceObject;
                dtSource.Rows.InsertAt(drNew, currentIndex - 1);
            }
            else if (downOrUp == Direction.Down && currentIndex >= 0 && currentIndex < dtSource.Rows.Count - 1)
            {
                //Down
                dtSource.Rows.RemoveAt(currentIndex);
                DataRow drNew = dtSource.NewRow();
                drNew.ItemArray = sourceObject;
                dtSource.Rows.InsertAt(drNew, currentIndex + 1);
            }
        }
        #endregion

        #region 单据进货价取价
        /// <summary>
        /// 单据进货价取价
        /// </summary>
        /// <param name="dtGoodsDetail">单据-货号</param>
        /// <param name="dtGoods">进货价-货号</param>
        /// <param name="priceFieldName">进货价栏位名称</param>
        /// <param name="forceRecal">强制重算</param>
        public static void GetBatchPurchasePrice(DataTable dtGoodsDetail, DataTable dtGoods, string priceFieldName, bool forceRecal)
        {
            // The goods list is turned into a parameter table so that prices for all goods are
            // fetched in one call.
            DataTable dtPara = ConvertBillGoodsTableParamater(dtGoods);
            // Option "1" takes MachiningPrice from the plan data, "2" takes MachiningPrice plus
            // MaterialPrice, and "4" takes WholeSalePrice from the goods data. Any other value
            // leaves dt null, so no detail row is changed.
            string op = CacheManager.GetOption("GetPurchasePriceType").Trim();
            DataTable dt = null;
            switch (op)
            {
                case "1":
                case "2":
                    dt = Torvoza.Fgs.Agent.Plan.Select("", dtPara);
                    break;
                case "4":
                    dt = Torvoza.Fgs.Agent.Goods.Select("", dtPara, "Goods_No,WholeSalePrice");
                    break;
            }
            // An empty or missing lookup result leaves every price as it was. A goods number that
            // is missing from a non-empty result is instead set to 0 further down.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow drMatch = null;
                foreach (DataRow dr in dtGoodsDetail.Rows)
                {
                    // Deleted rows are skipped because reading their values throws.
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // A row that already has a non-zero price keeps it unless forceRecal is set;
                    // zero prices are always refilled.
                    if (ConvertService.ConvertToDecimal(dr[priceFieldName]) != decimal.Zero && !forceRecal)
                    {
                        continue;
                    }
                    drMatch = GenericCommon.GetDataRowByDataTableSelect(dt, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");
                    if (drMatch == null)
                    {
                        // Goods with no lookup row get 0, and that 0 is not passed through the
                        // purchase-price formatting.
                        dr[priceFieldName] = 0;
                    }
                    else
                    {
                        switch (op)
                        {
                            case "1":
                                dr[priceFieldName] = drMatch["MachiningPrice"];
                                break;
                            case "2":
                                // Both parts are added for option "2"; for example, machining 30
                                // plus material 12.5 gives 42.5.
                                dr[priceFieldName] = ConvertService.ConvertToDecimal(drMatch["MachiningPrice"]) + ConvertService.ConvertToDecimal(drMatch["MaterialPrice"]);
                                break;
                            case "4":
                                dr[priceFieldName] = drMatch["WholeSalePrice"];
                                break;
                        }
                        //进货价格式化
                        dr[priceFieldName] = BillFormatPurchasePriceDecimal(ConvertService.ConvertToDecimal(dr[priceFieldName]));
                    }
                }
            }
        }
        #endregion

        #region 获取单据货号价格方法
        /// <summary> 
        /// 获取单据货号价格方法
        /// </summary> 
        /// <param name="dtGoodsDetail">单据的货号</param> 
        /// <param name="dtGoods">价格依据useGoods</param> 
        /// <param name="priceFieldName">dtGoodsDetail栏位</param> 
        /// <param name="goodsPriceField">dtGoods栏位</param> 
        /// <param name="forceRecal">开关什么时候会检查已有值</param> 
        /// <param name="amountField">不同栏位</param> 
        public static void GetBatchGoodsPrice(DataTable dtGoodsDetail, DataTable dtGoods, string priceFieldName, string goodsPriceField, bool forceRecal, string amountField, bool byOption)
        {
            // Works like GetBatchPurchasePrice, but always reads the goods data and takes the
            // price column that the caller names.
            DataTable dtPara = ConvertBillGoodsTableParamater(dtGoods);
            DataTable dt = Torvoza.Fgs.Agent.Goods.Select("", dtPara, "Goods_No," + goodsPriceField);

            // An empty lookup result leaves the detail table untouched, and byOption is not
            // applied in that case.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow drMatch = null;
                foreach (DataRow dr in dtGoodsDetail.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // A non-zero existing price is kept unless forceRecal is true.
                    if (ConvertService.ConvertToDecimal(dr[priceFieldName]) != decimal.Zero && !forceRecal)
                    {
                        continue;
                    }
                    drMatch = GenericCommon.GetDataRowByDataTableSelect(dt, "Goods_No = '" + ConvertService.ConvertToString(dr["Goods_No"]) + "'");

                    if (drMatch == null)
                    {
                        // Unmatched goods get 0, and with byOption that 0 still passes through
                        // GetPriceByOptions.
                        dr[priceFieldName] = 0;
                    }
                    else
                    {
                        dr[priceFieldName] = ConvertService.ConvertToDecimal(drMatch[goodsPriceField]);
                    }

                    // Option-based price handling runs after the raw price is written, for matched
                    // and unmatched rows alike.
                    if (byOption)
                        dr[priceFieldName] = GetPriceByOptions(ConvertService.ConvertToDecimal(dr[priceFieldName]));
                }
            }
        }
        #endregion

        #region 单据打印 / 补打印方法
        /// <summary>
        /// 单据打印 / 补打印方法
        /// </summary>
        /// <param name="ModuleID">模块ID</param>
        /// <param name="billID">单据ID</param>
        public static void BillPrintRePrintUpdate(DataSet ds, string ModuleID, string billID)
        {
            // The reprint flag is computed before BillPrint records this print. The first print of
            // a bill therefore sees a count of 0 and RePrint false, and later prints see true.
            HandlePrintQty(ds, ModuleID, billID);

            Torvoza.Fgs.Agent.Generic.BillPrint(ModuleID, billID);
        }
        public static void HandlePrintQty(DataSet ds, string ModuleID, string billID)
        {
            // The stored print count for this module and bill decides whether this print counts as
            // a reprint.
            int printquantity = Torvoza.Fgs.Agent.Generic.GetBillPrintQuantity(ModuleID, billID);

            // The column is added when it is missing, so the flag can be written on any first
            // table.
            if (!ds.Tables[0].Columns.Contains("RePrint"))
                ds.Tables[0].Columns.Add("RePrint", typeof(bool));

            // Only the first row of the first table carries the flag, and an empty table gets
            // none.
            if (GenericCommon.IsHasRow(ds.Tables[0]))
            {
                ds.Tables[0].Rows[0]["RePrint"] = false;
                // Any earlier print, with a count of 1 or more, marks the output as a reprint.
                if (printquantity >= 1)
                {
                    ds.Tables[0].Rows[0]["RePrint"] = true;
                }
            }
        }
        /// <summary>
        /// Unlike the three-argument overload, each call here does one half of the work.
        /// PrintStatus false only sets the RePrint flag, and true only records the print through
        /// BillPrint.
        /// </summary>
        public static void BillPrintRePrintUpdate(DataSet ds, string ModuleID, string billID, bool PrintStatus)
        {
            if (PrintStatus == false)
            {
                int printquantity = Torvoza.Fgs.Agent.Generic.GetBillPrintQuantity(ModuleID, billID);

                if (!ds.Tables[0].Columns.Contains("RePrint"))
                    ds.Tables[0].Columns.Add("RePrint", typeof(bool));

                if (GenericCommon.IsHasRow(ds.Tables[0]))
                {
                    ds.Tables[0].Rows[0]["RePrint"] = false;
                    if (printquantity >= 1)
                    {
                        ds.Tables[0].Rows[0]["RePrint"] = true;
                    }
                }
            }
            else
            {
                Torvoza.Fgs.Agent.Generic.BillPrint(ModuleID, billID);
            }
        }
        #endregion

        #region 控件的值数据长度检查
        /// <summary>
        /// 检查长度
        /// </summary>
        public static bool CheckMaxLengthGridView(DevExpress.XtraGrid.Views.Grid.GridView gridView, int rowHandle)
        {
            // The grid's data source must be a DataTable whose column names match the grid
            // columns' field names.
            DataTable dtSource = (DataTable)gridView.GridControl.DataSource;

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in gridView.Columns)
            {
                // Only string columns are checked; other types pass whatever their value.
                if (dtSource.Columns[col.FieldName].DataType.Equals(typeof(string)))
                {
                    // MaxLength -1 means no limit and is skipped. The length is counted in bytes
                    // of the system ANSI code page, so in a double-byte code page five Chinese
                    // characters count as 10 bytes and fail a limit of 8.
                    if (dtSource.Columns[col.FieldName].MaxLength >= 0 && Encoding.Default.GetByteCount(gridView.GetRowCellValue(rowHandle, col).ToString()) > dtSource.Columns[col.FieldName].MaxLength)
                    {
                        // Marks the first offending column and stops; columns after it are not
                        // checked.
                        gridView.SetColumnError(gridView.Columns[col.FieldName], LanguageManager.GetLanguage("", "", "超出长度"));
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 检查长度
        /// </summary>
        public static bool CheckMaxLength(Control.ControlCollection Controls)
        {
            // Walks the control tree depth-first. The first editor whose bound text is too long
            // gets focus and a message, and the walk stops there.
            foreach (Control c in Controls)
            {
                if (c.DataBindings.Count > 0)
                {
                    // Only the three editor types themselves, or classes derived directly from
                    // them, are checked. All three derive from TextEdit, so the cast below
                    // succeeds for each.
                    if (c.GetType().Equals(typeof(DevExpress.XtraEditors.ComboBoxEdit)) ||
                        c.GetType().Equals(typeof(DevExpress.XtraEditors.TextEdit)) ||
                        c.GetType().Equals(typeof(DevExpress.XtraEditors.ButtonEdit)) ||
                        c.GetType().BaseType.Equals(typeof(DevExpress.XtraEditors.ComboBoxEdit)) ||
                        c.GetType().BaseType.Equals(typeof(DevExpress.XtraEditors.TextEdit)) ||
                        c.GetType().BaseType.Equals(typeof(DevExpress.XtraEditors.ButtonEdit))
                        )
                    {
                        DevExpress.XtraEditors.TextEdit txt = ((DevExpress.XtraEditors.TextEdit)c);
                        // Only the first binding of a control is examined, and its data source
                        // must be a DataTable.
                        DataTable dtSource = (DataTable)c.DataBindings[0].DataSource;

                        if (dtSource.Columns[c.DataBindings[0].BindingMemberInfo.BindingField].DataType.Equals(typeof(string)))
                        {
                            // As a side effect, the editor's own MaxLength is set to the bound
                            // column's MaxLength.
                            txt.Properties.MaxLength = dtSource.Columns[c.DataBindings[0].BindingMemberInfo.BindingField].MaxLength;
                            // Only the text before the first '/' is measured; for example,
                            // "A01/Red" measures "A01".
                            string strValue = c.Text.Split('/')[0];
                            if (Encoding.Default.GetByteCount(strValue) > txt.Properties.MaxLength)
                            {
                                c.Focus();
                                ShowMessage(LanguageManager.GetLanguage("", "", "栏位内容[" + strValue + "]超出了控件[" + txt.Name.Trim() + "]的最大长度"), "");
                                return false;
                            }
                        }
                    }
                }
                // Recursion also covers controls without bindings, such as panels, so editors
                // nested inside containers are reached.
                if (!CheckMaxLength(c.Controls)) return false;
            }

            return true;
        }
        #endregion

        #region 通过组合参数取系统设置件值(不需要默认值)
        public static string GetChannelOption(string name, string channelID)
        {
            string setValue = "";

            // && binds tighter than ||, so offline mode alone is enough to read the local channel
            // options. Otherwise local options are used only in Local mode outside the report
            // product, and the remote service is used in every other case.
            if (GlobalObject.IsOffline || GlobalObject.VersionMode == VersionMode.Local && !GlobalObject.IsRegentReport)
            {
                setValue = ChannelOptions.GetCustomerValue(channelID.Trim(), name);
            }
            else
            {
                setValue = Torvoza.Fgs.Agent.ChannelOptionsSet.GetCustomerOptionData(channelID.Trim(), name);
            }

            // The value is trimmed in both branches, so callers never see surrounding spaces.
            return setValue.Trim();
        }
        #endregion

        #region 通过组合参数取系统设置件值(需要默认值)
        public static string GetChannelOption(string name, string channelID, string defalueValue)
        {
            string setValue = GetChannelOption(name, channelID.Trim());
            // A blank or whitespace-only value is replaced by the default. For example, an unset
            // option with default "0" returns "0".
            if (string.IsNullOrEmpty(setValue.Trim()))
            {
                setValue = defalueValue;
            }

            // The default is also trimmed, so a default of " 1 " comes back as "1".
            return setValue.Trim();
        }
        #endregion

        #region 组合参数来获取仓库 CustomerWarehouse 設置MapByGoodsCode
        public static string GetWarehouseOption(string name, string channelID)
        {
            // Warehouse-level options come from CacheManager, keyed by option name and trimmed
            // channel ID.
            string setValue = CacheManager.GetWarehouseOptions(name, channelID.Trim());

            return setValue.Trim();
        }
        #endregion

        #region 通过组合参数取系统设置件值(需要默认值)组合参数来获取仓库 CustomerWarehouse 設置MapByGoodsCode
        public static string GetWarehouseOption(string name, string channelID, string defalueValue)
        {
            string setValue = GetWarehouseOption(name, channelID.Trim());
            // As with channel options, a blank result falls back to the given default, which is
            // then trimmed.
            if (string.IsNullOrEmpty(setValue.Trim()))
            {
                setValue = defalueValue;
            }

            return setValue.Trim();
        }
        #endregion

        #region  获取加密锁类型
        public static string GetCheckDogType()
        {
            // The DogType app setting picks the dongle type; a missing setting reads as empty.
            string type = ConvertService.ConvertToString(ConfigurationManager.AppSettings["DogType"]);
            // Only "1" and "3" are kept; anything else, including a missing setting, becomes "2".
            // A kept value is returned untrimmed, so " 1" is returned as " 1".
            if (string.IsNullOrEmpty(type) || (type.Trim() != "1" && type.Trim() != "3"))
            {
                type = "2";
            }

            return type;
        }
        #endregion

        #region 數據表是否含有多筆資料
        public static bool HasMultRecord(DataTable dtSoure, string[] fields)
        {
            DataView viewColor = new DataView(dtSoure);
            // Projects the table onto the given fields with duplicates removed.
            DataTable dtColor = viewColor.ToTable(true, fields);

            // Fewer distinct rows than source rows means at least one combination repeats. For
            // example, rows (Red,S), (Red,S), (Blue,M) give 2 distinct against 3, so the result is
            // true.
            return !(dtSoure.Rows.Count == dtColor.Rows.Count);
        }
        #endregion

        #region 取單值設置
        public static DataTable GetAssignScalarList(string warehouseNo)
        {
            DataTable assignScalar = null;
            // Builds a filter set that limits the query to the current user and the given
            // warehouse.
            DataSet dsFilter = GetFilterDataSet();
            DataTable dt = dsFilter.Tables[0];
            AddFilter("__userno", GlobalObject.UserID, dt);
            AddFilter("Warehouse_No", warehouseNo, 1, dt);
            DataSet dsAssignScalar = Torvoza.Fgs.Agent.AssignScalar.Find(dsFilter);
            // Only the first table of the result is returned.
            assignScalar = dsAssignScalar.Tables[0];

            return assignScalar;
        }
        #endregion

        #region 检核是否为负数
        /// <summary>
        /// Returns false as soon as any size quantity S1..S{sizeCount} in a non-deleted row is
        /// below 0. A sizeCount of 0, or a table with no rows, returns true.
        /// </summary>
        public static bool BillCheckNegativeQty(DataTable dtDetail, int sizeCount)
        {
            foreach (DataRow dr in dtDetail.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;

                for (int sc = 1; sc <= sizeCount; sc++)
                {
                    if (ConvertService.ConvertToDecimal(dr["S" + sc.ToString()]) < 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion

        #region 完成声音播放
        public static void PlaySound(string playOption, string fileNameOption)
        {
            try
            {
                // The sound plays only when the option's value is exactly "1".
                if (CacheManager.GetOption(playOption) == "1")
                {
                    // The sound file path is read from the app settings key named by
                    // fileNameOption, not from the options store.
                    string soundPath = ConfigurationManager.AppSettings[fileNameOption];
                    SoundPlayer sndPlay = new SoundPlayer(soundPath);
                    // Play is asynchronous, so the caller is not blocked. Any error, such as a
                    // missing file, is caught and ignored so that the calling operation goes on.
                    sndPlay.Play();
                }
            }
            catch { }
        }
        #endregion

        #region 完成声音播放2

        public static void PlaySound(string playOption, string fileNameOption, string channelID)
        {
            try
            {
                string playValue = string.Empty;
                string channelValue = string.Empty;

                // A playOption name containing "cust_", in any case, is read from channel options;
                // any other name is read from warehouse options. Both default to "0", and only one
                // of the two values is ever set.
                if(playOption.ToLower().Contains("cust_"))
                    channelValue = BusinessCommon.GetChannelOption(playOption, channelID, "0");
                else
                    playValue = CacheManager.GetWarehouseOption(playOption, channelID, "0");

                if (playValue == "1" || channelValue == "1")
                {
                    // The file path comes from the same store that enabled playback, with "" as
                    // its default.
                    string filePath = playValue == "1" ? CacheManager.GetWarehouseOption(fileNameOption, channelID, "") : BusinessCommon.GetChannelOption(fileNameOption, channelID, "");
                    // The stored path is appended to the startup folder without a separator, so it
                    // must begin with one, for example "\Sound\ok.wav".
                    string soundPath = Application.StartupPath + filePath;
                    // A missing file means no sound is played, and no error is raised.
                    if (File.Exists(soundPath))
                    {
                        SoundPlayer sndPlay = new SoundPlayer(soundPath);
                        sndPlay.Play();
                    }
                }
            }
            catch { }
        }

        public static void PlaySound(string playOption, string fileNameOption, string channelID, string message)
        {
            try
            {
                string playValue = string.Empty;
                string channelValue = string.Empty;

                // Option lookup and playback follow the same rules as the three-argument overload.
                if (playOption.ToLower().Contains("cust_"))
                    channelValue = BusinessCommon.GetChannelOption(playOption, channelID, "0");
                else
                    playValue = CacheManager.GetWarehouseOption(playOption, channelID, "0");

                if (playValue == "1" || channelValue == "1")
                {
                    string filePath = playValue == "1" ? CacheManager.GetWarehouseOption(fileNameOption, channelID, "") : BusinessCommon.GetChannelOption(fileNameOption, channelID, "");
                    string soundPath = Application.StartupPath + filePath;
                    if (File.Exists(soundPath))
                    {
                        SoundPlayer sndPlay = new SoundPlayer(soundPath);
                        sndPlay.Play();
                    }
                }

                // The message box is shown after Play starts. Because Play is asynchronous, the
                // sound runs while the modal dialog waits for the user. A blank message shows no
                // dialog.
                if (!string.IsNullOrEmpty(message.Trim()))
                {
                    // The using block disposes the form after the dialog closes.
                    using (CustMessageBoxForm form = new CustMessageBoxForm(message, LanguageManager.GetLanguage("", "", "提示")))
                    {
                        form.ShowDialog();
                    }
                }
            }
            catch { }
        }
        #endregion

        #region 记录操作日志
        public static void WriteSysLog(string userID, string moduleName, string action, string remark, string value3)
        {
            try
            {
                // Logging happens only when the IsWriteLog option is "1"; any failure while
                // logging is swallowed.
                string option = CacheManager.GetOption("IsWriteLog");
                if (option == "1")
                {
                    string prodType = "";
                    // The product tag is "MyRegentReport" for the report product, otherwise "SPOS"
                    // in Local mode, otherwise "EIP".
                    if (GlobalObject.IsRegentReport)
                    {
                        prodType = "MyRegentReport";
                    }
                    else
                    {
                        if (GlobalObject.VersionMode == VersionMode.Local)
                        {
                            prodType = "SPOS";
                        }
                        else
                        {
                            prodType = "EIP";
                        }
                    }
                    // The entry carries the machine's host name and the application's product
                    // version along with the caller's values.
                    Torvoza.Fgs.Agent.Generic.WriteLog(Dns.GetHostName(), userID, moduleName, action, remark, prodType, Application.ProductVersion, value3, "", "");
                }
            }
            catch { }
        }
        #endregion

        #region 组织单身回车事件
        public static void BillGoodsDetailKeyDown(DevExpress.XtraGrid.Views.Grid.GridView gvGoodsDetail, KeyEventArgs e)
        {
            // The hosting form is found so its public methods can be called by name through
            // reflection.
            System.Windows.Forms.Form billForm = gvGoodsDetail.GridControl.FindForm();
            MethodInfo methodInfo = null;
            // 输入组织回车
            if (e.KeyCode == Keys.Return)
            {
                // Enter is ignored when no data row has focus, for example on the new-item row or
                // a group row, or when no column has focus.
                if (gvGoodsDetail.FocusedRowHandle < 0)
                {
                    return;
                }
                if (gvGoodsDetail.FocusedColumn == null)
                {
                    return;
                }
                // Both spellings of the goods column field name are accepted.
                if (gvGoodsDetail.FocusedColumn.FieldName == "Goods_no" || gvGoodsDetail.FocusedColumn.FieldName == "Goods_No")
                {
                    // Enter is marked handled first, so the grid's default Enter behavior does not
                    // also run.
                    e.Handled = true;
                    // When the cell is empty both while editing and in the stored value, the
                    // editor is closed and the form's public parameterless EnterToGetGoodsIDNew
                    // method is called, if the form has one.
                    if (ConvertService.ConvertToString(gvGoodsDetail.EditingValue) == "" && ConvertService.ConvertToString(gvGoodsDetail.FocusedValue) == "")
                    {
                        gvGoodsDetail.HideEditor();
                        methodInfo = billForm.GetType().GetMethod("EnterToGetGoodsIDNew");
                        if (methodInfo != null)
                        {
                            methodInfo.Invoke(billForm, null);
                        }
                    }
                    else
                    {
                        try
                        {
                            // Commits the edit, then upper-cases the goods number under both field
                            // spellings. Any exception here just hides the editor.
                            gvGoodsDetail.CloseEditor();
                            gvGoodsDetail.SetFocusedRowCellValue("Goods_No", ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_No")).ToUpper());
                            gvGoodsDetail.SetFocusedRowCellValue("Goods_no", ConvertService.ConvertToString(gvGoodsDetail.GetFocusedRowCellValue("Goods_no")).ToUpper());
                            // Once the value has been committed and the cell holds a goods number,
                            // focus moves on to the Quantity column.
                            if (ConvertService.ConvertToString(gvGoodsDetail.EditingValue) == "" && ConvertService.ConvertToString(gvGoodsDetail.FocusedValue) != "")
                            {
                                gvGoodsDetail.FocusedColumn = gvGoodsDetail.Columns["Quantity"];
                            }
                        }
                        catch (Exception)
                        {
                            gvGoodsDetail.HideEditor();
                        }
                    }
                }
                else if (gvGoodsDetail.FocusedColumn.FieldName == "Quantity")
                {
                    // Enter on Quantity calls the form's OpenSizeDetailForm, if the form defines
                    // it, instead of the grid's default handling.
                    e.Handled = true;

                    methodInfo = billForm.GetType().GetMethod("OpenSizeDetailForm");
                    if (methodInfo != null)
                    {
                        methodInfo.Invoke(billForm, null);
                    }
                }
            }
        }
        #endregion

        #region 返回打印用的DataSet(保留界面组织数据)
        #region 返回打印用的组织SizeQty等资料
        public static DataSet BillGoodsDetail(DataTable dtGoods, DataTable dtSizeDetail, string goodDetailIDField, int _MaxSizeCount)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            ds.Tables.Add(dt);

            // Builds a flat table for printing, with one row for each goods and size-detail pair.
            dt.Columns.Add("Goods_No", typeof(string));
            dt.Columns.Add("Goods_Name", typeof(string));
            dt.Columns.Add("Color", typeof(string));
            dt.Columns.Add("ColorID", typeof(string));
            dt.Columns.Add("Long", typeof(string));
            // 返回值由动态的尺码id,而不是固定的10.
            string str = "0";
            for (int i = 1; i <= _MaxSizeCount; i++)
            {
                // Size columns s1..s{_MaxSizeCount} use the shared size quantity type and default
                // to 0, so their number follows the caller's count rather than a fixed ten.
                dt.Columns.Add("s" + i.ToString(), GetSizeQtyFieldType()).DefaultValue = 0;
                str = str + "+s" + i.ToString();
            }

            foreach (DataRow dr in dtGoods.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                // Size rows are matched to the goods row by the ID field, compared as a quoted
                // string.
                DataRow[] drs = dtSizeDetail.Select(string.Format("{0} = '{1}'", goodDetailIDField, ConvertService.ConvertToString(dr[goodDetailIDField])));
                // A goods row with two color/length entries gives two output rows, each repeating
                // Goods_No and Goods_Name.
                for (int j = 0; j < drs.Length; j++)
                {
                    DataRow newRow = dt.NewRow();
                    // The row is added before its fields are filled. Every s1..s{_MaxSizeCount}
                    // column must exist in the size detail table, or the copy throws.
                    dt.Rows.Add(newRow);
                    newRow["Goods_No"] = dr["Goods_No"];
                    newRow["Goods_Name"] = dr["Goods_Name"];
                    newRow["Color"] = drs[j]["Color"];
                    newRow["ColorID"] = drs[j]["ColorID"];
                    newRow["Long"] = drs[j]["Long"];
                    // 返回打印值由动态的尺码id,而不是固定的10.
                    for (int i = 1; i <= _MaxSizeCount; i++)
                    {
                        newRow["s" + i.ToString()] = drs[j]["s" + i.ToString()];
                    }
                }
            }

            return ds;
        }
        #endregion
        #endregion

        #region Version
        public static IWorkbook GetWorkbookInstanceByVersion(FileStream excelfs, string fileName)
        {
            IWorkbook wk = null;

            // WorkbookFactory.Create reads the format from the stream's content, so both .xls and
            // .xlsx files open here. The file name plays no part.
            wk = WorkbookFactory.Create(excelfs);

            return wk;
        }
        #endregion

        #region 仓库是否可为负数

        public static bool WarehouseIsCheckStock(string warehouseNo)
        {
            // Reads only the AllowMinusStock flag for this warehouse.
            DataTable dtAllowMinus = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AllowMinusStock", "Warehouse_No", warehouseNo);

            bool isCheckStock = false;

            // With no warehouse row, the result stays false and stock is not checked.
            if (GenericCommon.IsHasRow(dtAllowMinus))
            {
                //默认为可为负数
                //如果单据有限制才不可为负数
                isCheckStock = !ConvertService.ConvertToBool(dtAllowMinus.Rows[0]["AllowMinusStock"]);
            }

            return isCheckStock;
        }

        #endregion

        #region 通过组合条件取得Size明细
        /// <summary>
        /// 通过组合条件取得Size明细
        /// </summary>
        public static DataRow BillGetSizeDetailByGoodsColorLong(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, string goodsNo, string colorID, string goodsLong)
        {
            // Finds a goods row by number, then its size row by detail ID, ColorID and Long. If
            // either lookup fails, the result is null.
            DataRow drGoodsDetail = GenericCommon.GetDataRowByDataTableSelect(dtGoodsDetail, string.Format("Goods_No = '{0}'", goodsNo));
            if (drGoodsDetail != null)
            {
                // Only the single goods row returned by the first lookup is tried.
                // BillGetSizeDetailByGoodsColorLong3 instead tries every row that has this goods
                // number.
                drGoodsDetail = GenericCommon.GetDataRowByDataTableSelect(
                    dtSizeDetail,
                    string.Format("{0} = '{1}' And ColorID = '{2}' And Long = '{3}'",
                        goodsDetailIDField, drGoodsDetail[goodsDetailIDField], colorID, goodsLong));
            }

            return drGoodsDetail;
        }

        /// <summary>
        /// 通过组合条件取得Size明细 -- 修改是通过主档有多次组合条件
        /// </summary>
        public static DataRow BillGetSizeDetailByGoodsColorLong3(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, string goodsNo, string colorID, string goodsLong)
        {
            DataRow drResult = null;
            // The same goods number can appear on several detail rows, so each one is tried in
            // turn.
            DataRow[] drGoodsDetails = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", goodsNo));

            if (drGoodsDetails != null && drGoodsDetails.Length > 0)
            {
                foreach (DataRow drGoodsDetail in drGoodsDetails)
                {
                    if (drGoodsDetail != null)
                    {
                        drResult = GenericCommon.GetDataRowByDataTableSelect(
                            dtSizeDetail,
                            string.Format("{0} = '{1}' And ColorID = '{2}' And Long = '{3}'",
                                goodsDetailIDField, drGoodsDetail[goodsDetailIDField], colorID, goodsLong));
                        if (drResult == null)
                        {
                            continue;
                        }
                        else
                        {
                            // The first goods row whose size detail matches wins; the rows after
                            // it are not examined.
                            return drResult;
                        }
                    }
                }
            }

            // Null when no goods row has a size row for this color and length.
            return drResult;
        }

        /// <summary>
        /// 通过组合条件取得Size明细 - 通过主档有多次组合条件
        /// </summary>
        public static DataTable BillGetSizeDetailByGoodsColorLong2(DataTable dtGoodsDetail, DataTable dtSizeDetail, string goodsDetailIDField, string goodsNo, string colorID, string goodsLong)
        {
            // Clone copies only the schema, so the result starts empty with the size detail's
            // columns.
            DataTable dtResult = dtSizeDetail.Clone();
            DataRow[] drGoodsDetails = dtGoodsDetail.Select(string.Format("Goods_No = '{0}'", goodsNo));

            if (drGoodsDetails != null && drGoodsDetails.Length > 0)
            {
                foreach (DataRow drGoodsDetail in drGoodsDetails)
                {
                    // The array variable is reassigned inside the loop. The foreach still walks
                    // the array it started with, because foreach evaluates its source only once.
                    drGoodsDetails = dtSizeDetail.Select(string.Format("{0} = '{1}'", goodsDetailIDField, drGoodsDetail[goodsDetailIDField]));

                    foreach (DataRow drSizeDetail in drGoodsDetails)
                    {
                        drGoodsDetails = dtSizeDetail.Select(string.Format("ColorID = '{0}' And Long = '{1}'", drSizeDetail["ColorID"], drSizeDetail["Long"]));
                        if (drGoodsDetails != null)
                        {
                            // Size rows are merged by ColorID and Long across every goods row that
                            // has this number. The first occurrence is copied column by column;
                            // later ones are added into it.
                            DataRow drNewSizeDetail = GenericCommon.GetDataRowByDataTableSelect(dtResult
                                , string.Format("ColorID = '{0}' And Long = '{1}'", drSizeDetail["ColorID"], drSizeDetail["Long"]));
                            DataRow drContinueMultSizeDetail = null;
                            if (drNewSizeDetail == null)
                            {
                                drContinueMultSizeDetail = dtResult.NewRow();
                                for (int i = 0; i < dtSizeDetail.Columns.Count; i++)
                                {
                                    drContinueMultSizeDetail[i] = drSizeDetail[i];
                                }

                                dtResult.Rows.Add(drContinueMultSizeDetail);
                            }
                            else
                            {
                                // Merged sums cover S1..S{CacheManager.MaxSizeCount}. For example,
                                // two Red/L rows with S1 = 2 and S1 = 3 give one row with S1 = 5.
                                for (int i = 1; i <= CacheManager.MaxSizeCount; i++)
                                {
                                    decimal dQty = ConvertService.ConvertToDecimal(drNewSizeDetail["S" + i.ToString()])
                                        + ConvertService.ConvertToDecimal(drSizeDetail["S" + i.ToString()]);

                                    // The sum is stored as text and converted to the column's type
                                    // when assigned.
                                    drNewSizeDetail["S" + i.ToString()] = dQty.ToString();
                                }
                            }
                        }
                    }
                }
            }

            return dtResult;
        }
        #endregion

        #region 自动匹配数量-以可用量分配
        public static void AutoMappingQuantityByWareUsableStock(DataRow drGoodsDetail, DataRow drSizeDetail, DataTable dtStock, DataRow drLoadInBill)
        {
            String strGoods_No = ConvertService.ConvertToString(drGoodsDetail["Goods_No"]);
            String strColorID = ConvertService.ConvertToString(drSizeDetail["ColorID"]);
            String strLong = ConvertService.ConvertToString(drSizeDetail["Long"]);

            // The stock row is found by goods number, color and length from the two input rows.
            String strFind = string.Format("Goods_No = '{0}' AND ColorID = '{1}' AND Long = '{2}'", strGoods_No, strColorID, strLong);

            //根据条件匹配库存
            DataRow drStock = GenericCommon.GetDataRowByDataTableSelect(dtStock, strFind);

            //按尺码逐个分配
            for (int intSizeLoop = CacheManager.MaxSizeCount, i = 1; i <= intSizeLoop; i++)
            {
                String sizeColumn = "S" + i.ToString();

                if (drStock != null)
                {
                    //可用量
                    Decimal usableStock = ConvertService.ConvertToDecimal(drStock[sizeColumn]);
                    //进货量
                    Decimal loadInQty = 0.00M;
                    // With no incoming bill row, the incoming quantity is 0, so every size becomes
                    // 0.
                    if (drLoadInBill != null)
                    {
                        loadInQty = ConvertService.ConvertToDecimal(drLoadInBill[sizeColumn]);
                    }

                    //分配数量
                    Decimal distQty = usableStock >= loadInQty ? loadInQty : usableStock;

                    // Zero or negative results are stored as 0, so available -1 allocates nothing.
                    if (distQty > 0)
                        drSizeDetail[sizeColumn] = distQty;
                    else
                        drSizeDetail[sizeColumn] = 0;
                }
                else
                {
                    // When there is no stock row, every size is cleared to 0.
                    drSizeDetail[sizeColumn] = 0;
                }
            }
        }
        #endregion

        #region 根据进出类别判断是否为退货
        /// <summary>
        /// 根据进出类别判断是否为退货
        /// </summary>
        /// <param name="saleStatus">进出类别</param>
        /// <returns> true 为退货 false 非退货</returns>
        public static bool IsReturnSaleStatus(string saleStatus)
        {
            // Exactly four statuses count as returns. The comparison is exact, so surrounding
            // spaces or any other status, including null, give false.
            if (saleStatus == "退货"
                || saleStatus == "团退"
                || saleStatus == "赠送退货"
                || saleStatus == "内购退货")
            {
                return true;
            }
            return false;
        }
        #endregion
	}
}
