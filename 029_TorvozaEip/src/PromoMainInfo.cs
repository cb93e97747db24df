using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// 促销单表头：单号、日期、描述、手工单号、备注、生效与失效日期、日期方式（1 按起止日期，2 按年月日），
    /// 价格方式与上下限；按年月日时的年、月、日、星期表及时段表（时段在 PromoTimeSelect 中编辑）
    /// </summary>
    public class PromoMainInfo : Regent.Windows.UserControlRegent
    {
        private readonly TextEdit txtSPromoID = new TextEdit { Name = "txtSPromoID" };
        private readonly DateEdit dateSPromo = new DateEdit { Name = "dateSPromo" };
        private readonly TextEdit txtManualID = new TextEdit { Name = "txtManualID" };
        private readonly TextEdit txtDescription = new TextEdit { Name = "txtDescription" };
        private readonly DateEdit dateTakeEffect = new DateEdit { Name = "dateTakeEffect" };
        private readonly DateEdit dateLapse = new DateEdit { Name = "dateLapse" };
        private readonly ComboBoxEdit cboDateType = new ComboBoxEdit { Name = "cboDateType" };
        private readonly TextEdit txtRemark = new TextEdit { Name = "txtRemark" };
        private readonly TextEdit txtPriceType = new TextEdit { Name = "txtPriceType" };
        private readonly SpinEdit spnLowerLimit = new SpinEdit { Name = "spnLowerLimit" };
        private readonly SpinEdit spnUpperLimit = new SpinEdit { Name = "spnUpperLimit" };
        private readonly SimpleButton btnTime = new SimpleButton { Name = "btnTime", Text = "时段" };
        private readonly LabelControl lblStatus = new LabelControl { Name = "lblStatus", ForeColor = Color.Red };
        private readonly Control[] limitControls;
        private bool isPosted;
        private bool isCancel;

        public PromoMainInfo()
        {
            txtSPromoID.Properties.ReadOnly = true;
            cboDateType.Properties.Items.AddRange(new object[] { "1-按起止日期", "2-按年月日" });
            cboDateType.SelectedIndex = 0;
            btnTime.Click += btnTime_Click;
            string[] captions = { "单号", "日期", "手工单号", "描述", "生效日期", "失效日期", "日期方式", "备注", "价格方式", "下限", "上限" };
            Control[] editors = { txtSPromoID, dateSPromo, txtManualID, txtDescription, dateTakeEffect, dateLapse, cboDateType, txtRemark, txtPriceType, spnLowerLimit, spnUpperLimit };
            limitControls = new Control[6];
            for (int i = 0; i < editors.Length; i++)
            {
                int x = 4 + (i % 3) * 220, y = 4 + (i / 3) * 28;
                LabelControl label = new LabelControl { Text = captions[i], Location = new Point(x, y + 3), AutoSize = true };
                editors[i].Location = new Point(x + 64, y);
                editors[i].Width = 140;
                Controls.Add(label);
                Controls.Add(editors[i]);
                if (i >= 8) { limitControls[(i - 8) * 2] = label; limitControls[(i - 8) * 2 + 1] = editors[i]; }
            }
            btnTime.Location = new Point(4, 4 + 4 * 28);
            lblStatus.Location = new Point(90, 8 + 4 * 28);
            Controls.Add(btnTime);
            Controls.Add(lblStatus);
        }

        public string Language { get; set; }

        public int ReturnID { get; set; }

        public string ReturnMessage { get; set; }

        public string SPromoID
        {
            get { return txtSPromoID.Text; }
            set { txtSPromoID.Text = value ?? ""; }
        }

        public DateTime SPromo_Date
        {
            get { return dateSPromo.DateTime; }
            set { dateSPromo.DateTime = value; }
        }

        public string Manual_ID
        {
            get { return txtManualID.Text; }
            set { txtManualID.Text = value ?? ""; }
        }

        public string Description
        {
            get { return txtDescription.Text; }
            set { txtDescription.Text = value ?? ""; }
        }

        public string Remark
        {
            get { return txtRemark.Text; }
            set { txtRemark.Text = value ?? ""; }
        }

        public DateTime TakeEffectDate
        {
            get { return dateTakeEffect.DateTime; }
            set { dateTakeEffect.DateTime = value; }
        }

        public DateTime LapseDate
        {
            get { return dateLapse.DateTime; }
            set { dateLapse.DateTime = value; }
        }

        /// <summary>
        /// 日期方式：1 按起止日期，2 按年、月、日（年月日表须有行）
        /// </summary>
        public int SpDateType
        {
            get { return cboDateType.SelectedIndex + 1; }
            set { cboDateType.SelectedIndex = value == 2 ? 1 : 0; }
        }

        public string PriceType
        {
            get { return txtPriceType.Text; }
            set { txtPriceType.Text = value ?? ""; }
        }

        public decimal LowerLimit
        {
            get { return spnLowerLimit.Value; }
            set { spnLowerLimit.Value = value; }
        }

        public decimal UpperLimit
        {
            get { return spnUpperLimit.Value; }
            set { spnUpperLimit.Value = value; }
        }

        public DataTable YearDataSource { get; set; }

        public DataTable MonthDataSource { get; set; }

        public DataTable DayDataSource { get; set; }

        public DataTable WeekDataSource { get; set; }

        /// <summary>
        /// 时段表（单号、开始时间、截止时间）
        /// </summary>
        public DataTable TimeDataSource { get; set; }

        public bool IsPosted
        {
            get { return isPosted; }
            set { isPosted = value; ShowStatus(); }
        }

        public bool IsCancel
        {
            get { return isCancel; }
            set { isCancel = value; ShowStatus(); }
        }

        /// <summary>
        /// 是否显示价格方式与上下限
        /// </summary>
        public bool SetControlVisble
        {
            set
            {
                foreach (Control control in limitControls)
                    control.Visible = value;
            }
        }

        private void ShowStatus()
        {
            lblStatus.Text = isCancel ? "已取消" : isPosted ? "已审核" : "";
        }

        private void btnTime_Click(object sender, EventArgs e)
        {
            if (TimeDataSource == null) return;
            using (PromoTimeSelect dlg = new PromoTimeSelect())
            {
                dlg.FilterTable = TimeDataSource;
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// 清空表头及年月日、时段表
        /// </summary>
        public void Reset()
        {
            SPromoID = "";
            Manual_ID = "";
            Description = "";
            Remark = "";
            PriceType = "";
            LowerLimit = 0;
            UpperLimit = 0;
            SpDateType = 1;
            SPromo_Date = DateTime.Today;
            TakeEffectDate = DateTime.Today;
            LapseDate = DateTime.Today;
            foreach (DataTable table in new[] { YearDataSource, MonthDataSource, DayDataSource, WeekDataSource, TimeDataSource })
                if (table != null) table.Rows.Clear();
            IsPosted = false;
            IsCancel = false;
        }
    }
}
