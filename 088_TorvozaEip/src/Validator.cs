/*
 * Checks a bill form before it is saved or posted. ValidateForSave runs two stages. First,
 * ValidateBySetting applies the module's ValidateSetting rules to the form's controls; on the
 * first failure it shows the message and focuses the control. Then ValidateByCheckDataSetting
 * loads CheckDataSetting rows and calls static methods in external assemblies by reflection,
 * stopping at the first one that returns false. The other public static bool methods taking one
 * ValidatorParameters match the shape those reflected calls use. Two static DataTables cache
 * ValidateSetting rows for the life of the process. ItemAddStar reuses the same settings to put a
 * "*" on the labels of required fields.
 */
using System;
using System.Linq;
using System.Data;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using Torvoza.Eip.Interfaces;
using Regent.LocalBusiness;
using System.Windows.Forms;
using Torvoza.Common;
using System.Diagnostics;
using DevExpress.XtraGrid;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;


namespace Torvoza.Eip
{
    public class Validator
    {
        /// <summary>
        /// ValidateSetting rows, loaded once on the first GetValidateSetting call and shared by all
        /// modules afterwards.
        /// </summary>
        private static DataTable _DtValidateSetting = null;

        /// <summary>
        /// ValidateSetting rows flagged AllowAddNewData, loaded once on the first
        /// CheckAllowAddDataByDtCache call.
        /// </summary>
        static DataTable _DtValidateAddNewData = null;

        /// <summary>
        /// Returns a copy of the cached rules for one module, with system-default rules first and
        /// then the rest by SequenceNumber.
        /// </summary>
        private static DataTable GetValidateSetting(string moduleID)
        {
            
            if (_DtValidateSetting == null)
            {
                _DtValidateSetting = Generic.GetTableData("ValidateSetting", "*", " AND IsValidate = 1 OR SystemDefault = 1 ").Tables[0];
            }

            // When the IsRightControl option is not "1", this module's NoOrganizationID rules are
            // switched off in the shared cache itself, so the change persists for later calls.
            // Such a rule still runs if it is SystemDefault.
            bool isRightControl = CacheManager.GetOption("IsRightControl") == "1";
            if (!isRightControl)
            {
                DataRow[] rows = _DtValidateSetting.Select(string.Format("MessageID = 'NoOrganizationID' AND ModuleID = '{0}'", moduleID));
                foreach (DataRow row in rows)
                {
                    row["IsValidate"] = false;
                }
            }

            DataView dv = new DataView(_DtValidateSetting);
            dv.RowFilter = string.Format("ModuleID = '{0}'", moduleID);
            dv.Sort = "SystemDefault Desc,SequenceNumber Asc";
            DataTable dt = dv.ToTable();
            return dt;
        }

        /// <summary>
        /// Same as the three-argument overload with dtRowCount true, so an empty main table skips
        /// all checks.
        /// </summary>
        public static bool ValidateBySetting(ValidatorParameters parameters, DataTable dtMain)
        {
            return ValidateBySetting(parameters, dtMain, true);
        }

