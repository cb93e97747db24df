/*
 * Links a begin/end pair of DevExpress DateEdit controls into a date-range picker with optional
 * preset ranges picked from a popup menu. The constructor wires validation, null prompts, the
 * clear button and the edit format. InitializeDateTime then fills defaults and, on later calls,
 * limits the range by GlobalObject.FindBillDays. All instances share one static currentDate read
 * from the server. EndDateEdit is required, while BeginDateEdit may be null.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace Torvoza.Eip.Controls
{
    public class DateControl
    {
        public enum DateTimeFormatEnum
        {
            Date,
            DateTime,
            Time
        }

        private PopupMenu menuDateType;
        /// <summary>
        /// The static initializer runs once, when the type is first used, so every instance and
        /// SetDateEditControl see the same server date until Manager_ItemClick refreshes it.
        /// </summary>
        private static DateTime currentDate = Generic.GetServerDate();
        /// <summary>
        /// Stays false until the first InitializeDateTime call finishes, and chooses between
        /// first-time defaults and later range checks.
        /// </summary>
        private bool initialized = false;
        private bool _ShowClearButton;
        private DateTimeFormatEnum _DateTimeFormat;

        public DateEdit BeginDateEdit { get; set; }
        public DateEdit EndDateEdit { get; set; }
        public bool ShowClearButton
        {
            get { return _ShowClearButton; }
            set
            {
                _ShowClearButton = value;
                this.SetClearButton(this.BeginDateEdit, this._ShowClearButton);
                this.SetClearButton(this.EndDateEdit, this._ShowClearButton);
            }
        }

        public DateTimeFormatEnum DateTimeFormat
        {
            get { return _DateTimeFormat; }
            set
            {
                _DateTimeFormat = value;
                this.SetDateTimeFormat(this.BeginDateEdit);
                this.SetDateTimeFormat(this.EndDateEdit);
            }
        }

        public DateControl(DateEdit beginDateEdit, DateEdit endDateEdit, bool IsInitializeDateTime = true)
            : this(null, null, beginDateEdit, endDateEdit, IsInitializeDateTime)
        { }

        /// <summary>
        /// The preset menu is wired only when both dateLabel and menuDateType are given. The edits
        /// are assigned before ShowClearButton and DateTimeFormat are set because those setters act
        /// on them.
        /// </summary>
        public DateControl(LinkLabel dateLabel, PopupMenu menuDateType, DateEdit beginDateEdit, DateEdit endDateEdit, bool IsInitializeDateTime = true)
        {
            if (dateLabel != null && menuDateType != null)
            {
                dateLabel.LinkColor = System.Drawing.SystemColors.HotTrack;
                dateLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(dateLabel_LinkClicked);
                this.menuDateType = menuDateType;
                // The handler sits on the menu's bar manager, so clicks on any of its items arrive
                // here; names that match no case are ignored.
                this.menuDateType.Manager.ItemClick += new ItemClickEventHandler(Manager_ItemClick);
            }
            this.BeginDateEdit = beginDateEdit;
            this.EndDateEdit = endDateEdit;
            this.ShowClearButton = false;
            this.DateTimeFormat = DateTimeFormatEnum.Date;
            if (this.BeginDateEdit != null)
            {
                this.BeginDateEdit.Validating += new System.ComponentModel.CancelEventHandler(BeginDateEdit_Validating);
            }
            // Unlike BeginDateEdit, EndDateEdit is used without a null check, so it must not be
            // null.
            this.EndDateEdit.Validating += new System.ComponentModel.CancelEventHandler(EndDateEdit_Validating);
            InitializeControls(this.BeginDateEdit);
            InitializeControls(this.EndDateEdit);
            if (IsInitializeDateTime) InitializeDateTime();
        }

        void dateLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.menuDateType.ShowPopup(Control.MousePosition);
        }
        void Manager_ItemClick(object sender, ItemClickEventArgs e)
        {
            // TimeSpan.Days truncates toward zero, so the server date is fetched again only once
            // the cached value and the local clock differ by a full day or more.
            if ((currentDate - DateTime.Now).Days != 0) currentDate = Generic.GetServerDate();
            switch (e.Item.Name.ToLower())
            {
                case "bbilastyear":
                    // Example: if currentDate is the 75th day of its year, the date one year back
                    // minus its own DayOfYear-1 days is the first day of last year. Subtracting 75
                    // days from currentDate gives the last day of last year.
                    BeginDateEdit.EditValue = currentDate.AddYears(-1).AddDays(-currentDate.AddYears(-1).DayOfYear + 1);
                    EndDateEdit.EditValue = currentDate.AddDays(-currentDate.DayOfYear);
                    break;
                case "bbithisyear":
                    BeginDateEdit.EditValue = currentDate.AddDays(-currentDate.DayOfYear + 1);
                    EndDateEdit.EditValue = currentDate;
                    break;
                case "bbilastmonth":
                    // Going to the first day of this month and then back one month gives the first
                    // day of last month; the end date is the day before this month's first day.
                    BeginDateEdit.EditValue = currentDate.AddDays(-currentDate.Day + 1).AddMonths(-1);
                    EndDateEdit.EditValue = currentDate.AddDays(-currentDate.Day);
                    break;
                case "bbithismonth":
                    BeginDateEdit.EditValue = currentDate.AddDays(-currentDate.Day + 1);
                    EndDateEdit.EditValue = currentDate;
                    break;
                case "bbilastweek":
                    // (DayOfWeek + 6) % 7 renumbers Sunday=0..Saturday=6 into Monday=0..Sunday=6.
                    // Example: a Wednesday gives (3+6)%7=2, so one week back and then two more
                    // days is last week's Monday, and that Monday plus 6 is its Sunday.
                    BeginDateEdit.EditValue = currentDate.AddDays(-7).AddDays(-(((int)currentDate.AddDays(-7).DayOfWeek + 6) % 7));
                    EndDateEdit.EditValue = currentDate.AddDays(-7).AddDays(6 - (((int)currentDate.AddDays(-7).DayOfWeek + 6) % 7));
                    break;
                case "bbithisweek":
                    // The date seven days back has the same weekday as currentDate, so this offset
                    // equals currentDate's own and lands on this week's Monday.
                    BeginDateEdit.EditValue = currentDate.AddDays(-(((int)currentDate.AddDays(-7).DayOfWeek + 6) % 7));
                    EndDateEdit.EditValue = currentDate;
                    break;
                case "bbiyesterday":
                    BeginDateEdit.EditValue = currentDate.AddDays(-1);
                    EndDateEdit.EditValue = currentDate.AddDays(-1);
                    break;
                case "bbitoday":
                    BeginDateEdit.EditValue = currentDate;
                    EndDateEdit.EditValue = currentDate;
                    break;
                default:
                    break;
            }
        }

        void BeginDateEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A MinValue DateTime stands for an unset control and is turned into a null EditValue.
            if (this.BeginDateEdit.DateTime == DateTime.MinValue) this.BeginDateEdit.EditValue = null;
        }
        void EndDateEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.EndDateEdit.DateTime == DateTime.MinValue) this.EndDateEdit.EditValue = null;
        }

        /// <summary>
        /// Because this is static, it works without an instance: it applies the shared prompt
        /// settings and sets the edit to the cached server date.
        /// </summary>
        public static void SetDateEditControl(DateEdit dateEdit)
        {
            InitializeControls(dateEdit);
            dateEdit.EditValue = currentDate;
        }

        void dateEditControl_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the Close button inserted by SetClearButton clears the value; clicks on the
            // drop-down and other buttons fall through.
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                ((DateEdit)sender).EditValue = null;
            }
        }
        public void SetClearButton(DateEdit dateEditControl, bool isClear)
        {
            if (dateEditControl == null) return;

            // The lookup by kind means a Close button is added only if none exists and removed
            // only if one does, so the ButtonClick handler is subscribed or unsubscribed once per
            // change.
            EditorButton button = this.GetButtonByKind(dateEditControl, ButtonPredefines.Close);
            if (isClear)
            {
                if (button == null)
                {
                    EditorButton newButton = new EditorButton(ButtonPredefines.Close) { IsLeft = true };
                    // Inserting or removing a button shifts the button indexes, so SetActionButton
                    // then re-points ActionButtonIndex at the drop-down button.
                    dateEditControl.Properties.Buttons.Insert(dateEditControl.Properties.Buttons.Count - 1, newButton);
                    dateEditControl.Properties.ButtonClick += new ButtonPressedEventHandler(dateEditControl_ButtonClick);
                    SetActionButton(dateEditControl);
                }
                dateEditControl.Properties.AllowNullInput = DefaultBoolean.True;
            }
            else
            {
                if (button != null)
                {
                    dateEditControl.Properties.ButtonClick -= new ButtonPressedEventHandler(dateEditControl_ButtonClick);
                    dateEditControl.Properties.Buttons.RemoveAt(button.Index);
                    SetActionButton(dateEditControl);
                }
                dateEditControl.Properties.AllowNullInput = DefaultBoolean.False;
            }
        }
        private void SetActionButton(DateEdit dateEditControl)
        {
            if (dateEditControl == null) return;

            EditorButton button = this.GetButtonByKind(dateEditControl, ButtonPredefines.DropDown);
            if (button != null) dateEditControl.Properties.ActionButtonIndex = button.Index;
        }

        private void SetDateTimeFormat(DateEdit dateEditControl)
        {
            if (dateEditControl == null) return;

            string inputFormat = "yyyy-MM-dd";
            // EditMask and DisplayFormat get the same pattern so that typed and displayed text
            // agree; the preset "yyyy-MM-dd" also covers values outside the three enum members.
            switch (_DateTimeFormat)
            {
                case DateTimeFormatEnum.Date:
                    inputFormat = "yyyy-MM-dd";
                    break;
                case DateTimeFormatEnum.DateTime:
                    inputFormat = "yyyy-MM-dd HH:mm:ss";
                    break;
                case DateTimeFormatEnum.Time:
                    inputFormat = "HH:mm:ss";
                    break;
            }
            dateEditControl.Properties.EditMask = inputFormat;
            dateEditControl.Properties.DisplayFormat.FormatString = inputFormat;
        }

        private static void InitializeControls(DateEdit dateEditControl)
        {
            if (dateEditControl == null) return;

            dateEditControl.Properties.ShowToday = true;
            dateEditControl.Properties.NullValuePrompt = "无";
            dateEditControl.Properties.NullValuePromptShowForEmptyValue = true;
        }


        public void InitializeDateTime()
        {
            // Begin is first pulled into the FindBillDays window by GetBeginDate, before any rule
            // below runs.
            if (this.BeginDateEdit != null)
                this.BeginDateEdit.DateTime = GetBeginDate(this.BeginDateEdit.DateTime);

            //当开始时间、结束时间为第一次为空时

            if (!initialized && this.EndDateEdit != null) this.EndDateEdit.EditValue = currentDate;

            // On the first call, when there is a begin edit, Begin is reset to one month before
            // currentDate if it is empty or lies more than a month before End.
            if (this.BeginDateEdit == null)
            {
                if (initialized)
                {
                    //如果是查询类单据且设置了查询天数参数，则检查EndDateEdit的值是否大于可查询范围
                    if (GlobalObject.FindBillDays > 0
                        && currentDate.Subtract(this.EndDateEdit.DateTime).Days > GlobalObject.FindBillDays)
                    {
                        // Example: with FindBillDays 7 and End ten days before currentDate, End
                        // becomes currentDate minus 7.
                        this.EndDateEdit.EditValue = currentDate.AddDays(-GlobalObject.FindBillDays);
                    }
                }
            }
            else
            {
                //已经初始化过了，则检查：如果EndDateEdit的值是否大于可查询范围
                if (initialized)
                {
                    // Example: with FindBillDays 7 and End 10 days after Begin, 10 > 7, so Begin
                    // becomes End minus 7.
                    if (GlobalObject.FindBillDays > 0
                        && EndDateEdit.DateTime.Subtract(this.BeginDateEdit.DateTime).Days > GlobalObject.FindBillDays)
                    {
                        //超出设置的可查询天数，开始日期置为结束天数
                        this.BeginDateEdit.EditValue = this.EndDateEdit.DateTime.AddDays(-GlobalObject.FindBillDays);
                    }
                }
                else
                {
                    //开始时间、结束时间为第一次为空时,默认取前一个月的时间
                    if (this.BeginDateEdit.DateTime.Equals(DateTime.MinValue) || this.EndDateEdit.DateTime.AddMonths(-1).Subtract(this.BeginDateEdit.DateTime).Days > 0)
                        this.BeginDateEdit.EditValue = currentDate.AddMonths(-1);
                }
            }

            //当初始化的时候如果BeginDateEdit大于EndDateEdit
            if (initialized)
            {
                // This runs only from the second call on, because initialized is set at the very
                // end. Begin is capped at currentDate, then End is raised to Begin if it lies
                // earlier.
                if (this.BeginDateEdit != null && this.EndDateEdit != null)
                {
                    if (this.BeginDateEdit.DateTime > currentDate)
                        this.BeginDateEdit.DateTime = currentDate;
                    if (this.BeginDateEdit.DateTime > this.EndDateEdit.DateTime)
                        this.EndDateEdit.DateTime = this.BeginDateEdit.DateTime;
                }
            }
            initialized = true;
        }

        public DateTime GetBeginDate(DateTime beginDate)
        {
            int billDays = GlobalObject.FindBillDays;
            // Zero means no limit, so the input is returned unchanged.
            if (billDays == 0) return beginDate;
            // minDate includes today, so billDays 7 keeps today and the six days before it, giving
            // currentDate minus 6.
            DateTime minDate = currentDate.AddDays(-billDays + 1); //查询单据，开始日期是11月13日，可查询7天，则11月7日为最小时间。
            if (beginDate.Date < minDate)
            {
                return minDate;
            }
            return beginDate;
        }

        private EditorButton GetButtonByKind(DateEdit dateEditControl, ButtonPredefines buttonType)
        {
            if (dateEditControl == null) return null;

            // Returns the first button of that kind, or null when none exists, which the callers
            // treat as "not present".
            return dateEditControl.Properties.Buttons.Cast<EditorButton>().FirstOrDefault(button => button.Kind == buttonType);
        }
    }
}
