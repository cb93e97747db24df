/*
 * Checks that a bill's date is later than the receivable closing date of each account party it
 * touches, and supplies helpers that build the pickable goods output fields, hide grid columns by
 * read right, copy goods master data into a bill detail row, and load a barcode import file. The
 * two date checks resolve the from and to IDs to account customers through the warehouse or
 * customer table, blank out any value shared by both sides, and pass each remaining party to
 * IsBillMaxCustomerAccountDateNoGetAccount. GetGoodsOutputItemSelect calls AddAllFields once per
 * field, threading SortIndex by ref so each added row takes the next order number. AddAllFields
 * adds its values by position, matching the column order CreateUserSelectedDatatable sets up.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using NPOI.HSSF.UserModel;
using NPOI.POIFS.FileSystem;
using NPOI.HPSF;
using NPOI.SS.UserModel;

using Torvoza.Core;
using Torvoza.Common;


namespace Torvoza.Eip
{
    public partial class BusinessCommon
    {

        /// <summary>
        /// Returns true when the bill date is after the closing date of every party involved: the
        /// from side, the to side, and every other RegistrationID in accountTable. Returns false at
        /// the first party that fails.
        /// </summary>
        public static bool IsBillMaxCustomerAccountDate(DateTime BillDate, string fromID, string toID, int billType, DataTable accountTable, bool isBatch = false)
        {
            // An empty ID on either side skips all lookups and accepts the bill.
            if (fromID == "" || toID == "")
            {
                return true;
            }
            else
            {
                DataTable dtFrom;
                // For WRenotice and WMove the from ID is a warehouse number, so its account
                // customer comes from the Warehouse table. For every other bill type it is a
                // customer ID.
                if (new int[] { (int)Torvoza.Fgs.Agent.FgsBillType.WRenotice, (int)Torvoza.Fgs.Agent.FgsBillType.WMove }.Contains(billType))
                {
                    dtFrom = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID", "Warehouse_No", fromID);
                }
                else
                {
                    dtFrom = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "AccountCustomer_ID", "Customer_ID", fromID);
                }
                DataTable dtTo;
                // Only WMove treats the to ID as a warehouse. Every other type, including
                // WRenotice, looks the to ID up as a customer.
                if (billType == (int)Torvoza.Fgs.Agent.FgsBillType.WMove)//如果是仓库调仓
                {
                    dtTo = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID", "Warehouse_No", toID);
                }
                else
                {
                    dtTo = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "AccountCustomer_ID", "Customer_ID", toID);
                }
                string fromCustomer = string.Empty;
                // When the lookup finds no row, the account customer stays empty. Only the raw ID
                // can then be checked for that side.
                if (dtFrom != null && dtFrom.Rows.Count > 0)
                    fromCustomer = ConvertService.ConvertToString(dtFrom.Rows[0]["AccountCustomer_ID"]);

                string toCustomer = string.Empty;
                if (dtTo != null && dtTo.Rows.Count > 0)
                    toCustomer = ConvertService.ConvertToString(dtTo.Rows[0]["AccountCustomer_ID"]);

                // Each list holds the raw ID first and its account customer second. The raw ID is
                // blanked for warehouse sides, because a warehouse number is not a customer that
                // has a closing date.
                List<string> listFrom = new List<string>() { new int[] { (int)Torvoza.Fgs.Agent.FgsBillType.WRenotice, (int)Torvoza.Fgs.Agent.FgsBillType.WMove }.Contains(billType) ? "" : fromID, fromCustomer };
                List<string> ListTo = new List<string>() { billType == (int)Torvoza.Fgs.Agent.FgsBillType.WMove ? "" : toID, toCustomer };

                // Any value that appears on both sides, compared without case, is blanked in both
                // lists, so a party shared by sender and receiver is not checked as either side.
                // Example: customer C1 and customer C2 both under account A give ["C1","A"] and
                // ["C2","A"], which become ["C1",""] and ["C2",""].
                for (int i = 0; i < listFrom.Count; i++)
                {
                    for (int j = 0; j < ListTo.Count; j++)
                    {
                        if (listFrom[i].Equals(ListTo[j], StringComparison.OrdinalIgnoreCase))
                        {
                            listFrom[i] = string.Empty;
                            ListTo[j] = string.Empty;
                        }
                    }
                }

                //精批特别增加逻辑，收货和退货要判断入库仓库的上次进销存结存日期。
                fromCustomer = listFrom.LastOrDefault(s => !string.IsNullOrWhiteSpace(s)) ?? "";
                // Taking the last non-blank entry prefers the account customer over the raw ID,
                // and the line above does the same for the from side. In the example, fromCustomer
                // becomes C1 and toCustomer becomes C2. For WMove from warehouse W1 (account A) to
                // W2 (account B), the lists ["",A] and ["",B] yield A and B.
                toCustomer = ListTo.LastOrDefault(s => !string.IsNullOrWhiteSpace(s)) ?? "";

                // The else-if chain checks the from party first. The to party is checked only when
                // the from party passed or was blank, so in interactive mode at most one message
                // appears.
                if (!string.IsNullOrWhiteSpace(fromCustomer) && !BusinessCommon.IsBillMaxCustomerAccountDateNoGetAccount(BillDate, fromCustomer, isBatch))
                {
                    return false;
                }
                else if (!string.IsNullOrWhiteSpace(toCustomer) && !BusinessCommon.IsBillMaxCustomerAccountDateNoGetAccount(BillDate, toCustomer, isBatch))
                {
                    return false;
                }
                else if (string.IsNullOrWhiteSpace(toCustomer) && string.IsNullOrWhiteSpace(fromCustomer) && !BusinessCommon.IsBillMaxCustomerAccountDateNoGetAccount(BillDate, billType == (int)Torvoza.Fgs.Agent.FgsBillType.WMove ? toCustomer : toID, isBatch))//如果开单仓库与客户都不存在则用单据ID判断
                {
                    return false;
                }

                //存在客户流水隔离客户应收，其他客户也需要检查
                if (accountTable != null && accountTable.Rows.Count > 0)
                {
                    // AcceptChanges commits every pending edit in the caller's table and resets
                    // the row states. The caller therefore sees its table's change tracking
                    // cleared after this call.
                    accountTable.AcceptChanges();
                    foreach (DataRow accountRow in accountTable.Rows)
                    {
                        if (accountRow.RowState == DataRowState.Deleted)
                            continue;

                        // IDs are trimmed and compared without case. The from and to parties,
                        // which were already checked above, are skipped, and every other non-blank
                        // ID must also pass.
                        string currentID = ConvertService.ConvertToString(accountRow["RegistrationID"]).Trim();
                        if (currentID.Equals(fromCustomer, StringComparison.OrdinalIgnoreCase) || currentID.Equals(toCustomer, StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        if (!string.IsNullOrWhiteSpace(currentID))
                        {
                            if (!BusinessCommon.IsBillMaxCustomerAccountDateNoGetAccount(BillDate, currentID, isBatch))
                                return false;
                        }
                    }
                }
                return true;
            }
        }


        /// <summary>
        /// Same from/to resolution, blanking and checks as the overload above, but it does not
        /// check any extra parties from an account table.
        /// </summary>
        public static bool IsBillMaxCustomerAccountDate(DateTime BillDate, string fromID, string toID, int billType, bool isBatch = false)
        {
            if (fromID == "" || toID == "")
            {
                return true;
            }
            else
            {
                DataTable dtFrom;
                if (new int[] { (int)Torvoza.Fgs.Agent.FgsBillType.WRenotice, (int)Torvoza.Fgs.Agent.FgsBillType.WMove }.Contains(billType))
                {
                    dtFrom = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID", "Warehouse_No", fromID);
                }
                else
                {
                    dtFrom = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "AccountCustomer_ID", "Customer_ID", fromID);
                }
                DataTable dtTo;
                if (billType == (int)Torvoza.Fgs.Agent.FgsBillType.WMove)//如果是仓库调仓
                {
                    dtTo = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "AccountCustomer_ID", "Warehouse_No", toID);
                }
                else
                {
                    dtTo = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Customer", "AccountCustomer_ID", "Customer_ID", toID);
                }

                string fromCustomer = string.Empty;
                if (dtFrom != null && dtFrom.Rows.Count > 0)
                    fromCustomer = ConvertService.ConvertToString(dtFrom.Rows[0]["AccountCustomer_ID"]);

                string toCustomer = string.Empty;
                if (dtTo != null && dtTo.Rows.Count > 0)
                    toCustomer = ConvertService.ConvertToString(dtTo.Rows[0]["AccountCustomer_ID"]);


                List<string> listFrom = new List<string>() { new int[] { (int)Torvoza.Fgs.Agent.FgsBillType.WRenotice, (int)Torvoza.Fgs.Agent.FgsBillType.WMove }.Contains(billType) ? "" : fromID, fromCustomer };
                List<string> ListTo = new List<string>() { billType == (int)Torvoza.Fgs.Agent.FgsBillType.WMove ? "" : toID, toCustomer };

                for (int i = 0; i < listFrom.Count; i++)
                {
                    for (int j = 0; j < ListTo.Count; j++)
                    {
                        if (listFrom[i].Equals(ListTo[j], StringComparison.OrdinalIgnoreCase))
                        {
                            listFrom[i] = string.Empty;
                            ListTo[j] = string.Empty;
                        }
                    }
                }

                //精批特别增加逻辑，收货和退货要判断入库仓库的上次进销存结存日期。
                fromCustomer = listFrom.LastOrDefault(s => !string.IsNullOrWhiteSpace(s)) ?? "";
                toCustomer = ListTo.LastOrDefault(s => !string.IsNullOrWhiteSpace(s)) ?? "";

                if (!string.IsNullOrWhiteSpace(fromCustomer) && !BusinessCommon.IsBillMaxCustomerAccountDateNoGetAccount(BillDate, fromCustomer, isBatch))
                {
                    return false;
                }
                else if (!string.IsNullOrWhiteSpace(toCustomer) && !BusinessCommon.IsBillMaxCustomerAccountDateNoGetAccount(BillDate, toCustomer, isBatch))
                {
                    return false;
                }
                else if (string.IsNullOrWhiteSpace(toCustomer) && string.IsNullOrWhiteSpace(fromCustomer) && !BusinessCommon.IsBillMaxCustomerAccountDateNoGetAccount(BillDate, billType == (int)Torvoza.Fgs.Agent.FgsBillType.WMove ? toCustomer : toID, isBatch))
                {
                    return false;
                }

                return true;
            }
        }
        //20141008 新页面XML，直接传入Account，不必再根据未知的客户+仓库编号再取一次数据
        public static bool IsBillMaxCustomerAccountDateNoGetAccount(DateTime BillDate, string CustomerID, bool isBatch)
        {
            // The comparison uses calendar dates only, and the bill must be strictly later. A bill
            // on the same day as the closing date is rejected.
            DateTime AccountCustomerDate = Fgs.Agent.Generic.GetMaxCustomerAccountDate(CustomerID);
            if (BillDate.Date > AccountCustomerDate.Date)
            {
                return true;
            }
            else
            {
                // Batch mode suppresses the message so that a loop over many bills does not raise
                // one dialog per failure. The caller only gets false.
                if (!isBatch)
                {
                    ShowMessage(LanguageManager.GetLanguage("", "", "单据日期不能小于应收结存日期"), "");
                }
                return false;
            }
        }

        #region 货品档案选择项方案，选择输出必选项
        ///货品档案选择项方案，选择输出的字段
        /// <summary>
        ///    获取各种表格货品资料字段
        /// <param name="ModuleID">调用该方法的模块ID，GoodsOutput ReNewOrder等</param>
        /// <param name="dtLeftAllFields">返回的所有字段信息</param>
        /// </summary>
        public static void GetGoodsOutputItemSelect(DataTable dtLeftAllFields, int SortIndex)
        {
            GetGoodsOutputItemSelect(dtLeftAllFields, SortIndex, string.Empty);
        }
        /// <summary>
        /// Appends the goods fields the current user may pick into dtLeftAllFields. Call order sets
        /// each field's OrderIndex, starting at SortIndex + 1.
        /// </summary>
        public static void GetGoodsOutputItemSelect(DataTable dtLeftAllFields, int SortIndex, string ModuleID)
        {
            // Offline mode never queries the version and keeps the 3.0 behavior. That limits
            // custom fields to 8 and selects the 3.0 right IDs below.
            bool is3 = true;

            if (!GlobalObject.IsOffline)
                is3 = Fgs.Agent.Generic.IsVersion30();

            // A field given a right ID is added only when the user holds that read right. A
            // skipped field does not consume an order number, so the numbers stay consecutive.
            AddAllFields(dtLeftAllFields, "HelpRemember", "助记码", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Brand", "品牌", false, ref SortIndex, "Agoods_Brand", "ReadRec");
            AddAllFields(dtLeftAllFields, "Category", "类别", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Category2", "二级类别", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Range", "系列", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Pattern", "款型", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Item", "项目", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Authorisation", "授权", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Sex", "性别", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Season", "季节", false, ref SortIndex, "Agoods_Season", "ReadRec");
            AddAllFields(dtLeftAllFields, "Year", "年份", false, ref SortIndex, "AGoods_Year", "ReadRec");
            AddAllFields(dtLeftAllFields, "Property", "属性", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "XingZhi", "性质", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Unit", "单位", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "NewOld", "上货日期", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Designer", "设计师", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Material", "面料", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Material1", "面料1", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Material2", "面料2", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Material3", "面料3", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "InsideMaterial", "里料成分", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "FillMaterial", "填充成分", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "GoodsDate", "货期", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "ReturnCycle", "回货周期", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "EstimatedDeliveryDate", "过季时间", false, ref SortIndex);
            // Under 3.0 both right arguments are empty, so Manufacturer is always offered.
            // Otherwise it needs the Agoods_ManuFacturer read right.
            AddAllFields(dtLeftAllFields, "Manufacturer", "厂家编号", false, ref SortIndex, is3 ? "" : "Agoods_ManuFacturer", is3 ? "" : "ReadRec");
            AddAllFields(dtLeftAllFields, "ProducingArea", "产地", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Executestandard", "执行标准", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Reserve1", "折扣类别", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Reserve2", "换货类别", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Reserve3", "客户", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Reserve4", "保留字段4", false, ref SortIndex);
            // These optional columns are offered only online, and only when the Goods table
            // actually has them.
            if (!Common.GlobalObject.IsOffline && Torvoza.Fgs.Agent.Generic.IsExistColumn("Goods", "SafeCategory"))
                AddAllFields(dtLeftAllFields, "SafeCategory", "安全类别", false, ref SortIndex);
            if (!Common.GlobalObject.IsOffline && Torvoza.Fgs.Agent.Generic.IsExistColumn("Goods", "ListingBand"))
                AddAllFields(dtLeftAllFields, "ListingBand", "上市波段", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "SizeTypeID", "号型编号", false, ref SortIndex);
            AddAllFields(dtLeftAllFields, "Input_Date", "货品录入日期", false, ref SortIndex);
            #region 自定义字段
            if (!Common.GlobalObject.IsOffline)
            {
                // Custom goods fields are numbered from 1 up to the configured count. Under 3.0,
                // numbers above 8 are skipped.
                int SumDefinition = DefinitionManager.GetGoodsDefinitionCount();
                string Definition = string.Empty;
                DataTable dtAllGoodsDefinitio = DefinitionManager.GetGoodsDefinitionTable();


                List<string> listDefinition = new List<string>();
                for (int i = 1; i <= SumDefinition; i++)
                {
                    if ((is3 && i <= 8) || !is3)
                    {
                        // The display name is the caption of the definition row whose OldCaption
                        // is the default name for that number. Without a match, the default name
                        // itself is used, so FieldID DefinitionN always has a label.
                        DataRow[] dr = dtAllGoodsDefinitio.Select(string.Format("OldCaption = '自定义{0}'", i.ToString()));
                        Definition = string.Empty;
                        if (dr.Length > 0)
                            Definition = dr[0]["Caption"].ToString().Trim();
                        else
                            Definition = string.Format("自定义{0}", i.ToString());

                        AddAllFields(dtLeftAllFields, string.Format("Definition{0}", i), Definition, false, ref SortIndex);
                    }
                }

            }
            #endregion

            AddAllFields(dtLeftAllFields, "GoodsRemark", "货品备注", false, ref SortIndex);
            // The supplier field uses a different right ID under 3.0 than in other versions.
            AddAllFields(dtLeftAllFields, "Supply_No", "货品供应商编号", false, ref SortIndex, is3 ? "ASupply" : "Agoods_Supply_No", "ReadRec");
            AddAllFields(dtLeftAllFields, "WholeSalePrice", "进货价", false, ref SortIndex, "BrowseWholeSalePrice", "ReadRec");
            AddAllFields(dtLeftAllFields, "QiPrice", "期货价", false, ref SortIndex, "GoodsQiPrice", "ReadRec");
            AddAllFields(dtLeftAllFields, "BuPrice", "补货价", false, ref SortIndex, "GoodsBuPrice", "ReadRec");
            AddAllFields(dtLeftAllFields, "PuPrice", "铺货价", false, ref SortIndex, "GoodsPuPrice", "ReadRec");
            AddAllFields(dtLeftAllFields, "MaiPrice", "买断价", false, ref SortIndex, "GoodsMaiPrice", "ReadRec");
            // The channel tag price is offered only for the listed bill modules, compared without
            // case, and only when the BillGoodsDetailDisplayCustomerDpPrice option is on.
            if (new string[] { "OrderFutures", "ReNewOrder", "WSorting", "Wout", "WReturn", "Renotice" }.Contains(ModuleID, StringComparer.InvariantCultureIgnoreCase))
            {
                if (ConvertService.ConvertToBool(CacheManager.GetOption("BillGoodsDetailDisplayCustomerDpPrice")))
                    AddAllFields(dtLeftAllFields, "DpPriceByRetail", "渠道吊牌价", false, ref SortIndex, "ShowDpPrice", "ReadRec");
            }
            // Tag prices 2 to 12 each need a read right named after the price field itself.
            AddAllFields(dtLeftAllFields, "DpPrice2", "吊牌价2", false, ref SortIndex, "DpPrice2", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice3", "吊牌价3", false, ref SortIndex, "DpPrice3", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice4", "吊牌价4", false, ref SortIndex, "DpPrice4", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice5", "吊牌价5", false, ref SortIndex, "DpPrice5", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice6", "吊牌价6", false, ref SortIndex, "DpPrice6", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice7", "吊牌价7", false, ref SortIndex, "DpPrice7", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice8", "吊牌价8", false, ref SortIndex, "DpPrice8", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice9", "吊牌价9", false, ref SortIndex, "DpPrice9", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice10", "吊牌价10", false, ref SortIndex, "DpPrice10", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice11", "吊牌价11", false, ref SortIndex, "DpPrice11", "ReadRec");
            AddAllFields(dtLeftAllFields, "DpPrice12", "吊牌价12", false, ref SortIndex, "DpPrice12", "ReadRec");
        }
        ///<summary>
        /// 货品档案选择项方案，选择输出的字段中，添加数据行
        ///</summary>
        public static bool AddAllFields(DataTable dtFieldsList, string sFieldID, string sFieldName, bool bMust, ref int SortIndex, string sRightID = "", string sRightField = "", string sSchemeGoodsID = "")
        {
            //检查右键权限，如果没权限则不显示
            bool IsHaveRight = true;
            // The right check runs only when a right ID or right field is given. Fields without
            // either are always allowed.
            if (!string.IsNullOrWhiteSpace(sRightID) || !string.IsNullOrWhiteSpace(sRightField))
                IsHaveRight = AccessRightManager.IsHaveRight(sRightID, sRightField);

            // True means the field was added or was hidden for lack of right. False means a row
            // with the same trimmed FieldID already existed, so calling twice never duplicates a
            // field.
            if (IsHaveRight)
            {
                DataRow[] dr = dtFieldsList.AsEnumerable().Where(r => (ConvertService.ConvertToString(r["FieldID"]).Trim() == sFieldID)).ToArray();
                if (dr.Length == 0)
                {
                    // SortIndex is incremented before the add, so a caller starting at 0 gives the
                    // first field OrderIndex 1. The new value flows back through ref to the next
                    // call.
                    SortIndex += 1;
                    dtFieldsList.Rows.Add(sSchemeGoodsID, sFieldID, sFieldName, bMust, SortIndex);
                    return true;
                }
                else
                    return false;
            }
            else
                return true;
        }
        #endregion


        ///<summary>
        /// 创建用户选择的字段datatable
        ///</summary>
        public static bool CreateUserSelectedDatatable(ref DataTable dtUserSelected)
        {
            // Replaces whatever the ref argument held with an empty table. Its five columns are in
            // the order AddAllFields passes its values to Rows.Add.
            dtUserSelected = new DataTable();
            dtUserSelected.Columns.Add("SchemeID", typeof(string));
            dtUserSelected.Columns.Add("FieldID", typeof(string));
            dtUserSelected.Columns.Add("FieldName", typeof(string));
            dtUserSelected.Columns.Add("IsMust", typeof(bool));
            dtUserSelected.Columns.Add("OrderIndex", typeof(int));
            dtUserSelected.TableName = "ReportSchemeField";

            return true;
        }

        /// <summary>
        /// 获取模块名称
        /// *开单界面使用
        /// </summary>
        /// <param name="sModuleID"></param>
        /// <returns></returns>
        public static string GetModuleGoodsID(string sModuleID)
        {
            // Prefixes the module ID to form a scheme key. Example: "Wout" becomes
            // "GoodsOutputWout".
            return string.Format("GoodsOutput{0}", sModuleID);
        }

        /// <summary>
        /// 删除datatable里面，目标表多余的列
        /// </summary>
        /// <param name="dtTarget">目标表</param>
        /// <param name="dtSurceData">源数据</param>
        /// <param name="ExcludeColumns">需要排除的必须显示的列</param>
        /// <returns></returns>
        public static bool DataTableDeleteNotExistsColumns(DataTable dtTarget, DataTable dtSurceData, string[] ExcludeColumns)
        {
            string sColumnName = string.Empty;
            // Columns are walked from the last index down, so removing a column does not shift the
            // indexes still to be visited.
            int columnsCount = dtTarget.Columns.Count - 1;
            bool bFilter = false;

            for (int i = columnsCount; i > -1; i--)
            {
                bFilter = false;
                sColumnName = dtTarget.Columns[i].ColumnName;

                // Excluded names, compared without case, are kept even when the source table lacks
                // them.
                foreach (string ExcludeColumn in ExcludeColumns)
                {
                    if (sColumnName.Equals(ExcludeColumn.ToString(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        bFilter = true;
                        break;
                    }
                }

                if (!bFilter)
                {
                    // Every other target column is removed when the source table has no column of
                    // that name. The method always returns true.
                    if (dtSurceData.Columns[dtTarget.Columns[i].ColumnName] == null)
                        dtTarget.Columns.Remove(dtTarget.Columns[i]);
                }
            }
            return true;

        }
        #region 货品档案选择项目，（右键权限控制）


        /// <summary>
        /// Re-checks read rights for sensitive goods columns in a bill grid and hides those the
        /// user may not see. Columns already hidden are left as they are.
        /// </summary>
        public static bool SchemeGoodsColumnsAccessControl(GridView gvBillGoods)
        {
            if (gvBillGoods.DataSource == null)
                return true;

            // The grid's source is expected to be a DataView. The copied table is used only to
            // test which column names exist.
            DataTable dtBillGoods = ((DataView)gvBillGoods.DataSource).ToTable();
            if (dtBillGoods.Columns.Contains("Brand") && gvBillGoods.Columns[dtBillGoods.Columns["Brand"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["Brand"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["Brand"].ColumnName].Visible = AccessRightManager.IsHaveRight("Agoods_Brand", "ReadRec");

            if (dtBillGoods.Columns.Contains("Year") && gvBillGoods.Columns[dtBillGoods.Columns["Year"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["Year"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["Year"].ColumnName].Visible = AccessRightManager.IsHaveRight("AGoods_Year", "ReadRec");

            if (dtBillGoods.Columns.Contains("Supply_No") && gvBillGoods.Columns[dtBillGoods.Columns["Supply_No"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["Supply_No"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["Supply_No"].ColumnName].Visible = AccessRightManager.IsHaveRight("Agoods_Supply_No", "ReadRec");

            if (dtBillGoods.Columns.Contains("WholeSalePrice") && gvBillGoods.Columns[dtBillGoods.Columns["WholeSalePrice"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["WholeSalePrice"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["WholeSalePrice"].ColumnName].Visible = AccessRightManager.IsHaveRight("BrowseWholeSalePrice", "ReadRec");

            if (dtBillGoods.Columns.Contains("QiPrice") && gvBillGoods.Columns[dtBillGoods.Columns["QiPrice"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["QiPrice"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["QiPrice"].ColumnName].Visible = AccessRightManager.IsHaveRight("GoodsQiPrice", "ReadRec");

            if (dtBillGoods.Columns.Contains("BuPrice") && gvBillGoods.Columns[dtBillGoods.Columns["BuPrice"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["BuPrice"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["BuPrice"].ColumnName].Visible = AccessRightManager.IsHaveRight("GoodsBuPrice", "ReadRec");

            if (dtBillGoods.Columns.Contains("PuPrice") && gvBillGoods.Columns[dtBillGoods.Columns["PuPrice"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["PuPrice"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["PuPrice"].ColumnName].Visible = AccessRightManager.IsHaveRight("GoodsPuPrice", "ReadRec");

            if (dtBillGoods.Columns.Contains("MaiPrice") && gvBillGoods.Columns[dtBillGoods.Columns["MaiPrice"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["MaiPrice"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["MaiPrice"].ColumnName].Visible = AccessRightManager.IsHaveRight("GoodsMaiPrice", "ReadRec");

            // The recommended unit price column is guarded by the goods retail price right.
            if (dtBillGoods.Columns.Contains("RecommendUnitPrice") && gvBillGoods.Columns[dtBillGoods.Columns["RecommendUnitPrice"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["RecommendUnitPrice"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["RecommendUnitPrice"].ColumnName].Visible = AccessRightManager.IsHaveRight("GoodsRetailPrice", "ReadRec");

            if (dtBillGoods.Columns.Contains("Season") && gvBillGoods.Columns[dtBillGoods.Columns["Season"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["Season"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["Season"].ColumnName].Visible = AccessRightManager.IsHaveRight("Agoods_Season", "ReadRec");

            if (dtBillGoods.Columns.Contains("ManuFacturer") && gvBillGoods.Columns[dtBillGoods.Columns["ManuFacturer"].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns["ManuFacturer"].ColumnName].Visible)
                gvBillGoods.Columns[dtBillGoods.Columns["ManuFacturer"].ColumnName].Visible = AccessRightManager.IsHaveRight("Agoods_ManuFacturer", "ReadRec");

            //吊牌价2-12的权限
            string dpPrice = string.Empty;
            DataRow[] dr = null;
            // One query loads the current user's rights for every module ID starting with DpPrice.
            // The user ID has its single quotes doubled before it is placed in the filter.
            DataTable dtRight = Fgs.Agent.Generic.GetTableData("RightAdd", "ModuleID, ReadRec", string.Format(" AND ModuleID LIKE 'DpPrice%' AND UserNo = '{0}'", ConvertService.ConvertToString(GlobalObject.UserID).Replace("'", "''"))).Tables[0];
            for (int i = 2; i <= 12; i++)
            {
                dpPrice = string.Format("DpPrice{0}", i);
                if (dtBillGoods.Columns.Contains(dpPrice) && gvBillGoods.Columns[dtBillGoods.Columns[dpPrice].ColumnName] != null && gvBillGoods.Columns[dtBillGoods.Columns[dpPrice].ColumnName].Visible)
                {
                    // A tag price column stays visible only when a row for that exact price field
                    // has ReadRec = 1. Having no row at all hides it.
                    dr = dtRight.Select(string.Format("ModuleID = '{0}' AND ReadRec = 1", dpPrice));
                    if (dr == null || dr.Length == 0)
                        gvBillGoods.Columns[dtBillGoods.Columns[dpPrice].ColumnName].Visible = false;
                    else
                        gvBillGoods.Columns[dtBillGoods.Columns[dpPrice].ColumnName].Visible = true;
                }
            }


            return true;
        }
        #endregion

        ///<summary>
        /// 货品查询，获取详细信息，并赋值给单据明细表行
        ///</summary>
        public static bool SchemeGoodsAddGoodsDetail(string sGoodsNo, DataRow drBillGoodsNewRow)
        {
            return SchemeGoodsAddGoodsDetail(sGoodsNo, drBillGoodsNewRow, string.Empty);
        }

        /// <summary>
        /// Fills a new bill detail row from the goods master record of sGoodsNo. Online, the lookup
        /// also receives customerID.
        /// </summary>
        public static bool SchemeGoodsAddGoodsDetail(string sGoodsNo, DataRow drBillGoodsNewRow, string customerID)
        {
            string columnName = string.Empty;
            DataTable dtGoodsBrowse = null;
            if (GlobalObject.IsOffline)
            {
                // Offline data comes from the local store. The goods number is null-guarded and
                // has its quotes doubled before it goes into the filter.
                dtGoodsBrowse = Regent.LocalBusiness.GenericBusiness.GetTableData("Goods", "*", string.Format("AND Goods_No = '{0}'", (sGoodsNo ?? string.Empty).Replace("'", "''")));
            }
            else
            {
                dtGoodsBrowse = Torvoza.Fgs.Agent.Goods.Select(sGoodsNo, customerID, null, "*");
            }

            // When no goods row is found, the detail row is left untouched and the method still
            // returns true. Otherwise only the first goods row is used.
            if (dtGoodsBrowse.Rows.Count > 0)
            {
                DataTable dtGoodsDetail = drBillGoodsNewRow.Table;
                // Each detail column that has a same-named goods column is overwritten. Discount,
                // UnitPrice and BalancePrice are excluded so the bill's own pricing is not
                // replaced by master data.
                foreach (DataColumn col in dtGoodsDetail.Columns)
                {
                    columnName = col.ColumnName;
                    //过滤掉货品明细中折扣、单价、金额
                    if (!columnName.Equals("Discount", StringComparison.InvariantCultureIgnoreCase)
                        && !columnName.Equals("UnitPrice", StringComparison.InvariantCultureIgnoreCase)
                        && !columnName.Equals("BalancePrice", StringComparison.InvariantCultureIgnoreCase))
                    {
                        if (dtGoodsBrowse.Columns[columnName] != null)
                            drBillGoodsNewRow[columnName] = dtGoodsBrowse.Rows[0][columnName];
                    }
                }
            }

            return true;

        }

        /// <summary>
        /// 
        /// 重装打开文件选择窗体，用于导入条码（多箱）
        /// </summary>
        /// <param name="fileDialogName"></param>
        /// <returns></returns>
        public static DataSet GetDataFromBacodeFileMultBox(ref string fileDialogName)
        {
            // Returns null when the dialog is cancelled, when the extension is unsupported, or
            // when the Excel reader returns null.
            DataSet dsBacode = null;

            OpenFileDialog dlg = new OpenFileDialog();            //打开的文件选择对话框 
            dlg.DefaultExt = "txt";                                 //打开文件类型   
            // The dialog lists all files, so the type is decided afterwards by extension, compared
            // without case.
            dlg.Filter = "All files (*.*)|*.*|Excel Files(*.xls)|*.xls|Text files (*.txt)|*.txt";                     //文件类型   

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(dlg.FileName);
                // Both .xls and .xlsx go to the Excel reader. A null result is reported as a file
                // lacking barcode and quantity columns.
                if (fileInfo.Extension.Equals(".xls", StringComparison.OrdinalIgnoreCase) || fileInfo.Extension.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                {
                    dsBacode = GetDataFromBacodeByExeclMultBox(dlg.FileName);
                    if (dsBacode == null)
                    {
                        BusinessCommon.ShowMessage("导入格式必须有条形码和数量", "");
                    }
                }
                else if (fileInfo.Extension.Equals(".txt", StringComparison.OrdinalIgnoreCase))
                {
                    // Only the text reader receives fileDialogName by ref. On the Excel path the
                    // caller's value is left unchanged.
                    dsBacode = GetDataFromBacodeByTxtMultBox(dlg.FileName, ref fileDialogName);
                }
                else
                {
                    BusinessCommon.ShowMessage("不支持该类型文件", "");
                }
            }

            return dsBacode;
        }
    }
}