        public static bool ValidateBySetting(ValidatorParameters parameters, DataTable dtMain, bool dtRowCount)
        {

            string moduleID = parameters.ModuleID;
            System.Windows.Forms.Form form = parameters.Form;
            string languageModuleID = parameters.LanguageModuleID;

            // With dtRowCount true, a null or empty table passes without any check. With false,
            // only a null table does, so rules still run against an empty table.
            if (dtRowCount)
            {
                if (dtMain == null || dtMain.Rows.Count == 0)
                    return true;
            }
            else
            {
                if (dtMain == null)
                    return true;
            }

            
            DataTable dt = GetValidateSetting(moduleID);
            string message = "";
            bool isValid = true;
            foreach (DataRow row in dt.Rows)
            {
                // A rule is applied when it is enabled or is a system default; otherwise it is
                // skipped.
                if ( (!ConvertService.ConvertToBool(row["IsValidate"]) && !ConvertService.ConvertToBool(row["SystemDefault"])) )
                {
                    continue;
                }
                                
                // The control is searched for in parameters.Controls, which for bill forms is the
                // second tab page. A rule whose control isn't found is skipped.
                Control control = GenericCommon.FindControl(ConvertService.ConvertToString(row["ControlName"]), parameters.Controls);
                if (control == null)
                {
                    continue;
                }
                string fieldName = ConvertService.ConvertToString(row["FieldName"]);
                // The field must exist in the main table. Its column type decides which check
                // applies, but the value tested comes from the control.
                DataColumn column = dtMain.Columns[fieldName];
                if (control == null || column == null)
                {
                    continue;
                }
                string expressions = ConvertService.ConvertToString(row["Expressions"]);

                // Numeric fields fail when the control's value converts to zero, for example "0"
                // or "0.00". A SelectControl of exactly that type is read through Value instead of
                // Text.
                if (column.DataType == typeof(decimal) || column.DataType == typeof(int))
                {
                    string text = control.Text;
                    if (control.GetType().Equals(typeof(SelectControl)))
                    {
                        text = ((SelectControl)control).Value;
                    }
                    if (ConvertService.ConvertToDecimal(text) == decimal.Zero)
                    {
                        isValid = false;
                    }
                }
                else if (column.DataType == typeof(DateTime))
                {
                    // Date fields fail only when the control's text is empty.
                    if (string.IsNullOrEmpty(control.Text))
                    {
                        isValid = false;
                    }
                }
                else
                {
                    // For a grid, the rule fails when the grid shows no rows. Otherwise it passes
                    // when any non-deleted row of the source DataTable has a non-empty value in
                    // the field.
                    if (control.GetType().Equals(typeof(DevGridControl)))
                    {
                        DevGridControl devGridControl = (DevGridControl)control;
                        if(devGridControl.DefaultView.DataRowCount == 0)
                        {
                            isValid = false;
                        }
                        else
                        {
                            bool bln = false;
                            DataTable dtControl = devGridControl.DataSource as DataTable;
                            foreach (DataRow drControl in dtControl.Rows)
                            {
                                if (drControl.RowState == DataRowState.Deleted)
                                    continue;

                                if (!string.IsNullOrEmpty(drControl[fieldName].ToString()))
                                {
                                    bln = true;
                                    break;
                                }
                            }
                            isValid = bln;
                        }
                    }
                    else
                    {
                       
                        if (string.IsNullOrEmpty(control.Text))
                        {
                            isValid = false;
                        }
                    }

                    
                }
                // The pattern is tested against control.Text for any field type. IsMatch succeeds
                // on a match anywhere in the text unless the pattern is anchored.
                if (!string.IsNullOrWhiteSpace(expressions))
                {
                    if (!System.Text.RegularExpressions.Regex.IsMatch(control.Text, expressions))
                        isValid = false;
                }

                // The localized text is looked up by MessageID. When it comes back empty or as the
                // ID itself, the rule's own Message column is shown instead. Only the first
                // failing rule is reported, since the method returns here.
                if (!isValid)
                {
                    message = LanguageManager.GetLanguage(languageModuleID, ConvertService.ConvertToString(row["MessageID"]));
                    if (string.IsNullOrEmpty(message) || message == ConvertService.ConvertToString(row["MessageID"]))
                        message = ConvertService.ConvertToString(row["Message"]);

                    BusinessCommon.ShowMessage(message, "");
                    control.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null when the type name doesn't resolve. The type must have a public
        /// parameterless constructor and implement ICheckData.
        /// </summary>
        public static ICheckData GetObjectByTypeName(string typeName)
        {
            Type type = System.Type.GetType(typeName);
            if (type == null)
            {
                return null;
            }
            System.Reflection.ConstructorInfo cInfo = type.GetConstructor(Type.EmptyTypes);
            return (ICheckData)cInfo.Invoke(new object[] { });
        }

        public static bool ValidateByCheckDataSetting(ValidatorParameters args, string moduleName, string spaceName, string filePath)
        {
            //校验设置校验
            DataTable dtCheckDataSetting = Generic.SelectTableDataByID("CheckDataSetting", "", "ModuleID", args.ModuleID);
            DataView dvCheckDataSetting = new DataView(dtCheckDataSetting);
            // Post keeps rules of Type "2" and Save keeps Type "1"; any other validator type keeps
            // every rule for the module.
            switch (args.ValidatorType)
            {
                case ValidatorType.Post:
                    dvCheckDataSetting.RowFilter = string.Format("Type = '{0}'", "2");
                    break;
                case ValidatorType.Save:
                    dvCheckDataSetting.RowFilter = string.Format("Type = '{0}'", "1");
                    break;
                default:
                    break;
            }

            // Two copies are made: the first applies the type filter, the second orders the rows
            // by DisplayIndex so the checks run in that order.
            dtCheckDataSetting = dvCheckDataSetting.ToTable();
            dtCheckDataSetting.DefaultView.Sort = "DisplayIndex";
            dtCheckDataSetting = dtCheckDataSetting.DefaultView.ToTable();

            foreach (DataRow dr in dtCheckDataSetting.Rows)
            {
                if (dr != null && !ConvertService.ConvertToBool(dr["IsValidate"]))
                {
                    continue;
                }

                string dllName = ConvertService.ConvertToString(dr["DllName"]).Trim();
                string objectName = ConvertService.ConvertToString(dr["ObjectName"]);
                string methodName = ConvertService.ConvertToString(dr["MethodName"]);

                object[] parameters = new object[] { args };
                // A rule with no assembly name has nothing to call and is skipped.
                if (dllName == string.Empty)
                {
                    continue;
                }
                // A name without ":\" is treated as relative, so "Check.dll" becomes the startup
                // folder plus "\Check.dll".
                if (!dllName.Contains(":\\"))
                    dllName = Application.StartupPath + "\\" + dllName;



                // A plugin registered for the module swaps the assembly for its file under the
                // Enhancement folder and the class for its own validator class.
                PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
                PluginManager.IPluginCheckDataBySetting plugin = (PluginManager.IPluginCheckDataBySetting)pluginManager.GetPluginFunction(typeof(PluginManager.IPluginCheckDataBySetting).Name, args.ModuleID);
                if (plugin != null)
                {
                    dllName = dllName.Replace(plugin.SystemFileName(), "Enhancement\\" + plugin.PluginFileName());
                    objectName = objectName.Replace(plugin.SystemValidatorName(), plugin.PluginValidatorName());
                }
                object validator = GenericCommon.GetObjectFromDll(dllName, objectName, null);
                if (validator != null && !string.IsNullOrEmpty(methodName.Trim()))
                {
                    // With a plugin, a class that lacks the method is skipped. Without a plugin,
                    // the call below is made as it is.
                    if (plugin != null && validator.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Static
                            | System.Reflection.BindingFlags.Public
                            | System.Reflection.BindingFlags.InvokeMethod) == null)
                    {
                        continue;
                    }
                    // The method is called as a public static member with no target, and args is
                    // its only argument; its result must be a bool. A false result ends
                    // validation.
                    bool bln = (bool)validator.GetType().InvokeMember(methodName, System.Reflection.BindingFlags.Static
                            | System.Reflection.BindingFlags.Public
                            | System.Reflection.BindingFlags.InvokeMethod, null, null, parameters);
                    if (!bln)
                        return false;
                }
            }

            return true;
        }

        public static bool ValidateForSave(ValidatorParameters parameters, DataTable dtMain)
        {

            return ValidateForSave(parameters, dtMain, true);
        }

        /// <summary>
        /// Offline, every save passes without any check.
        /// </summary>
        public static bool ValidateForSave(ValidatorParameters parameters, DataTable dtMain, bool dtRowCount)
        {
            if (GlobalObject.IsOffline) return true;

            // Frame 1 is the immediate caller, which is the two-argument overload when that one is
            // used. Its module path, module name and namespace are passed on to the second stage.
            StackTrace st = new StackTrace();
            string filePath = st.GetFrame(1).GetMethod().Module.FullyQualifiedName;
            string moduleName = st.GetFrame(1).GetMethod().Module.Name;
            string spaceName = st.GetFrame(1).GetMethod().ReflectedType.Namespace;

            // Both branches amount to ValidateBySetting with the same dtRowCount value.
            if (dtRowCount)
            {
                if (!Validator.ValidateBySetting(parameters, dtMain))
                    return false;
            }
            else
            {
                if (!Validator.ValidateBySetting(parameters, dtMain, dtRowCount))
                    return false;
            }

            if (!Validator.ValidateByCheckDataSetting(parameters, moduleName, spaceName, filePath))
                return false;

            return true;
        }

        /// <summary>
        /// 检查空行提示"请录入明细数据"
        /// </summary>
        public static bool BillCheckEmptyRows(ValidatorParameters args)
        {
            // When IsJzModify is set this check passes at once; several checks below do the same.
            if (args.IsJzModify) return true;
            DataSet ds = args.DsMain;
            // By default the second table holds goods, the third holds details, and the goods
            // table's first column is the key. The table names are replaced only when both are
            // given, while DetailIdField replaces the key on its own.
            string goodsTableName = ds.Tables[1].TableName;
            string detailTableName = ds.Tables[2].TableName;
            string columnName = ds.Tables[1].Columns[0].ColumnName;  //默认第一个为单据表的单据编号

            if (!string.IsNullOrEmpty(args.GoodsTableName) && !string.IsNullOrEmpty(args.DetailTableName))
            {
                goodsTableName = args.GoodsTableName;
                detailTableName = args.DetailTableName;
            }
            if(!string.IsNullOrEmpty(args.DetailIdField))
            {
                columnName = args.DetailIdField;
            }
            // A true result from BusinessCommon means empty detail rows were found, so the bill is
            // rejected with the "enter detail" message.
            if (BusinessCommon.BillCheckEmptyRows(ds.Tables[goodsTableName], ds.Tables[detailTableName], ds.Tables[goodsTableName].Columns[columnName].ColumnName,CacheManager.MaxSizeCount))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("Common", "PleaseEnterDetail"), "");
                
                return false;
            }

            return true;
        }

