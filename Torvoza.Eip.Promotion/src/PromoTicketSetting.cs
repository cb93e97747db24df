/*
 * Edits a promotion's ticket-return settings held as Name/Value rows in a DataTable and writes
 * them back to it. Assigning DataSource runs GetTicketSetting, which calls Reset and then copies
 * each recognised row into the checkboxes, combo and spin editors. CheckData validates the editors
 * and, if they pass, updates or appends one row per setting, stamping new rows with SPromoID. The
 * _blnLoading flag is raised around programmatic changes so that the electronic-ticket guard and
 * the count toggle handler ignore them. SetControlStatus enables or disables every editor and also
 * fixes the count editor's numeric limits.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    public partial class PromoTicketSetting : UserControl
    {
        #region 属性

        /// <summary>
        /// 活动ID
        /// </summary>
        public string SPromoID
        {
            get { return _SPromoID; }
            set { _SPromoID = value; }
        }

        /// <summary>
        /// 数据源
        /// </summary>
        public DataTable DataSource
        {
            get { return _dtDataSource; }
            set
            { 
                // The table is stored before GetTicketSetting runs because that method reads
                // _dtDataSource; assigning null just resets the editors and refills the date-type
                // list.
                _dtDataSource = value;
                GetTicketSetting();
            }
        }

        #endregion

        #region 变量

        /// <summary>
        /// Raised while code sets editor values so the handlers below skip their user-facing logic;
        /// each method that raises it clears it again at its end.
        /// </summary>
        private Boolean _blnLoading = false;
        /// <summary>
        /// Staging values read from the ReturnTicketType and InputTokenCoil rows before being
        /// pushed to the two checkboxes; CheckData reads the checkboxes, not these fields.
        /// </summary>
        private Boolean _blnReturnTicketType = false;
        private Boolean _blnInputTokenCoil = false;
        /// <summary>
        /// Only used to fill the SpromoID column of rows that CheckData appends; rows that already
        /// exist keep whatever ID they had.
        /// </summary>
        private string _SPromoID = string.Empty;
        private DataTable _dtDataSource = null;

        #endregion

        #region 构造函数

        public PromoTicketSetting()
        {
            InitializeComponent();
            // No data source exists yet, so this only resets the editors, configures the tooltip
            // and fills the two date-type entries.
            GetTicketSetting();
        }

        #endregion

        #region 函数

        /// <summary>
        /// A setting is applied only when exactly one row has that Name; with no match or with
        /// duplicates the editor keeps the value Reset gave it, e.g. seTokenCoilCount stays 1 and
        /// cmbDateType stays blank.
        /// </summary>
        private void GetTicketSetting()
        {
            toolTip1.AutoPopDelay = 5000;//提示可见时间
            toolTip1.InitialDelay = 1000;//提示出现延时
            toolTip1.ReshowDelay = 500;//切换控件时提示出现延时
            //设置提示信息
            toolTip1.SetToolTip(this.chkIsCount, "【抵减金额/返券张数】必须为整数！ 例如:抵减金额10元，返券张数2张，则单张代用券金额为5元。");

            // Reset clears _blnLoading when it finishes, so the flag has to be raised again after
            // this call, not before it.
            Reset();
            _blnLoading = true;
            cmbDateType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // The list is rebuilt on every load and the stored TokenCoilDateType is used as an
            // index into it: 0 selects the specific-date entry, 1 the interval entry, and their
            // leading digits are what the later Contains("1") tests look for.
            cmbDateType.Properties.Items.Clear();
            cmbDateType.Properties.Items.Add("0-按具体日期");
            cmbDateType.Properties.Items.Add("1-按区间设置");
            if (_dtDataSource != null)
            {
                DataRow[] rows = _dtDataSource.Select("Name = 'ReturnTicketType'");
                if (rows.Length == 1)
                {
                    _blnReturnTicketType = Core.ConvertService.ConvertToBool(rows[0]["Value"]);
                }
                rows = _dtDataSource.Select("Name = 'InputTokenCoil'");
                if (rows.Length == 1)
                {
                    _blnInputTokenCoil = Core.ConvertService.ConvertToBool(rows[0]["Value"]);
                }
                rows = _dtDataSource.Select("Name = 'TokenCoilDateType'");
                if (rows.Length == 1)
                {
                    this.cmbDateType.SelectedIndex = Core.ConvertService.ConvertToInt(rows[0]["Value"].ToString());
                }
                rows = _dtDataSource.Select("Name = 'TokenCoilLowerLimit'");
                if (rows.Length == 1)
                {
                    this.seLowerLimit.Value = Core.ConvertService.ConvertToDecimal(rows[0]["Value"]);
                }
                rows = _dtDataSource.Select("Name = 'TokenCoilAfterDay'");
                if (rows.Length == 1)
                {
                    this.spinEdit1.Value = Core.ConvertService.ConvertToDecimal(rows[0]["Value"]);
                }
                rows = _dtDataSource.Select("Name = 'TokenCoilDays'");
                if (rows.Length == 1)
                {
                    this.spinEdit2.Value = Core.ConvertService.ConvertToDecimal(rows[0]["Value"]);
                }
                rows = _dtDataSource.Select("Name = 'TokenCoilCount'");
                if (rows.Length == 1)
                {
                    seTokenCoilCount.Value = Core.ConvertService.ConvertToDecimal(rows[0]["Value"]);
                }
                rows = _dtDataSource.Select("Name = 'IsTokenCoilCount'");
                if (rows.Length == 1)
                {
                    // Set while _blnLoading is true, so chkIsCount_CheckedChanged neither enables
                    // the count editor nor overwrites the count just loaded; the editor stays
                    // disabled until SetControlStatus runs.
                    chkIsCount.Checked = Core.ConvertService.ConvertToBool(rows[0]["Value"]);
                }
                rows = _dtDataSource.Select("Name = 'IsOverlay'");
                if (rows.Length == 1)
                {
                    chkIsOverlay.Checked = Core.ConvertService.ConvertToBool(rows[0]["Value"]);
                }
                // The checkboxes are set only after every row is read; any change event this
                // raises on chkInputTokenCoil is ignored by the return-ticket guard because
                // _blnLoading is still true.
                this.chkReturnTicketType.Checked = _blnReturnTicketType;
                this.chkInputTokenCoil.Checked = _blnInputTokenCoil;
                if (this.chkInputTokenCoil.Checked)
                {
                    this.groupTokenCoil.Visible = true;
                }
            }
            _blnLoading = false;
        }

        /// <summary>
        /// Puts every editor back to its empty state: both checkboxes off, group hidden, blank date
        /// type, zero amount and day counts, and a disabled count of 1, the smallest value
        /// SetControlStatus allows.
        /// </summary>
        public void Reset()
        {
            _blnLoading = true;
            this.groupTokenCoil.Visible = false;
            this.chkReturnTicketType.Checked = false;
            this.chkInputTokenCoil.Checked = false;
            _blnReturnTicketType = false;
            _blnInputTokenCoil = false;
            // A blank Text makes CheckData reject the form while the electronic-ticket box is
            // checked, so a date type must be chosen again after a reset.
            this.cmbDateType.Text = "";
            this.seLowerLimit.Value = 0;
            this.spinEdit1.Value = 0;
            this.spinEdit2.Value = 0;
            seTokenCoilCount.Value = 1;
            seTokenCoilCount.Enabled = false;
            chkIsOverlay.Checked = false;
            chkIsCount.Checked = false;
            _blnLoading = false;
        }

        /// <summary>
        /// 设置控件是否可用
        /// </summary>
        /// <param name="enabled">可用属性</param>
        public void SetControlStatus(Boolean enabled)
        {
            // seTokenCoilCount is enabled or disabled here together with the rest, regardless of
            // whether chkIsCount is checked.
            _blnLoading = true;
            chkReturnTicketType.Enabled = enabled;
            chkInputTokenCoil.Enabled = enabled;
            cmbDateType.Enabled = enabled;
            seLowerLimit.Enabled = enabled;
            spinEdit1.Enabled = enabled;
            spinEdit2.Enabled = enabled;
            chkIsCount.Enabled = enabled;
            chkIsOverlay.Enabled = enabled;
            seTokenCoilCount.Enabled = enabled;
            // These limits are set only here, not in the designer, so they take effect once
            // SetControlStatus has run.
            seTokenCoilCount.Properties.IsFloatValue = false;    //小数位数为0
            seTokenCoilCount.Properties.Increment = 1;          //步增1
            seTokenCoilCount.Properties.MinValue = 1;           //最小1
            seTokenCoilCount.Properties.MaxValue = 99999999;    //最大值8位整数
            seTokenCoilCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;//设置模式为RegEx
            seTokenCoilCount.Properties.Mask.EditMask = @"\d{1,2}?";//只允许输入一到两位整数
            _blnLoading = false;
        }

        #endregion

        #region 事件

        /// <summary>
        /// Hides the after-day and validity editors, then shows them again only when the new entry
        /// text contains "1"; for "0-按具体日期" they stay hidden, for "1-按区间设置" they appear.
        /// </summary>
        private void cmbDateType_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            this.ShowDateLimit(false);
            if (e.NewValue.ToString().Contains("1"))
            {
                this.ShowDateLimit(true);
            }
        }

        /// <summary>
        /// Toggles together the two labels and two spin editors that hold the delay after issue and
        /// the validity length in days.
        /// </summary>
        private void ShowDateLimit(bool isShow)
        {
            this.label3.Visible = isShow;
            this.label4.Visible = isShow;
            this.spinEdit1.Visible = isShow;
            this.spinEdit2.Visible = isShow;
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns>true/false</returns>
        public Boolean CheckData()
        {
            // Every check below runs only when electronic tickets are chosen; otherwise validation
            // is skipped and the values are written back as they are. The first failing rule shows
            // its message and returns false before any row is touched.
            if (chkInputTokenCoil.Checked)
            {
                if (!chkReturnTicketType.Checked)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("选择了电子券必须勾选返券方式!", "提示"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information);
                    return false;
                }
                if (string.IsNullOrEmpty(this.cmbDateType.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择返券日期范围!", "提示"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information);
                    return false;
                }
                // Day limits are checked only for the interval date type; for example AfterDay 0
                // with Days 7 passes, while Days 0 fails. For the specific-date type both values
                // are still saved unchecked.
                if (this.cmbDateType.Text.Contains("1"))
                {
                    if (this.spinEdit1.Value < 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("券下发后天数不允许为负数!", "提示"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Information);
                        return false;
                    }
                    if (this.spinEdit2.Value <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("券下发后有效期不允许小于等于零天!", "提示"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Information);
                        return false;
                    }
                }
                if (this.seLowerLimit.Value < 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("金额下限不允许为负数", "提示"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information);
                    return false;
                }
                // The count needs to be positive only when counting by tickets; with the box
                // unchecked the count is saved anyway.
                if (chkIsCount.Checked)
                {
                    if (seTokenCoilCount.Value <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("返券张数不允许小于或等于零.", "提示"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Information);
                        return false;
                    }
                }
            }
            //数据
            DataRow[] rows = null;
            DataRow row = null;
            // With no data source the method only validates and still returns true.
            if (_dtDataSource != null)
            {
                //返券方式=0-直接返券，1-用券返券
                rows = this._dtDataSource.Select("Name = 'ReturnTicketType'");
                // Each setting below uses the same upsert: exactly one match is updated in place,
                // while zero matches or more than one append a fresh row carrying this Name, the
                // current SPromoID and the value.
                if (rows.Length == 1)
                {
                    // Flags are stored as the strings "1" and "0", while the day counts, amount
                    // limit and ticket count below are stored as the editors' decimal values.
                    rows[0]["Value"] = this.chkReturnTicketType.Checked ? "1" : "0";
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "ReturnTicketType";
                    row["Value"] = this.chkReturnTicketType.Checked ? "1" : "0";
                    this._dtDataSource.Rows.Add(row);
                }
                //电子券0-否 1-是
                rows = this._dtDataSource.Select("Name = 'InputTokenCoil'");
                if (rows.Length == 1)
                {
                    rows[0]["Value"] = this.chkInputTokenCoil.Checked ? "1" : "0";
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "InputTokenCoil";
                    row["Value"] = this.chkInputTokenCoil.Checked ? "1" : "0";
                    this._dtDataSource.Rows.Add(row);
                }
                //日期范围0-按具体日期返券，1-按区间时间范围
                rows = this._dtDataSource.Select("Name = 'TokenCoilDateType'");
                if (rows.Length == 1)
                {
                    // Saved as "1" when the combo text contains "1" and "0" otherwise, so a blank
                    // combo, allowed when electronic tickets are off, is saved as "0".
                    rows[0]["Value"] = this.cmbDateType.Text.Contains("1") ? "1" : "0";
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "TokenCoilDateType";
                    row["Value"] = this.cmbDateType.Text.Contains("1") ? "1" : "0";
                    this._dtDataSource.Rows.Add(row);
                }
                //券下发后N天生效
                rows = this._dtDataSource.Select("Name = 'TokenCoilAfterDay'");
                if (rows.Length == 1)
                {
                    rows[0]["Value"] = this.spinEdit1.Value;
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "TokenCoilAfterDay";
                    row["Value"] = this.spinEdit1.Value;
                    this._dtDataSource.Rows.Add(row);
                }
                //有效期M天
                rows = this._dtDataSource.Select("Name = 'TokenCoilDays'");
                if (rows.Length == 1)
                {
                    rows[0]["Value"] = this.spinEdit2.Value;
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "TokenCoilDays";
                    row["Value"] = this.spinEdit2.Value;
                    this._dtDataSource.Rows.Add(row);
                }
                //金额下限
                rows = this._dtDataSource.Select("Name = 'TokenCoilLowerLimit'");
                if (rows.Length == 1)
                {
                    rows[0]["Value"] = this.seLowerLimit.Value;
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "TokenCoilLowerLimit";
                    row["Value"] = this.seLowerLimit.Value;
                    this._dtDataSource.Rows.Add(row);
                }
                //是否按张数返券
                rows = this._dtDataSource.Select("Name = 'IsTokenCoilCount' ");
                if (rows.Length == 1)
                {
                    rows[0]["Value"] = chkIsCount.Checked ? "1" : "0";
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "IsTokenCoilCount";
                    row["Value"] = chkIsCount.Checked ? "1" : "0";
                    this._dtDataSource.Rows.Add(row);
                }
                //返券张数
                rows = this._dtDataSource.Select("Name = 'TokenCoilCount' ");
                if (rows.Length == 1)
                {
                    rows[0]["Value"] = seTokenCoilCount.Value;
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "TokenCoilCount";
                    row["Value"] = seTokenCoilCount.Value;
                    this._dtDataSource.Rows.Add(row);
                }
                //是否叠加
                rows = this._dtDataSource.Select("Name = 'IsOverlay' ");
                if (rows.Length == 1)
                {
                    rows[0]["Value"] = chkIsOverlay.Checked ? "1" : "0";
                }
                else
                {
                    row = this._dtDataSource.NewRow();
                    row["SpromoID"] = SPromoID;
                    row["Name"] = "IsOverlay";
                    row["Value"] = chkIsOverlay.Checked ? "1" : "0";
                    this._dtDataSource.Rows.Add(row);
                }
            }
            // The rows now mirror the editors, but only in memory; nothing here accepts or saves
            // the table's changes.
            return true;
        }

        private void chkInputTokenCoil_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the settings group visible exactly while electronic tickets are checked; this
            // handler ignores _blnLoading, so it also runs during loading and reset.
            this.groupTokenCoil.Visible = this.chkInputTokenCoil.Checked;
        }

        /// <summary>
        /// Blocks a user change of the electronic-ticket box unless the return-ticket box is
        /// checked; cancelling leaves the checkbox as it was. Changes made under _blnLoading skip
        /// the guard.
        /// </summary>
        private void chkInputTokenCoil_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (!_blnLoading)
            {
                if (!chkReturnTicketType.Checked)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("必须是返券方式，才能复选电子券!", "提示"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Information);
                    e.Cancel = true;
                }
            }
        }

        private void chkIsCount_CheckedChanged(object sender, EventArgs e)
        {
            if (!_blnLoading)
            {
                // Enables the count editor only while counting by tickets, and restarts the count
                // at 1 whenever the user ticks the box, discarding any earlier count.
                seTokenCoilCount.Enabled = chkIsCount.Checked;
                if (chkIsCount.Checked)
                {
                    seTokenCoilCount.Value = 1;
                }
            }
        }

        private void seTokenCoilCount_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        #endregion
    }
}
