/*
 * Collects delivery details for one retail order and submits a JIT delivery. On load it fetches
 * the order header, the carrier list and a default transport mode. A chain of handlers then keeps
 * the fields consistent: a mode fills send times from the cached schedule table and sets the send
 * date, a send date or time sets the arrival date and its range, and the arrival date fills the
 * arrival times. Each handler calls the next directly, and changed editor values also raise their
 * wired events, so one handler can run more than once per user change. Create validates the
 * fields, packs them into a one-row table, passes it with the customer ID to the server and closes
 * with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Eip;
using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Kingshop.Agent;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors;

namespace Torvoza.Kingshop.OrdersProcess
{
    public partial class frmCreateJITDelivery : Torvoza.Controls.Form
    {
        /// <summary>
        /// Must be set by the caller before the form loads; when it is null or empty, Load shows a
        /// message and leaves every field blank.
        /// </summary>
        public string RetailOrderID { get; set; }

        /// <summary>
        /// Passed unchanged to the server call that creates the delivery; the form never reads or
        /// checks it itself.
        /// </summary>
        public string ksCustomerID { get; set; }
        public frmCreateJITDelivery()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Carrier code read from the VIP_JIT_VIPEXP_CODE option during Load. Selecting this
        /// carrier skips most checks in CheckSave and adds an empty entry to the arrival-time list.
        /// </summary>
        string VIP_JIT_VIPEXP_CODE = string.Empty;
        private void frmCreateJITDelivery_Load(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(RetailOrderID))
                {
                    BusinessCommon.ShowMessage("没有零售订单号", "");
                    return;
                }
                // Read before any carrier or mode editor is filled, because filling them raises
                // handlers that compare against this code.
                VIP_JIT_VIPEXP_CODE = OptionsSetNet.GetOptionDataByName("VIP_JIT_VIPEXP_CODE").Trim();

                // The result must contain a "main" table (order header) and a "carrier" table
                // (lookup rows); only the first "main" row is used.
                DataSet ds = KS2_VIPJITOrderProcess.GetJITDeliveryInfoV1_1(RetailOrderID).Result;
                if (ds == null || ds.Tables["main"].Rows.Count <= 0)
                {
                    BusinessCommon.ShowMessage("没有查询到相关信息", "");
                    return;
                }
                DataRow dr = ds.Tables["main"].Rows[0];
                txt_PONo.Text = ConvertService.ConvertToString(dr["VipPoOrderID"]);
                txt_PickNo.Text = ConvertService.ConvertToString(dr["EOrderID"]);
                txt_RetailOrderID.Text = ConvertService.ConvertToString(dr["RetailOrderID"]);
                txt_SendWareHouse.Text = ConvertService.ConvertToString(dr["WareHouse"]);
                // "PICK" is tested first, but the other prefixes do not start with "PICK", so the
                // order of tests does not matter. Example: "BHPICK…" fails the first test and
                // matches the second. A number with none of these prefixes leaves the type box
                // empty.
                if (txt_PickNo.Text.StartsWith("PICK"))
                {
                    txt_PickType.Text = "正常拣货单";
                }
                else if (txt_PickNo.Text.StartsWith("BHPICK"))
                {
                    txt_PickType.Text = "补货单";
                }
                else if (txt_PickNo.Text.StartsWith("MULPICK"))
                {
                    txt_PickType.Text = "多po拣货单";
                }
                else if (txt_PickNo.Text.StartsWith("FPICK"))
                {
                    txt_PickType.Text = "预调拨拣货单";
                }
                // All transport modes, offered in the mode lookup with their code as the value.
                DataTable dtTransportMode = Generic.SelectTableDataByID("KS2_TranSportMode", "TranSportMode,TranSportModeCode", "", "");



                DataTable dtCarrier = ds.Tables["carrier"];
                cmb_logistName.Properties.DataSource = dtCarrier;
                cmb_logistName.Properties.DisplayMember = "Carrier";
                cmb_logistName.Properties.ValueMember = "CarrierCode";
                cmb_logistName.Properties.PopulateColumns();
                cmb_logistName.Properties.Columns["CarrierCode"].Visible = false;
                cmb_logistName.Properties.ShowHeader = false;
                cmb_logistName.Properties.NullText = "";
                // Selects the first carrier row by default, so the carrier code used by later
                // handlers is set before the default mode is applied.
                cmb_logistName.ItemIndex = 0;

                //配送模式
                cbe_SendModel.Properties.DataSource = dtTransportMode;
                cbe_SendModel.Properties.DisplayMember = "TranSportMode";
                cbe_SendModel.Properties.ValueMember = "TranSportModeCode";
                cbe_SendModel.Properties.PopulateColumns();
                cbe_SendModel.Properties.Columns["TranSportModeCode"].Visible = false;
                cbe_SendModel.Properties.ShowHeader = false;
                cbe_SendModel.Properties.NullText = "";

                //获取默认配送模式
                cbe_SendModel.EditValue = KS2_OptionsProcess.GetOptionsData(ds.Tables["main"].Rows[0]["KSCustomer_ID"].ToString(), "KS2_JITTranSportMode");


                // Send dates before today cannot be picked. Later handlers reset this bound from
                // the server date.
                // A send date already moved ahead by the mode handler is kept.
                if (dte_SendDate.DateTime.Date < DateTime.Now.Date)
                {
                    dte_SendDate.Properties.MinValue = DateTime.Now.Date;
                    dte_SendDate.DateTime = DateTime.Now.Date;
                }
            }
            catch (Exception ex)
            {
                // Any failure during loading, including a missing "main" table, is shown as the
                // full exception text and leaves the form open with partly filled fields.
                BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Rebuilds the send-time list for the selected mode. When at least one schedule time later
        /// today is still ahead of the server clock, the send date is fixed to today; otherwise it
        /// moves to tomorrow and all of the mode's times are offered.
        /// </summary>
        private void cbe_SendModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string TranSportModeCode = ConvertService.ConvertToString(cbe_SendModel.EditValue);
                string ORExcress = string.Empty;
                if (string.IsNullOrWhiteSpace(TranSportModeCode))
                {
                    // With no mode selected, the appended " OR 1=1" makes the filter match every
                    // schedule row, so times from all modes are offered.
                    ORExcress = " OR 1=1";
                }
                DataRow[] drs = CacheData.DtKS2_JITTranSportTime.Select("TranSportModeCode='" + TranSportModeCode + "' " + ORExcress + "");
                // The list is emptied before the row count is checked, so a mode with no schedule
                // rows leaves an empty send-time list and the dates unchanged.
                dte_SendTime.Properties.Items.Clear();
                var sDate = Generic.GetServerDate();
                if (drs.Length > 0)
                {
                    // selectDate keeps only the times still ahead of the server clock. Example: at
                    // 14:30, "14:45" stays while "14:30" and "09:00" drop out.
                    var selectItems = drs.Where<DataRow>(selectDate).ToList();
                    //如果没有当天时间，那就是第二天的
                    if (selectItems.Count <= 0)
                    {
                        dte_SendDate.DateTime = sDate.AddDays(1).Date;
                        dte_SendDate.Properties.MinValue = sDate.AddDays(1).Date;
                        // ToTable(true, …) keeps distinct SendTime values, so a time shared by
                        // several arrival rows appears once.
                        var table = drs.CopyToDataTable().DefaultView.ToTable(true, new string[] { "SendTime" });
                        dte_SendTime.Properties.Items.Clear();
                        foreach (DataRow dr in table.Rows)
                        {
                            dte_SendTime.Properties.Items.Add(ConvertService.ConvertToString(dr["SendTime"]));
                        }
                        dte_SendTime.SelectedItem = ConvertService.ConvertToString(table.Rows[0]["SendTime"]);
                    }
                    else
                    {
                        // Sorted as strings, which matches time order only when every time is
                        // written with two-digit hours, e.g. "09:00" before "14:00".
                        selectItems = selectItems.OrderBy(m => ConvertService.ConvertToString(m["SendTime"])).ToList();
                        DataTable table1 = selectItems.CopyToDataTable();
                        DataTable table = table1.DefaultView.ToTable(true, new string[] { "SendTime" });
                        dte_SendDate.DateTime = sDate.Date;
                        dte_SendDate.Properties.MinValue = sDate.Date;
                        dte_SendTime.Properties.Items.Clear();
                        foreach (DataRow dr in table.Rows)
                        {
                            dte_SendTime.Properties.Items.Add(ConvertService.ConvertToString(dr["SendTime"]));
                        }
                        dte_SendTime.SelectedItem = ConvertService.ConvertToString(table.Rows[0]["SendTime"]);
                    }
                    // Called directly so the arrival fields follow the new send time even when the
                    // selected item did not change.
                    dte_SendTime_SelectedIndexChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }
        /// <summary>
        /// Runs when the send date changes. A date after the server date offers every distinct send
        /// time for the mode; today offers only the times still ahead of the clock, as filtered by
        /// selectDate.
        /// </summary>
        private void dte_SendDate_DateTimeChanged(object sender, EventArgs e)
        {
            try
            {
                var TranSportModeCode = ConvertService.ConvertToString(cbe_SendModel.EditValue);
                string ORExcress = string.Empty;
                if (string.IsNullOrWhiteSpace(TranSportModeCode))
                {
                    ORExcress = " OR 1=1";
                }

                var logistCode = ConvertService.ConvertToString(cmb_logistName.EditValue);

                DataRow[] drs = CacheData.DtKS2_JITTranSportTime.Select("TranSportModeCode='" + TranSportModeCode + "' " + ORExcress + "");
                var sDate = Generic.GetServerDate();
                // Empty when the date editor holds no value; in that case the time list stays
                // empty and no time is selected.
                var Newval = ConvertService.ConvertToString(dte_SendDate.EditValue);
                if (dte_SendDate.DateTime.Date > sDate.Date)
                {
                    dte_SendTime.Properties.Items.Clear();
                    dte_SendTime.SelectedItem = null;
                    if (!string.IsNullOrWhiteSpace(Newval))
                    {
                        DataTable table = drs.CopyToDataTable().DefaultView.ToTable(true, new string[] { "SendTime" });
                        foreach (DataRow dr in table.Rows)
                        {
                            dte_SendTime.Properties.Items.Add(ConvertService.ConvertToString(dr["SendTime"]));
                        }
                        if (dte_SendTime.Properties.Items.Count > 0)
                        {
                            // Picks the first distinct time in table order, with no sorting on
                            // this path.
                            dte_SendTime.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    var selectItems = drs.Where<DataRow>(selectDate).ToList();
                    DataTable table = selectItems.CopyToDataTable();
                    DataTable table1 = table.DefaultView.ToTable(true, new string[] { "SendTime" });
                    dte_SendTime.Properties.Items.Clear();
                    dte_SendTime.SelectedItem = null;
                    if (!string.IsNullOrWhiteSpace(Newval))
                    {
                        foreach (DataRow dr in table1.Rows)
                        {
                            dte_SendTime.Properties.Items.Add(ConvertService.ConvertToString(dr["SendTime"]));
                        }
                        dte_SendTime.SelectedItem = ConvertService.ConvertToString(table1.Rows[0]["SendTime"]);
                    }
                }
                // Runs in every branch so the arrival date and time follow the send time that was
                // just chosen or cleared.
                dte_SendTime_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Sets the arrival date from the schedule rows matching the mode and send time. The first
        /// row's AddDay gives the default, and the smallest and largest AddDay give the allowed
        /// range. Example: AddDay values 1 and 3 with the first row 1 give send date +1, limited to
        /// +1 … +3.
        /// </summary>
        private void dte_SendTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var TranSportModeCode = ConvertService.ConvertToString(cbe_SendModel.EditValue);
                if (string.IsNullOrEmpty(TranSportModeCode))
                {
                    // Without a mode or a send time there is no schedule to follow, so the arrival
                    // date is cleared and the arrival times are reset by the next handler.
                    dte_ArrivalDate.EditValue = null;
                    dte_ArrivalDate_DateTimeChanged(null, null);
                    return;
                }
                var sendTime = ConvertService.ConvertToString(dte_SendTime.SelectedItem);
                if (string.IsNullOrEmpty(sendTime))
                {
                    dte_ArrivalDate.EditValue = null;
                    dte_ArrivalDate_DateTimeChanged(null, null);
                    return;
                }
                DataRow[] drs = CacheData.DtKS2_JITTranSportTime.Select("TranSportModeCode='" + TranSportModeCode + "' AND SendTime='" + sendTime + "'");

                if (drs.Length > 0)
                {
                    int addDay = ConvertService.ConvertToInt(drs[0]["AddDay"]);
                    // Setting DateTime also raises the arrival date's change event; the direct
                    // call below then fills the times again with the final range in place.
                    dte_ArrivalDate.DateTime = dte_SendDate.DateTime.AddDays(addDay).Date;

                    int maxDay = drs.Select(t => ConvertService.ConvertToInt(t.Field<object>("AddDay"))).Max();
                    int minDay = drs.Select(t => ConvertService.ConvertToInt(t.Field<object>("AddDay"))).Min();

                    dte_ArrivalDate.Properties.MinValue = dte_SendDate.DateTime.AddDays(minDay).Date;
                    dte_ArrivalDate.Properties.MaxValue = dte_SendDate.DateTime.AddDays(maxDay).Date;

                    dte_ArrivalDate_DateTimeChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Fills the arrival-time list with the ArriveTime of each schedule row for this mode, send
        /// time and day offset, then selects the first match, or the empty entry when the arrival
        /// date was cleared.
        /// </summary>
        private void dte_ArrivalDate_DateTimeChanged(object sender, EventArgs e)
        {
            try
            {
                var TranSportModeCode = ConvertService.ConvertToString(cbe_SendModel.EditValue);
                if (string.IsNullOrEmpty(TranSportModeCode))
                {
                    dte_ArrivalDate.EditValue = null;
                    dte_ArrivalTime.Properties.Items.Clear();
                    dte_ArrivalTime.SelectedItem = null;
                    return;
                }
                var sendTime = ConvertService.ConvertToString(dte_SendTime.SelectedItem);
                if (string.IsNullOrEmpty(sendTime))
                {
                    dte_ArrivalTime.Properties.Items.Clear();
                    dte_ArrivalTime.SelectedItem = null;
                    return;
                }
                var logistCode = ConvertService.ConvertToString(cmb_logistName.EditValue);
                // Whole days from send date to arrival date. Example: sending on day D and
                // arriving on D+2 gives 2, which must equal a row's AddDay.
                int addDay = (dte_ArrivalDate.DateTime.Date - dte_SendDate.DateTime.Date).Days;
                // isnull(AddDay,0) treats a schedule row with no AddDay as same-day arrival. The
                // day count is compared as a quoted literal. A cleared arrival date matches every
                // AddDay.
                string dayFilter = string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dte_ArrivalDate.EditValue)) ? "" : " AND isnull(AddDay,0)='" + addDay + "'";
                DataRow[] drs = CacheData.DtKS2_JITTranSportTime.Select("TranSportModeCode='" + TranSportModeCode + "' AND SendTime='" + sendTime + "'" + dayFilter);
                dte_ArrivalTime.Properties.Items.Clear();
                // When no row matches, the list stays empty and the previous selection is not
                // restored.
                if (drs.Length > 0)
                {
                    foreach (DataRow dr in drs)
                    {
                        dte_ArrivalTime.Properties.Items.Add(ConvertService.ConvertToString(dr["ArriveTime"]));
                    }
                    //新增VIPJIT时间为空的情况
                    if (!string.IsNullOrWhiteSpace(logistCode)
                        && logistCode == VIP_JIT_VIPEXP_CODE)
                    {
                        // This carrier may deliver without an arrival time, so a blank choice is
                        // offered; it produces no Arrival_time when the delivery is created.
                        dte_ArrivalTime.Properties.Items.Add("");
                    }
                    if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(dte_ArrivalDate.EditValue)))
                    {
                        dte_ArrivalTime.SelectedItem = "";
                    }
                    else
                    {
                        dte_ArrivalTime.SelectedItem = ConvertService.ConvertToString(drs[0]["ArriveTime"]);
                    }
                }
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Validates, then builds a one-row table whose column names are the fields sent to
        /// CreateDeliveryJITOptimization; send and arrival times are combined with their dates as
        /// "yyyy-MM-dd HH:mm:ss" strings.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckSave())
                {
                    return;
                }
                DataTable dt = new DataTable();
                dt.Columns.Add("Delivery_method");
                dt.Columns.Add("Delivery_time");
                dt.Columns.Add("Arrival_time");
                dt.Columns.Add("Carrier_code");
                dt.Columns.Add("Delivery_no");
                dt.Columns.Add("RetailOrderID");
                dt.Columns.Add("Is_Air_Embargo");
                DataRow drInfo = dt.NewRow();
                drInfo["Delivery_method"] = ConvertService.ConvertToString(cbe_SendModel.EditValue).Trim();
                string timesend = this.dte_SendTime.Text.Trim();
                if (!string.IsNullOrWhiteSpace(timesend))
                {
                    // Expects "HH:mm" with an ASCII or full-width colon.
                    var hour1 = ConvertService.ConvertToInt(timesend.Split(new char[] { ':', '：' })[0]);
                    var miniter1 = ConvertService.ConvertToInt(timesend.Split(new char[] { ':', '：' })[1]);
                    // Example: send date D with time "09:30" gives "D 09:30:00"; seconds are
                    // always zero.
                    drInfo["Delivery_time"] = new DateTime(dte_SendDate.DateTime.Year, dte_SendDate.DateTime.Month, dte_SendDate.DateTime.Day, hour1, miniter1, 0).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // A row value that was never set is DBNull, whose string is empty, so a blank send
                // time stops the save here.
                if (string.IsNullOrWhiteSpace(drInfo["Delivery_time"].ToString()))
                {
                    BusinessCommon.ShowMessage("送货批次不能为空！", "");
                    return;
                }

                string time = this.dte_ArrivalTime.Text.Trim();
                if (!string.IsNullOrWhiteSpace(time))
                {
                    var hour = ConvertService.ConvertToInt(time.Split(new char[] { ':', '：' })[0]);
                    var miniter = ConvertService.ConvertToInt(time.Split(new char[] { ':', '：' })[1]);
                    // Left unset (DBNull) when no arrival time is chosen, which happens for the
                    // carrier that allows a blank time.
                    drInfo["Arrival_time"] = new DateTime(dte_ArrivalDate.DateTime.Year, dte_ArrivalDate.DateTime.Month, dte_ArrivalDate.DateTime.Day, hour, miniter, 0).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // Stores the lookup's value member, CarrierCode, not the display name.
                drInfo["Carrier_code"] = cmb_logistName.EditValue;
                drInfo["Delivery_no"] = this.txt_expressNo.Text.Trim();
                drInfo["RetailOrderID"] = this.txt_RetailOrderID.Text.Trim();
                // Sent as 1 or 0 instead of a boolean.
                drInfo["Is_Air_Embargo"] = chk_Air_Embargo.Checked ? 1 : 0;
                dt.Rows.Add(drInfo);

                DataSet dtSource = new DataSet();
                dtSource.Tables.Add(dt);
                KS2_RetailOrderProcess.CreateDeliveryJITOptimization(dtSource, ksCustomerID);
                // Reached only when the server call returns without throwing; an exception keeps
                // the form open and shows its text.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                BusinessCommon.ShowMessage(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Row filter for today's send times: true only when SendTime, split on an ASCII or
        /// full-width colon, is strictly later than the server clock's hour and minute. Empty times
        /// or times with no colon return false, so such rows are never offered for today.
        /// </summary>
        private bool selectDate(DataRow m)
        {
            // The server clock is read again for every row tested, not once per filtering pass.
            var sDate = Generic.GetServerDate();
            var time = ConvertService.ConvertToString(m["SendTime"]);
            if (string.IsNullOrEmpty(time))
            {
                return false;
            }
            var arrStr = time.Split(new char[] { ':', '：' });
            if (arrStr.Length > 1)
            {
                var hour=ConvertService.ConvertToInt(arrStr[0]);
                var miute = ConvertService.ConvertToInt(arrStr[1]);
                if (hour > sDate.Hour)
                {
                    return true;
                }
                else if(hour==sDate.Hour)
                {
                    if (miute > sDate.Minute)
                    {
                        return true;
                    }
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns false after showing a message and focusing the editor at fault. The carrier is
        /// always required. Only carriers other than VIP_JIT_VIPEXP_CODE also need a mode, a
        /// waybill number and a WPH_SendWarehouseInfo row for this warehouse and carrier with a
        /// non-empty DriverTel.
        /// </summary>
        private bool CheckSave()
        {
            var logistCode = ConvertService.ConvertToString(cmb_logistName.EditValue).Trim();
            if (string.IsNullOrEmpty(logistCode))
            {
                BusinessCommon.ShowMessage("请选择承运公司", "");
                cmb_logistName.Focus();
                return false;
            }
            if (logistCode != VIP_JIT_VIPEXP_CODE)
            {
                if (string.IsNullOrEmpty(ConvertService.ConvertToString(cbe_SendModel.EditValue)))
                {
                    BusinessCommon.ShowMessage("请选择配送模式", "");
                    cbe_SendModel.Focus();
                    return false;
                }
                if (string.IsNullOrEmpty(txt_expressNo.Text))
                {
                    BusinessCommon.ShowMessage("请输入运单号", "");
                    txt_expressNo.Focus();
                    return false;
                }
                // Single quotes in the warehouse and carrier values are doubled before they are
                // inserted into the SQL condition string.
                var table = Generic.GetTableData("WPH_SendWarehouseInfo", "DriverTel", " AND DeliveryWarehouse='" + (txt_SendWareHouse.Text ?? "").Replace("'", "''") + "' AND CarrierCode='" + (ConvertService.ConvertToString(cmb_logistName.EditValue) ?? "").Replace("'", "''") + "' AND ISNULL(DriverTel,'')<>''").Tables[0];
                if (table.Rows.Count <= 0)
                {
                    BusinessCommon.ShowMessage("WPH_SendWarehouseInfo表没有配置联系电话，请检查!", "");
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Lets the arrival date be cleared only for the VIP_JIT_VIPEXP_CODE carrier; every other
        /// carrier restores the non-null, no-clear setting. An empty carrier value leaves the
        /// current setting as it is.
        /// </summary>
        private void cmb_logistName_EditValueChanged(object sender, EventArgs e)
        {
            var logistCode = ConvertService.ConvertToString(cmb_logistName.EditValue);
            if (!string.IsNullOrWhiteSpace(logistCode))
            {
                if (logistCode.Trim() == VIP_JIT_VIPEXP_CODE)
                {
                    dte_ArrivalDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    dte_ArrivalDate.Properties.ShowClear = true;
                }
                else
                {
                    dte_ArrivalDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
                    dte_ArrivalDate.Properties.ShowClear = false;
                }
            }
        }
    }
}
