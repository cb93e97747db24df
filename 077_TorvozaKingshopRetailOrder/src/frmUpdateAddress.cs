/*
 * Dialog that edits the receiver name, phone, mobile, zip, region and detail address of one retail
 * order and saves them back to the server. The caller passes a mode string to the constructor and
 * sets Data before the form loads. Load and Save are routed by reflection to the matching private
 * OrdersProcess_ or ExpressPrint_ method. Loading puts the order into _DsMain, keeps a copy in
 * _DsMainOld as the baseline and binds the editors to its first row, while the state, city and
 * district combos refill the list below them whenever their value changes. Saving commits the
 * bindings, validates, logs each changed column against the baseline and calls
 * KS2_RetailOrder.Save; on success the baseline is replaced and DialogResult becomes OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Eip;
using Torvoza.Core;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Kingshop.Agent;
using Torvoza.Kingshop.Safe;

namespace Torvoza.Kingshop.RetailOrder
{
    /// <summary>
    /// 修改收货地址
    /// </summary>
    public partial class frmUpdateAddress : Torvoza.Controls.Form
    {
        /// <summary>
        /// Name of the order table in the loaded DataSet; also passed to the server lookup in
        /// CheckBeforeSave.
        /// </summary>
        private const string MAINTABLE = "KS2_RetailOrder";
        private const string ModuleName = "地址修改";

        /// <summary>
        /// 主表数据集合
        /// </summary>
        public DataSet _DsMain = null;

        /// <summary>
        /// Baseline snapshot used by GetChangedData to find edited columns; after each successful
        /// save it is replaced with a new copy, and ExpressPrint_Save relies on that reference
        /// change.
        /// </summary>
        public DataSet _DsMainOld = null;

        /// <summary>
        /// 对应数据行
        /// </summary>
        public DataRow Data
        {
            // Must be set by the caller before the form loads: Load, LoadData and CheckBeforeSave
            // read its RetailOrderID, KSCustomer_ID, EOrderID, ReceiverMobile and
            // RemoteServiceTypeName. Its ReceiverMobile serves as the pre-edit mobile.
            get;
            set;
        }

        /// <summary>
        /// Prefix for the reflection lookups; only "OrdersProcess" and "ExpressPrint" have both a
        /// _Load and a _Save method here.
        /// </summary>
        private string MethodName = "";

        const string FileName = "Torvoza.Kingshop.OrderProcess.dll";

        /// <summary>
        /// 界面初始化
        /// </summary>
        /// <param name="method">打开这个模块的方式 (ExpressPrint、OrdersProcess)</param>
        public frmUpdateAddress(string method)
        {
            InitializeComponent();
            this.MethodName = method;
            // Load is wired here rather than doing the work in the constructor, so Data can still
            // be assigned between construction and showing.
            this.Load += new System.EventHandler(this.FrmUpdateAddress_Load);
        }

        #region 界面事件

        private void FrmUpdateAddress_Load(object sender, EventArgs e)
        {
            // The state list must be filled before SetDataBinding pushes the saved state into the
            // combo, because that value change triggers the city refill.
            this.InitCity();
            // Finds the private instance method named MethodName + "_Load" (for example
            // OrdersProcess_Load) and calls it with no arguments.
            GetType().GetMethod(MethodName + "_Load", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
        }

        /// <summary>
        /// 界面载入（OrdersProcess）
        /// </summary>
        private void OrdersProcess_Load()
        {
            // Puts the order ID in the title; the ExpressPrint mode uses a fixed title instead.
            this.Text = "修改地址--" + Data["RetailOrderID"].ToString();
            this.LoadData();
            this.SetDataBinding();
        }

        /// <summary>
        /// 界面载入（ExpressPrint）
        /// </summary>
        private void ExpressPrint_Load()
        {
            this.Text = "修改发货信息";
            this.LoadData();
            this.SetDataBinding();
        }

        /// <summary>
        /// 识别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnParse_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtReceiverAddress.Text))
            {
                BusinessCommon.ShowMessage("详细地址不能为空");
                this.txtReceiverAddress.Focus();
                return;
            }
            // Splits the free-text address into region parts and optional contact fields.
            var addrInfo = frmRetailOrder.SmartAddressInfo(this.txtReceiverAddress.EditValue.ToString().Trim(), true, false);
            // The order state, city, district, street matters: each assignment raises that combo's
            // change handler, which clears and refills the next level, so a lower level set first
            // would be wiped.
            this.cmbReceiverState.Text = addrInfo.State;
            this.cmbReceiverCity.Text = addrInfo.City;
            this.cmbReceiverDistrict.Text = addrInfo.District;
            this.cmbReceiverStreet.Text = addrInfo.Street;
            // Region fields are always overwritten, even with blanks, but name, mobile, phone and
            // zip are replaced only when the parse found a non-blank value.
            if (!string.IsNullOrWhiteSpace(addrInfo.Name))
            {
                this.txtReceiverName.Text = addrInfo.Name;
            }
            if (!string.IsNullOrWhiteSpace(addrInfo.Mobile))
            {
                this.txtReceiverMobile.Text = addrInfo.Mobile;
            }
            if (!string.IsNullOrWhiteSpace(addrInfo.Phone))
            {
                this.txtReceiverPhone.Text = addrInfo.Phone;
            }
            if (!string.IsNullOrWhiteSpace(addrInfo.PostCode))
            {
                this.txtReceiverZip.Text = addrInfo.PostCode;
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Same reflection dispatch as Load, reaching OrdersProcess_Save or ExpressPrint_Save.
            GetType().GetMethod(MethodName + "_Save", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
        }

        /// <summary>
        /// 保存（OrdersProcess）
        /// </summary>
        private void OrdersProcess_Save()
        {
            if (!CheckBeforeSave()) { return; }

            // Pushes any pending editor value into the bound row; without it the value being typed
            // would be missing from the comparison and the save.
            this.BindingContext[_DsMain.Tables[MAINTABLE]].EndCurrentEdit();
            // Must run after EndCurrentEdit and before Save so the log table sent to the server
            // holds the change rows.
            this.GetChangedData(MAINTABLE);
            // The server replies with a string; three known rejection forms are handled below, and
            // anything else counts as success.
            string Str = KS2_RetailOrder.Save(_DsMain, GlobalObject.UserID);
            if (Str == "订单已锁定")
            {
                BusinessCommon.ShowMessage("订单已被锁定，需要先解锁才能进行修改");
                // Reverts the row and the added log rows to their last accepted values, so the
                // editors show the data as it was before this attempt.
                _DsMain.RejectChanges();
            }
            else if (Str.Trim().StartsWith("错误:"))
            {
                BusinessCommon.ShowMessage(Str);
                _DsMain.RejectChanges();
            }
            else if (Str == "只能修改未处理的单据")
            {
                BusinessCommon.ShowMessage(Str);
                _DsMain.RejectChanges();
            }
            else
            {
                // A reply starting with this prefix is still a success: it is shown to the user
                // and replaced by the order ID so the operation log records an ID.
                if (Str.StartsWith("拼多多订单"))
                {
                    BusinessCommon.ShowMessage(Str);
                    Str = _DsMain.Tables[MAINTABLE].Rows[0]["RetailOrderID"].ToString();
                }
                // Marks the saved values as accepted so a later RejectChanges won't undo them,
                // then takes a new baseline for the next GetChangedData.
                _DsMain.AcceptChanges();
                _DsMainOld = _DsMain.Copy();
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存", Str, "");
                BusinessCommon.ShowMessage("保存成功!");
                // Setting DialogResult tells the caller the save succeeded.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 保存（ExpressPrint）
        /// </summary>
        private void ExpressPrint_Save()
        {
            // The flag column is added with no value set. GetChangedData walks the baseline's
            // columns, so on the first save the new column is not compared.
            if (!this._DsMain.Tables[0].Columns.Contains("IsExpressPrint"))
            {
                this._DsMain.Tables[0].Columns.Add("IsExpressPrint");
            }
             // OrdersProcess_Save returns no result, so success is detected by the snapshot it
             // replaces only after a successful save; UpdateSortingExpress runs only then.
             DataSet oldSnapshot = this._DsMainOld;
             OrdersProcess_Save();
            if (!ReferenceEquals(oldSnapshot, this._DsMainOld))
            {
                KS2_RetailOrderExpressPrint.UpdateSortingExpress(_DsMain);
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 省-改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbReceiverState_EditValueChanged(object sender, EventArgs e)
        {
            // Replaces the city list with the children of the chosen state and blanks the city,
            // which in turn clears the district list through its own handler.
            DataSet dsCity = KS2_Area.SelectByName(cmbReceiverState.Text);
            this.cmbReceiverCity.Properties.Items.Clear();
            this.cmbReceiverCity.Text = "";
            foreach (DataRow dr in dsCity.Tables[0].Rows)
            {
                this.cmbReceiverCity.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        /// <summary>
        /// 市-改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbReceiverCity_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the district list first and reloads it only for a non-blank city, so blanking
            // the city leaves district empty.
            this.cmbReceiverDistrict.Properties.Items.Clear();
            this.cmbReceiverDistrict.Text = string.Empty;
            if (!string.IsNullOrWhiteSpace(cmbReceiverCity.Text))
            {
                DataSet dsDist = KS2_Area.SelectByName(cmbReceiverCity.Text);
                foreach (DataRow dr in dsDist.Tables[0].Rows)
                    this.cmbReceiverDistrict.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        /// <summary>
        /// 区-改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbReceiverDistrict_EditValueChanged(object sender, EventArgs e)
        {
            this.cmbReceiverStreet.Properties.Items.Clear();
            this.cmbReceiverStreet.Text = string.Empty;
            if (!string.IsNullOrWhiteSpace(cmbReceiverDistrict.Text))
            {
                // The street lookup takes both the city and the district name; streets are only
                // visible for platforms 36 and 39.
                DataSet dsStreet = KS2_Area.SelectStreetByName(cmbReceiverCity.Text,cmbReceiverDistrict.Text);
                foreach (DataRow dr in dsStreet.Tables[0].Rows)
                    this.cmbReceiverStreet.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        #endregion

        #region 业务方法

        /// <summary>
        /// 设置数据绑定
        /// </summary>
        private void SetDataBinding()
        {
            DataTable dtMain = this._DsMain.Tables[MAINTABLE];
            // The DataSet indexer returns null for an unknown name, so this falls back to the
            // first table.
            if (dtMain == null)
            {
                dtMain = this._DsMain.Tables[0];
            }

            // Binds each editor's EditValue to a column of the current row. It must run only once
            // per form, because WinForms rejects a second binding on the same property.
            this.txtReceiverName.DataBindings.Add("EditValue", dtMain, "ReceiverName");
            this.txtReceiverAddress.DataBindings.Add("EditValue", dtMain, "ReceiverAddress");
            this.txtReceiverZip.DataBindings.Add("EditValue", dtMain, "ReceiverZip");
            this.txtReceiverMobile.DataBindings.Add("EditValue", dtMain, "ReceiverMobile");
            this.txtReceiverPhone.DataBindings.Add("EditValue", dtMain, "ReceiverPhone");
            this.cmbReceiverState.DataBindings.Add("EditValue", dtMain, "ReceiverState");
            this.cmbReceiverCity.DataBindings.Add("EditValue", dtMain, "ReceiverCity");
            this.cmbReceiverDistrict.DataBindings.Add("EditValue", dtMain, "ReceiverDistrict");
            this.cmbReceiverStreet.DataBindings.Add("EditValue", dtMain, "ReceiverStreet");
        }

        /// <summary>
        /// 检查保存前的数据
        /// </summary>
        /// <returns></returns>
        private bool CheckBeforeSave()
        {
            // Local required-field checks come first, so server queries below run only for a
            // complete form.
            if (!this.CheckFormNotNull()) { return false; }
            // Reads IsSplit and IsMerge fresh from the server, blocking on .Result, so a split or
            // merge done since the form opened still blocks the edit; split is reported before
            // merge, and no row skips both checks.
            DataSet ds = KS2_Commons.GetCustomTableColumns(MAINTABLE, "RetailOrderID", Data["RetailOrderID"].ToString(), "IsSplit,IsMerge").Result;
            if (ds.Tables[0].Rows.Count > 0)
            {
                bool splited = ConvertService.ConvertToBool(ds.Tables[0].Rows[0]["IsSplit"]);
                bool merged = ConvertService.ConvertToBool(ds.Tables[0].Rows[0]["IsMerge"]);
                if (splited)
                {
                    BusinessCommon.ShowMessage("此订单已被拆分，不允许修改。");
                    return false;
                }
                if (merged)
                {
                    BusinessCommon.ShowMessage("此订单已被合并，不允许修改。");
                    return false;
                }
            }

            #region 拼多多虚拟号处理

            if (this._DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                int platformID = ConvertService.ConvertToInt(this._DsMain.Tables[MAINTABLE].Rows[0]["PlatformID"]);
                string kscustomerId = Data["KSCustomer_ID"].ToString();
                string eOrderID = Data["EOrderID"].ToString();
                string newMobile = ConvertService.ConvertToString(this._DsMain.Tables[MAINTABLE].Rows[0]["ReceiverMobile"]).Trim();
                string newName = ConvertService.ConvertToString(this._DsMain.Tables[MAINTABLE].Rows[0]["ReceiverName"]).Trim();
                string newAddress = ConvertService.ConvertToString(this._DsMain.Tables[MAINTABLE].Rows[0]["ReceiverAddress"]).Trim();
                bool isManual = ConvertService.ConvertToBool(this._DsMain.Tables[MAINTABLE].Rows[0]["IsManual"]); // 是否商家导入订单（在电商台填号）

                // 拼多多订单查询提示
                if (platformID == 29 && !string.IsNullOrWhiteSpace(eOrderID) && !eOrderID.ToUpper().StartsWith("O") && !eOrderID.ToUpper().StartsWith("H") && !isManual)
                {
                    // This block runs only for platform 29 orders with a non-blank EOrderID that
                    // doesn't start with O or H (in either case) and whose IsManual flag is false.
                    // A changed mobile (case-insensitive, trimmed comparison with Data) is checked
                    // by the server; a negative Code rejects the save.
                    if (!string.Equals(Data["ReceiverMobile"].ToString().Trim(), newMobile.Trim(), StringComparison.OrdinalIgnoreCase))
                    {
                        var rst = KS2_RetailOrder.PddVirtualNumberCheck(kscustomerId, eOrderID, newMobile, "");
                        if (rst.Code < 0)
                        {
                            BusinessCommon.ShowMessage(rst.Message, "验证手机号失败");
                            return false;
                        }
                    }
                    else
                    {
                        // An unchanged mobile in a virtual-number form, for example
                        // "$13800000000$#1234#" (11 digits starting with 1 plus a 4-digit part) or
                        // "$9512345$#12345678#", requires extra checks on name and address.
                        string pattern = @"\$(1[0-9]{10})\$#([0-9]{4})#|\$(95[0-9]{5})\$#([0-9]{8})#";
                        if (System.Text.RegularExpressions.Regex.IsMatch(newMobile, pattern))
                        {
                            pattern = @"\[([0-9]{4})\]|\[([0-9]{8})\]";
                            // Name and address must each contain a bracketed 4 or 8 digit group
                            // such as "[1234]". The match is unanchored and the digits are not
                            // compared with those in the mobile.
                            if (!System.Text.RegularExpressions.Regex.IsMatch(newName, pattern) || !System.Text.RegularExpressions.Regex.IsMatch(newAddress, pattern))
                            {
                                BusinessCommon.ShowMessage("请勿删除姓名和地址末尾的[4位分机号]或[8位分机号]");
                                return false;
                            }
                        }
                    }
                }
                // Platforms 2 and 36 are blocked for either listed service type name, compared
                // case-insensitively. The message is chosen by platform alone, so a platform 2
                // order marked as the other type still gets the platform 2 text.
                string message = string.Empty;
                // 京东[集运订单]、抖店[偏远中转]不允许改地址
                if (new int[] { 2, 36 }.Contains(platformID) && new string[] { "偏远中转", "集运订单" }.Contains(ConvertService.ConvertToString(Data["RemoteServiceTypeName"]), StringComparer.InvariantCultureIgnoreCase))
                {
                    if (platformID == 2)
                        message = "京东“集运订单”不允许修改地址！";
                    if (platformID == 36)
                        message = "抖店“偏远中转”不允许修改地址！";
                }
                if (!string.IsNullOrWhiteSpace(message))
                {
                    BusinessCommon.ShowMessage(message, Text, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            #endregion
            return true;
        }

        /// <summary>
        /// 检查必填字段
        /// </summary>
        /// <returns></returns>
        private bool CheckFormNotNull()
        {
            // Checked in the order name, mobile, state, address; the first empty field is focused
            // and stops the check. IsNullOrEmpty lets whitespace-only text pass, and city and
            // district are not required.
            if (string.IsNullOrEmpty(this.txtReceiverName.Text))
            {
                BusinessCommon.ShowMessage("收货人不能为空");
                this.txtReceiverName.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtReceiverMobile.Text))
            {
                BusinessCommon.ShowMessage("手机不能为空");
                this.txtReceiverMobile.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.cmbReceiverState.Text))
            {
                BusinessCommon.ShowMessage("省不能为空");
                this.cmbReceiverState.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtReceiverAddress.Text))
            {
                BusinessCommon.ShowMessage("详细地址不能为空");
                this.txtReceiverAddress.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 初始化省市区
        /// </summary>
        private void InitCity()
        {
            // Fills the state list from cached area data; only names are stored, so the bound
            // state value must match one by text.
            DataSet ds = CacheData.DSKS2_State;
            this.cmbReceiverState.Properties.Items.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                this.cmbReceiverState.Properties.Items.Add(dr["Name"].ToString());
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            // Loads the order by ID, blocking on .Result, then decrypts receiver fields in place
            // before anything is bound.
            DataSet ds = KS2_RetailOrder.SelectByIDOptimize(Data["RetailOrderID"].ToString(), true).Result;
            PddSafeLog.DecryptDataTableReceiverInfo(ds.Tables[MAINTABLE]);
            VIPMarketPlaceSafeLog.DecryptDataTableReceiverInfo(ds.Tables[MAINTABLE]);
            Safe.Common.AddOriginalCol(ds.Tables[MAINTABLE]);
            // Accepting here makes the decrypted values the original ones, so the baseline copy
            // and any later RejectChanges hold readable data rather than counting the decryption
            // as an edit.
            ds.AcceptChanges();
            ds.Tables[0].TableName = MAINTABLE;

            this._DsMain = ds;
            // Baseline copy taken once the data is final and before any user edit.
            this._DsMainOld = this._DsMain.Copy();

            if (this._DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                DataRow dr = this._DsMain.Tables[MAINTABLE].Rows[0];
                int platformID = ConvertService.ConvertToInt(dr["PlatformID"]);
                string kscustomerId = this._DsMain.Tables[MAINTABLE].Rows[0]["KSCustomer_ID"].ToString();
                string eOrderId = this._DsMain.Tables[MAINTABLE].Rows[0]["EOrderID"].ToString();

                // Records a "查询" access log for orders that have an EOrderID; platforms 2 and 43
                // use their own logger, the rest go by platform ID.
                if (!string.IsNullOrWhiteSpace(eOrderId))
                {
                    if (platformID == 2 || platformID == 43)
                    {
                        JDSafe.JDSafeLog.SaveJDSafeLogAsync(MAINTABLE, kscustomerId, "查询", eOrderId);
                    }
                    else 
                    {
                        Safe.Common.SaveSafeLogByPlatformIDByAsync(platformID, MAINTABLE, kscustomerId, "查询", eOrderId);
                    }
                }
                
                // Display masking and street visibility depend on the order's platform, so they
                // are set here once the row is known.
                InitFormat(platformID);
                bool hasStreet = new int[] { 36, 39 }.Contains(platformID);
                lblReceiverStreet.Visible = hasStreet;
                cmbReceiverStreet.Visible = hasStreet;
            }

            // With this option on, state and city switch from list-only selection to a typable
            // editor; district already allows typing by default.
            if (ConvertService.ConvertToBool(CacheManager.GetOption("KS_RetailOrderFastEntry")))
            {
                cmbReceiverState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cmbReceiverCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            }
        }

        /// <summary>
        /// 根据平台，初始化收件人系统安全操作
        /// </summary>
        /// <param name="platformId"></param>
        private void InitFormat(int platformId)
        {
            // Sets custom display formatters that mask name, phone, mobile and address per
            // platform. Only the shown text changes; EditValue and the bound row keep the full
            // value, and zip is never masked.
            if (platformId == 29) // 拼多多
            {
                this.txtReceiverName.Properties.DisplayFormat.Format = new PddDesensitizationName();
                this.txtReceiverPhone.Properties.DisplayFormat.Format = new PddDesensitizationPhone();
                this.txtReceiverMobile.Properties.DisplayFormat.Format = new PddDesensitizationPhone();
                this.txtReceiverAddress.Properties.DisplayFormat.Format = new PddDesensitizationDetailAddress();
            }
            else if (platformId == 1) // 淘宝
            {
                this.txtReceiverName.Properties.DisplayFormat.Format = new TaoBaoSafe.DesensitizationName();
                this.txtReceiverPhone.Properties.DisplayFormat.Format = new TaoBaoSafe.DesensitizationPhone();
                this.txtReceiverMobile.Properties.DisplayFormat.Format = new TaoBaoSafe.DesensitizationPhone();
                this.txtReceiverAddress.Properties.DisplayFormat.Format = new TaoBaoSafe.DesensitizationDetailAddress();
            }
            else if (new int[] { 2, 20, 35, 36, 39, 42, 43 }.Contains(platformId)) // 京东,
            {
                this.txtReceiverName.Properties.DisplayFormat.Format = new GeneralDesensitizationName();
                this.txtReceiverPhone.Properties.DisplayFormat.Format = new GeneralDesensitizationPhone();
                this.txtReceiverMobile.Properties.DisplayFormat.Format = new GeneralDesensitizationPhone();
                this.txtReceiverAddress.Properties.DisplayFormat.Format = new GeneralDesensitizationDetailAddress();
            }
            else
            {
                // Other platforms clear any formatter so values display unmasked.
                this.txtReceiverName.Properties.DisplayFormat.Format = null;
                this.txtReceiverPhone.Properties.DisplayFormat.Format = null;
                this.txtReceiverMobile.Properties.DisplayFormat.Format = null;
                this.txtReceiverAddress.Properties.DisplayFormat.Format = null;
            }
        }

        /// <summary>
        /// 获得修改过的值
        /// </summary>
        /// <param name="tableName">对应表</param>
        private void GetChangedData(string tableName)
        {
            DataSet ds = this._DsMainOld;
            // An empty baseline leaves the log table as loaded.
            if (ds.Tables[0].Rows.Count == 0) return;

            DataSet NewDs = new DataSet();
            // _DsMain must already contain KS2_RetailOrderLog; its copy keeps any rows it already
            // holds, and new change rows are appended to it.
            NewDs.Tables.Add(_DsMain.Tables["KS2_RetailOrderLog"].Copy());
            NewDs.Tables[0].TableName = "KS2_RetailOrderLog";
            foreach (DataColumn dc in ds.Tables[tableName].Columns)
            {
                // Columns are compared by their ToString text, so a change from "1" to 1 is not
                // logged, and a column whose new value is DBNull is skipped even when it held data
                // before. For example, ReceiverCity changed from A to B gives one row with
                // ItemName "ReceiverCity", OldValue A and NewValue B.
                if (!this._DsMain.Tables[tableName].Rows[0][dc.ColumnName].ToString().Equals(ds.Tables[tableName].Rows[0][dc.ColumnName].ToString()) && !this._DsMain.Tables[tableName].Rows[0][dc.ColumnName].Equals(System.DBNull.Value))
                {
                    DataRow r = NewDs.Tables["KS2_RetailOrderLog"].NewRow();
                    r["AutoID"] = Guid.NewGuid().ToString();
                    r["RetailOrderID"] = this._DsMain.Tables[tableName].Rows[0]["RetailOrderID"].ToString();
                    r["ItemName"] = dc.ColumnName;
                    r["OldValue"] = ds.Tables[tableName].Rows[0][dc.ColumnName];
                    r["NewValue"] = this._DsMain.Tables[tableName].Rows[0][dc.ColumnName];
                    r["Operator"] = GlobalObject.UserID;
                    // Left empty here; the row only carries who changed what.
                    r["ModifyTime"] = DBNull.Value;
                    NewDs.Tables["KS2_RetailOrderLog"].Rows.Add(r);
                }
            }
            this._DsMain.Tables["KS2_RetailOrderLog"].Clear();
            // The log table is swapped out whole rather than having rows merged into it.
            this._DsMain.Tables.Remove("KS2_RetailOrderLog");
            // Added as a copy because a DataTable can belong to only one DataSet and this one
            // still belongs to NewDs.
            _DsMain.Tables.Add(NewDs.Tables["KS2_RetailOrderLog"].Copy());
        }

        #endregion

        /// <summary>
        /// 一键拷贝收件人信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCopyReceiverInfo_Click(object sender, EventArgs e)
        {
            // Reads from the bound row, not the editors. The output is "name mobile
            // stateCityDistrictStreet address", with the region parts joined without spaces.
            string s = string.Empty;
            if (_DsMain != null && _DsMain.Tables[MAINTABLE].Rows.Count > 0)
            {
                DataRow dr = _DsMain.Tables[MAINTABLE].Rows[0];
                s = ConvertService.ConvertToString(dr["ReceiverName"]).TrimEnd() + " " + ConvertService.ConvertToString(dr["ReceiverMobile"]).TrimEnd() + " " + ConvertService.ConvertToString(dr["ReceiverState"]).TrimEnd() + ConvertService.ConvertToString(dr["ReceiverCity"]).TrimEnd() + ConvertService.ConvertToString(dr["ReceiverDistrict"]).TrimEnd() + ConvertService.ConvertToString(dr["ReceiverStreet"]).TrimEnd() + " " + ConvertService.ConvertToString(dr["ReceiverAddress"]).TrimEnd();
            }
            // The clipboard is cleared even when there is nothing to copy, so an empty order
            // leaves it empty.
            Clipboard.Clear();
            // With all fields blank the joined string is only spaces, which this check treats as
            // nothing to copy.
            if (!string.IsNullOrWhiteSpace(s))
            {
                // Keeps the text after the application exits and retries up to 3 times, 200 ms
                // apart, if the clipboard is busy.
                Clipboard.SetDataObject(s, true, 3, 200);
            }
        }
    }
}