        /// <summary>
        /// 单据日期大于当前系统时间判断
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static bool CheckBillDateOverNow(ValidatorParameters args)
        {
            if (args.IsJzModify) return true;
            string controlName = args.BillDateControlName;

            // The found control is cast directly to DateEdit. When no control has that name, the
            // check passes.
            DateEdit txtbilldate = (DateEdit)GenericCommon.FindControl(controlName, args.Form.Controls);
            if (txtbilldate != null)
            {
                // A true result means the date is past the current time; the control is focused,
                // and no message is shown here.
                if (BusinessCommon.CheckBillDateOverNow(txtbilldate.DateTime))
                {
                    txtbilldate.Focus();
                    return false;
                }
            }
            
            return true;
        }

        

        /// <summary>
        /// The bill date is checked against the warehouse's stock date, and then against the other
        /// channel's stock date when the warehouse option for that channel is "1".
        /// </summary>
        public static bool BillCheckWareStockDate(ValidatorParameters args)
        {
            if (args.IsJzModify) return true; 
            string controlName = args.BillDateControlName;
            DateEdit txtbilldate = (DateEdit)GenericCommon.FindControl(controlName, args.Form.Controls);
            if (txtbilldate != null)
            {
                string message = LanguageManager.GetLanguage("Common", "CheckWarehouseStockDate");
               
                if (!BusinessCommon.BillCheckWareStockDate(txtbilldate.DateTime, args.WarehouseNo))
                {
                    BusinessCommon.ShowMessage(message, "");
                    txtbilldate.Focus();
                    return false;
                }

                bool isCheck = false;
                // The second check needs both the channel code and the option name to be
                // non-blank.
                if (!string.IsNullOrWhiteSpace(args.checkOtherChannel) && !string.IsNullOrWhiteSpace(args.ChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate))
                {
                    if (BusinessCommon.GetWarehouseOption(args.ChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate, args.checkOtherChannel) == "1")
                        isCheck = true;
                }
                if (isCheck)
                {
                    if (!BusinessCommon.BillCheckWareStockDate(txtbilldate.DateTime, args.checkOtherChannel))
                    {
                        BusinessCommon.ShowMessage(message, "");
                        txtbilldate.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 判断单据日期不能小于供应商结存日期
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static bool IsBillMaxSupplyAccountDate(ValidatorParameters args)
        {
            // Unlike most checks here, this one has no IsJzModify shortcut.
            string controlName = args.BillDateControlName;
            
            DateEdit txtbilldate = (DateEdit)GenericCommon.FindControl(controlName, args.Form.Controls);

            if (txtbilldate != null)
            {
                
                if (!BusinessCommon.IsBillMaxSupplyAccountDate(txtbilldate.DateTime, args.SupplyNo))
                {
                    txtbilldate.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断单据日期不能小于客户结存日期
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static bool IsBillMaxCustomerAccountDate(ValidatorParameters args)
        {
            // This check also has no IsJzModify shortcut; it is rejected when BusinessCommon fails
            // the date for the customer.
            string controlName = args.BillDateControlName;

            DateEdit txtbilldate = (DateEdit)GenericCommon.FindControl(controlName, args.Form.Controls);
            if (txtbilldate != null)
            {
                if (!BusinessCommon.IsBillMaxCustomerAccountDate(txtbilldate.DateTime, args.CustomerID))
                {
                    txtbilldate.Focus();
                    return false;
                }
            }
            return true;
        }

        public static bool BillCheckIsPosed(ValidatorParameters args)
        {
            
            if (args.IsJzModify) return true;
            // Post always checks the posted state. Save checks it only for a bill in the EditNew
            // state, compared as integers.
            switch (args.ValidatorType)
            {
                case ValidatorType.Post:
                    if (!BusinessCommon.BillCheckIsPosed(args.MainTable, args.BillIDField, args.BillID, args.IsJzModify))
                    {
                        return false;
                    }
                    break;
                case ValidatorType.Save:
                    if (ConvertService.ConvertToInt(args.CurrentEditStatus) == ConvertService.ConvertToInt(FormBill.EditStatus.EditNew))
                    {
                        if (!BusinessCommon.BillCheckIsPosed(args.MainTable, args.BillIDField, args.BillID, args.IsJzModify))
                        {
                            return false;
                        }
                    }
                    break;
                default:
                    break;
            }
            return true;
        }

        public static bool IsBillDateValid(ValidatorParameters args)
        {            
            if (args.IsJzModify) return true;
            string controlName = args.BillDateControlName;

            DateEdit txtbilldate = (DateEdit)GenericCommon.FindControl(controlName, args.Form.Controls);

            if (txtbilldate != null)
            {
                // The caller-supplied option name is passed through to BusinessCommon with the
                // date and the customer.
                if (!BusinessCommon.IsBillDateValid(txtbilldate.DateTime, args.CustomerID, args.OptionForIsBillDateValid))
                {
                    BusinessCommon.ShowMessage(LanguageManager.GetLanguage("","","单据日期不能小于日结日期"), "");
                    txtbilldate.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 判断单据日期不能小于结存日期
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static bool CheckBillDateStockDate(ValidatorParameters args)
        {            
            if (args.IsJzModify) return true;
            string controlName = args.BillDateControlName;

            DateEdit txtbilldate = (DateEdit)GenericCommon.FindControl(controlName, args.Form.Controls);
            if (txtbilldate != null)
            {
                // The same message serves both checks. The second runs when GetChannelOption
                // returns "1"; the option name is only tested for null here, not for blank.
                string message = LanguageManager.GetLanguage("", "", "单据日期不能小于结存日期");
                if (!BusinessCommon.CheckBillDateStockDate(txtbilldate.DateTime, args.CustomerID))
                {
                    BusinessCommon.ShowMessage(message, "");
                    txtbilldate.Focus();
                    return false;
                }
                bool isCheck = false;
                if (!string.IsNullOrWhiteSpace(args.checkOtherChannel) && args.ChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate != null)
                {
                    if (BusinessCommon.GetChannelOption(args.ChannelOptionForCheckNewBillDateMustMoreThanMaxHStockDate, args.checkOtherChannel) == "1")
                        isCheck = true;
                }
                if (isCheck)
                {
                    if (!BusinessCommon.CheckBillDateStockDate(txtbilldate.DateTime, args.checkOtherChannel))
                    {
                        BusinessCommon.ShowMessage(message, "");
                        txtbilldate.Focus();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 给必填控件标签添加星号
        /// </summary>
        /// <param name="moduleID"></param>
        /// <param name="form"></param>
        public static void ItemAddStar(string moduleID, System.Windows.Forms.Form form)
        {
            // When the form has xtraTabControl1 with a page named xtraTabPage2 directly under it,
            // only that page is searched for labels.
            if(form.Controls["xtraTabControl1"] != null && form.Controls["xtraTabControl1"].Controls["xtraTabPage2"] != null)
                ItemAddStar(moduleID, form.Controls["xtraTabControl1"].Controls["xtraTabPage2"].Controls );
            else
                ItemAddStar(moduleID, form.Controls);
        }

        /// <summary>
        /// 给必填控件标签添加星号
        /// </summary>
        /// <param name="moduleID"></param>
        /// <param name="controls"></param>
        public static void ItemAddStar(string moduleID, Control.ControlCollection controls)
        {
            // Each of the module's cached rules marks the control whose text equals its Caption,
            // whether or not the rule is enabled.
            if (GlobalObject.IsOffline) return;
            DataTable dt = GetValidateSetting(moduleID);

            foreach (DataRow row in dt.Rows)
            {
                Control control = GenericCommon.FindControlByText(ConvertService.ConvertToString(row["Caption"]), controls);
                if (control == null)
                {
                    continue;
                }
                string str = "*" + control.Text;
                control.Text = str;
            }
        }


        /// <summary>
        /// A blank module ID is rejected before the cache is read; otherwise the control name is
        /// matched against the ControlName column.
        /// </summary>
        public static bool CheckAllowAddDataByDicCacheByControlName(string strModuleID, string strControlName)
        {
            if (string.IsNullOrWhiteSpace(strModuleID))
            {
                return false;
            }

            bool bl = CheckAllowAddDataByDtCache(strModuleID, "ControlName", strControlName);
            return bl;
        }


        /// <summary>
        /// Same as the control-name variant, but the value is matched against the FieldName column.
        /// </summary>
        public static bool CheckAllowAddDataByDicCacheByFieldName(string strModuleID, string strFieldName)
        {
            if (string.IsNullOrWhiteSpace(strModuleID))
            {
                return false;
            }

            bool bl = CheckAllowAddDataByDtCache(strModuleID, "FieldName", strFieldName);
            return bl;
        }





        public static bool CheckAllowAddDataByDtCache(string strModuleID, string strFieldName, string strFieldValue)
        {
            if (_DtValidateAddNewData == null)
            {
                _DtValidateAddNewData = Generic.GetTableData("ValidateSetting", "*", " AND AllowAddNewData = 1").Tables[0];
            }

            // True when any cached row has the same module ID (trimmed, case-insensitive) and the
            // named column equals the value, ignoring case. The column name must exist in
            // ValidateSetting, and an empty cache gives false.
            return _DtValidateAddNewData.AsEnumerable().Any(a => a["ModuleID"].ToString().Trim().Equals(strModuleID?.Trim(), StringComparison.OrdinalIgnoreCase) && a[strFieldName].ToString().Equals(strFieldValue, StringComparison.OrdinalIgnoreCase));
        }
        
        
    }
}
