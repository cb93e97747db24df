/*
 * Report condition panel where the user picks output columns, one or more channels and a start/end
 * date. The base report calls Initialize and InitializeCondition to set up the selectors and the
 * date helper, then CheckData to reject clashing column choices. GetCondition turns the channel
 * and dates into a query DataSet, and ExcelHeaderData repeats the same values for the export
 * header. InitializeCondition must run before CheckData, because dcOrderDate is only created
 * there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Eip.Controls;
using Torvoza.Report.Core;
using Torvoza.Report.Export;
using Torvoza.Report.Common;

namespace Torvoza.Report.Client.Sale
{
    public class DepositTrackDetail : BaseReport
    {
        /// <summary>
        /// Date helper that links linkLabel1 to the two date editors; it stays null until
        /// InitializeCondition runs.
        /// </summary>
        private DateControl dcOrderDate;
        private GroupControl groupControl1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private GroupControl groupControl2;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private GroupControl groupControl3;
        private TableLayoutPanel tableLayoutPanel3;
        private DateEdit dtePureturn_Date1;
        private DateEdit dtePureturn_Date2;
        private ButtonEditOutputItemSelect buttonEditOutputItemSelect1;
        private ButtonEditSelect bteSelectCustomer;
        private Label label5;
        private LinkLabel linkLabel1;
        private IContainer components = null;

        public DepositTrackDetail()
        {
            InitializeComponent();
        }

        public override string ModuleID
        {
            get
            {
                return "Sale.DepositTrackDetail";
            }
        }

        /// <summary>
        /// Both column lists are kept only in buttonEditOutputItemSelect1; these properties just
        /// pass through to it.
        /// </summary>
        public override DataTable OutputItemData
        {
            get
            {
                return buttonEditOutputItemSelect1.OutputItemData;
            }
            set
            {
                buttonEditOutputItemSelect1.OutputItemData = value;
            }
        }

        public override DataTable OutputItemSelectedData
        {
            get
            {
                return buttonEditOutputItemSelect1.OutputItemSelectedData;
            }
            set
            {
                buttonEditOutputItemSelect1.OutputItemSelectedData = value;
            }
        }

        public override void Initialize()
        {
            bteSelectCustomer.Caption = "渠道选择";
            // Replaces the null FormSelect set by the designer with a multi-select customer query.
            bteSelectCustomer.FormSelect = new FormSelect()
            {
                QueryControl = new QueryCustomer(),
                IsMultiSelect = true
            };
        }

        public override bool InitializeCondition()
        {
            base.InitializeCondition();
            // Built from MainForm.MenuDateType on every call, so calling this again replaces any
            // earlier helper.
            this.dcOrderDate = new DateControl(linkLabel1, MainForm.MenuDateType, dtePureturn_Date1, dtePureturn_Date2, true);
            ReportCommon.RestrictCurrentCustomer(bteSelectCustomer);
            return true;
        }

        public override bool CheckData()
        {
            // Uses dcOrderDate, so calling CheckData before InitializeCondition throws a
            // NullReferenceException.
            dcOrderDate.InitializeDateTime();
            // PayMode cannot be output with any goods, colour, length or size column. For example,
            // choosing PayMode and Size shows the first message and returns false, and
            // base.CheckData never runs.
            if (OutputItemSelectedData.Contains("PayMode") &&
                   (OutputItemSelectedData.Contains("Goods_No") || OutputItemSelectedData.Contains("Goods_Name") || OutputItemSelectedData.Contains("ColorID") || OutputItemSelectedData.Contains("Long") || OutputItemSelectedData.Contains("Size") || OutputItemSelectedData.Contains("ColorGroup") || OutputItemSelectedData.Contains("Color")))
            {
                XtraMessageBox.Show("「付款方式」不能和「货号、货品名称,颜色编号,颜色说明,内长,尺码」同时输出!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (OutputItemSelectedData.Contains("PayMode") && (OutputItemSelectedData.Contains("BuisnessManId") || OutputItemSelectedData.Contains("BusiManName")))
            {
                XtraMessageBox.Show("「付款方式」不能和「营业员编号、营业员姓名」同时输出!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Only reached when neither PayMode clash applies.
            return base.CheckData();
        }
        public override List<string> ExcelHeaderData
        {
            get
            {
                ExcelHeader excelHeader = new ExcelHeader(ParentForm.Text);
                excelHeader.Add(new Dictionary<string, string> { { "渠道", bteSelectCustomer.Text } });
                // Both dates use the same "yyyy-MM-dd" format as GetCondition, so the export
                // header matches the query.
                excelHeader.AddDate("单据日期", this.dtePureturn_Date1.ToDate("yyyy-MM-dd").ToString(), this.dtePureturn_Date2.ToDate("yyyy-MM-dd").ToString());
                return excelHeader.Data;
            }
        }

        public override DataSet GetCondition()
        {
            QueryManager qm = new QueryManager();
            qm.Clear();
            // The channel selection is sent as a LIKE condition, while the two dates are sent as
            // separate EQUAL keys for the range start and end.
            qm.AddCondition("Customer_ID", bteSelectCustomer.GetData(), QueryManager.ConditionType.LIKE);
            qm.AddCondition("BillDateBegin", this.dtePureturn_Date1.ToDate("yyyy-MM-dd"), QueryManager.ConditionType.EQUAL);
            qm.AddCondition("BillDateEnd", this.dtePureturn_Date2.ToDate("yyyy-MM-dd"), QueryManager.ConditionType.EQUAL);
            return qm.QueryCondition;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three group controls are docked Top and added in reverse order, so groupControl1
        /// (output items) ends up at the top, then channel, then dates, matching their Y positions
        /// of 0, 53 and 106.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.buttonEditOutputItemSelect1 = new ButtonEditOutputItemSelect();
            this.groupControl2 = new GroupControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label2 = new Label();
            this.bteSelectCustomer = new ButtonEditSelect();
            this.groupControl3 = new GroupControl();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.dtePureturn_Date1 = new DateEdit();
            this.dtePureturn_Date2 = new DateEdit();
            this.label5 = new Label();
            this.linkLabel1 = new LinkLabel();
            ((ISupportInitialize)this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.buttonEditOutputItemSelect1.Properties).BeginInit();
            ((ISupportInitialize)this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)this.bteSelectCustomer.Properties).BeginInit();
            ((ISupportInitialize)this.groupControl3).BeginInit();
            this.groupControl3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((ISupportInitialize)this.dtePureturn_Date1.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.dtePureturn_Date1.Properties).BeginInit();
            ((ISupportInitialize)this.dtePureturn_Date2.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.dtePureturn_Date2.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(843, 53);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "输出条件";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonEditOutputItemSelect1, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(2, 22);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(839, 29);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(64, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "输出项目";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // buttonEditOutputItemSelect1
            // 
            this.buttonEditOutputItemSelect1.Dock = DockStyle.Fill;
            this.buttonEditOutputItemSelect1.Location = new Point(73, 3);
            this.buttonEditOutputItemSelect1.Name = "buttonEditOutputItemSelect1";
            this.buttonEditOutputItemSelect1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.buttonEditOutputItemSelect1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.buttonEditOutputItemSelect1.Size = new Size(763, 20);
            this.buttonEditOutputItemSelect1.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.tableLayoutPanel2);
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Location = new Point(0, 53);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(843, 53);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "基本条件";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.bteSelectCustomer, 1, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(2, 22);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new Size(839, 29);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Location = new Point(3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "渠道";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // bteSelectCustomer
            // 
            this.bteSelectCustomer.AllowShutOut = false;
            this.bteSelectCustomer.Caption = "渠道条件选择";
            this.bteSelectCustomer.Dock = DockStyle.Fill;
            this.bteSelectCustomer.FormSelect = null;
            this.bteSelectCustomer.Location = new Point(73, 3);
            this.bteSelectCustomer.Name = "bteSelectCustomer";
            this.bteSelectCustomer.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.bteSelectCustomer.Size = new Size(763, 20);
            this.bteSelectCustomer.TabIndex = 1;
            this.bteSelectCustomer.ToolTipTitle = "条件";
            // 
            // groupControl3
            // 
            this.groupControl3.AppearanceCaption.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.tableLayoutPanel3);
            this.groupControl3.Dock = DockStyle.Top;
            this.groupControl3.Location = new Point(0, 106);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(843, 79);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "日期条件";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.dtePureturn_Date1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.dtePureturn_Date2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.linkLabel1, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(2, 22);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new Size(839, 55);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // dtePureturn_Date1
            // 
            this.dtePureturn_Date1.Dock = DockStyle.Fill;
            this.dtePureturn_Date1.EditValue = null;
            this.dtePureturn_Date1.Location = new Point(73, 3);
            this.dtePureturn_Date1.Name = "dtePureturn_Date1";
            this.dtePureturn_Date1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtePureturn_Date1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtePureturn_Date1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtePureturn_Date1.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dtePureturn_Date1.Size = new Size(763, 20);
            this.dtePureturn_Date1.TabIndex = 1;
            // 
            // dtePureturn_Date2
            // 
            this.dtePureturn_Date2.Dock = DockStyle.Fill;
            this.dtePureturn_Date2.EditValue = null;
            this.dtePureturn_Date2.Location = new Point(73, 29);
            this.dtePureturn_Date2.Name = "dtePureturn_Date2";
            this.dtePureturn_Date2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtePureturn_Date2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtePureturn_Date2.Size = new Size(763, 20);
            this.dtePureturn_Date2.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Location = new Point(3, 26);
            this.label5.Name = "label5";
            this.label5.Size = new Size(64, 26);
            this.label5.TabIndex = 3;
            this.label5.Text = "截止日期";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Dock = DockStyle.Fill;
            this.linkLabel1.Location = new Point(3, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(64, 26);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "开始日期";
            this.linkLabel1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DepositTrackDetail
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "DepositTrackDetail";
            this.Size = new Size(843, 691);
            ((ISupportInitialize)this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)this.buttonEditOutputItemSelect1.Properties).EndInit();
            ((ISupportInitialize)this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)this.bteSelectCustomer.Properties).EndInit();
            ((ISupportInitialize)this.groupControl3).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((ISupportInitialize)this.dtePureturn_Date1.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.dtePureturn_Date1.Properties).EndInit();
            ((ISupportInitialize)this.dtePureturn_Date2.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.dtePureturn_Date2.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
