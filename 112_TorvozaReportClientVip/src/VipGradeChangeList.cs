/*
 * Builds a report condition panel that collects a VIP selection, a begin and end date, and the set
 * of output items a report should show. InitializeCondition must run before CheckData, because it
 * creates the DateControl that CheckData calls. CheckData then blocks the run when no output item
 * is picked, and GetCondition packs the VIP choice and both dates into a QueryManager condition
 * DataSet. The output item tables are kept in the selector editor, not in the panel.
 */
namespace Torvoza.Report.Client.Vip
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Eip.Controls;
    using Torvoza.Report.Core;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class VipGradeChangeList : BaseReport
    {
        /// <summary>
        /// Stays null until InitializeCondition assigns it, so CheckData throws if called first.
        /// </summary>
        private DateControl dcOrderDate;
        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private Label label1;
        private Label label3;
        private Label label5;
        private LinkLabel linkLabel1;
        private ButtonEditOutputItemSelect buttonEditOutputItemSelect1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private ButtonEditSelect bteSelectVIP;
        private DateEdit dtePureturn_Date1;
        private DateEdit dtePureturn_Date2;

        public VipGradeChangeList()
        {
            this.InitializeComponent();
        }

        public override bool CheckData()
        {
            this.dcOrderDate.InitializeDateTime();
            // An empty selection table shows a warning and returns false; any row count above zero
            // passes.
            if (this.OutputItemSelectedData.Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择输出项目。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override System.Data.DataSet GetCondition()
        {
            QueryManager manager = new QueryManager();
            manager.Clear();
            // The VIP condition passes both the selector's data and its display text, joined with
            // And.
            manager.AddCondition("VIP", this.bteSelectVIP.GetData(), this.bteSelectVIP.Text, QueryManager.ConditionType.And);
            // Both bounds are handed over with a year-month-day pattern, even though the begin
            // editor displays hours, minutes and seconds.
            manager.AddCondition("BillDateBegin", this.dtePureturn_Date1.ToDate("yyyy-MM-dd"));
            manager.AddCondition("BillDateEnd", this.dtePureturn_Date2.ToDate("yyyy-MM-dd"));
            return manager.QueryCondition;
        }

        public override bool InitializeCondition()
        {
            base.InitializeCondition();
            // Ties the link label and both date editors to the main form's menu date type.
            this.dcOrderDate = new DateControl(this.linkLabel1, base.MainForm.MenuDateType, this.dtePureturn_Date1, this.dtePureturn_Date2, true);
            return true;
        }

        /// <summary>
        /// The three groups are docked Top and added in reverse order, so groupControl1 is docked
        /// first and sits at the top.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VipGradeChangeList));
            this.groupControl1 = new GroupControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            this.buttonEditOutputItemSelect1 = new ButtonEditOutputItemSelect();
            this.groupControl2 = new GroupControl();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.bteSelectVIP = new ButtonEditSelect();
            this.label3 = new Label();
            this.groupControl3 = new GroupControl();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.dtePureturn_Date1 = new DateEdit();
            this.dtePureturn_Date2 = new DateEdit();
            this.label5 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.buttonEditOutputItemSelect1.Properties.BeginInit();
            this.groupControl2.BeginInit();
            this.groupControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.bteSelectVIP.Properties.BeginInit();
            this.groupControl3.BeginInit();
            this.groupControl3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.dtePureturn_Date1.Properties.CalendarTimeProperties.BeginInit();
            this.dtePureturn_Date1.Properties.BeginInit();
            this.dtePureturn_Date2.Properties.CalendarTimeProperties.BeginInit();
            this.dtePureturn_Date2.Properties.BeginInit();
            base.SuspendLayout();
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = DockStyle.Top;
            this.groupControl1.Location = new Point(0, 0);
            this.groupControl1.Margin = new Padding(6);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(0x32e, 0x35);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "输出条件";
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonEditOutputItemSelect1, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(2, 0x16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(810, 0x1d);
            this.tableLayoutPanel1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Dock = DockStyle.Fill;
            this.label1.Location = new Point(6, 0);
            this.label1.Margin = new Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3a, 0x1a);
            this.label1.TabIndex = 0;
            this.label1.Text = "输出项目";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.buttonEditOutputItemSelect1.Dock = DockStyle.Fill;
            this.buttonEditOutputItemSelect1.Location = new Point(0x49, 3);
            this.buttonEditOutputItemSelect1.Name = "buttonEditOutputItemSelect1";
            this.buttonEditOutputItemSelect1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.buttonEditOutputItemSelect1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.buttonEditOutputItemSelect1.Size = new Size(0x2de, 20);
            this.buttonEditOutputItemSelect1.TabIndex = 1;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold);
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.tableLayoutPanel2);
            this.groupControl2.Dock = DockStyle.Top;
            this.groupControl2.Location = new Point(0, 0x35);
            this.groupControl2.Margin = new Padding(6);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(0x32e, 0x35);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "基本条件";
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70f));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Controls.Add(this.bteSelectVIP, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(2, 0x16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.Size = new Size(810, 0x1d);
            this.tableLayoutPanel2.TabIndex = 0;
            this.bteSelectVIP.AllowShutOut = false;
            this.bteSelectVIP.Caption = "仓库条件选择";
            this.bteSelectVIP.Dock = DockStyle.Fill;
            this.bteSelectVIP.FormSelect = null;
            this.bteSelectVIP.Location = new Point(0x49, 3);
            this.bteSelectVIP.Name = "bteSelectVIP";
            this.bteSelectVIP.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bteSelectVIP.Size = new Size(0x2de, 20);
            this.bteSelectVIP.TabIndex = 10;
            this.bteSelectVIP.ToolTipTitle = "条件";
            this.label3.AutoSize = true;
            this.label3.Dock = DockStyle.Fill;
            this.label3.Location = new Point(6, 0);
            this.label3.Margin = new Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3a, 0x1a);
            this.label3.TabIndex = 0;
            this.label3.Text = "VIP";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9f, FontStyle.Bold);
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.tableLayoutPanel3);
            this.groupControl3.Dock = DockStyle.Top;
            this.groupControl3.Location = new Point(0, 0x6a);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(0x32e, 0x4f);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "日期条件";
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3.Controls.Add(this.dtePureturn_Date1, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.dtePureturn_Date2, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.linkLabel1, 0, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(2, 0x16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel3.Size = new Size(810, 0x37);
            this.tableLayoutPanel3.TabIndex = 0;
            this.dtePureturn_Date1.Dock = DockStyle.Fill;
            this.dtePureturn_Date1.EditValue = null;
            this.dtePureturn_Date1.Location = new Point(0x49, 3);
            this.dtePureturn_Date1.Name = "dtePureturn_Date1";
            this.dtePureturn_Date1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtePureturn_Date1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtePureturn_Date1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dtePureturn_Date1.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dtePureturn_Date1.Size = new Size(0x2de, 20);
            this.dtePureturn_Date1.TabIndex = 1;
            this.dtePureturn_Date2.Dock = DockStyle.Fill;
            this.dtePureturn_Date2.EditValue = null;
            this.dtePureturn_Date2.Location = new Point(0x49, 0x1d);
            this.dtePureturn_Date2.Name = "dtePureturn_Date2";
            this.dtePureturn_Date2.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtePureturn_Date2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtePureturn_Date2.Size = new Size(0x2de, 20);
            this.dtePureturn_Date2.TabIndex = 2;
            this.label5.AutoSize = true;
            this.label5.Dock = DockStyle.Fill;
            this.label5.Location = new Point(3, 0x1a);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x40, 0x1a);
            this.label5.TabIndex = 3;
            this.label5.Text = "截止日期";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Dock = DockStyle.Fill;
            this.linkLabel1.Location = new Point(3, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0x40, 0x1a);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "开始日期";
            this.linkLabel1.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupControl3);
            base.Controls.Add(this.groupControl2);
            base.Controls.Add(this.groupControl1);
            base.Name = "VipGradeChangeList";
            base.Size = new Size(0x32e, 0x2b3);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.buttonEditOutputItemSelect1.Properties.EndInit();
            this.groupControl2.EndInit();
            this.groupControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.bteSelectVIP.Properties.EndInit();
            this.groupControl3.EndInit();
            this.groupControl3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.dtePureturn_Date1.Properties.CalendarTimeProperties.EndInit();
            this.dtePureturn_Date1.Properties.EndInit();
            this.dtePureturn_Date2.Properties.CalendarTimeProperties.EndInit();
            this.dtePureturn_Date2.Properties.EndInit();
            base.ResumeLayout(false);
        }

        public override void Initialize()
        {
            this.bteSelectVIP.Caption = "VIP选择";
            // Opens a QueryVip lookup with multi-select on, so several VIPs can be picked.
            this.bteSelectVIP.FormSelect = new FormSelect { QueryControl = new QueryVip(),IsMultiSelect=true };
        }

        public override string ModuleID
        {
            get
            {
                return "Vip.VipGradeChangeList";
            }
        }

        /// <summary>
        /// Both output item properties forward to the selector editor, so CheckData sees whatever
        /// it currently holds.
        /// </summary>
        public override DataTable OutputItemData
        {
            get
            {
                return this.buttonEditOutputItemSelect1.OutputItemData;
            }
            set
            {
                this.buttonEditOutputItemSelect1.OutputItemData = value;
            }
        }

        public override DataTable OutputItemSelectedData
        {
            get
            {
                return this.buttonEditOutputItemSelect1.OutputItemSelectedData;
            }
            set
            {
                this.buttonEditOutputItemSelect1.OutputItemSelectedData = value;
            }
        }
    }
}
