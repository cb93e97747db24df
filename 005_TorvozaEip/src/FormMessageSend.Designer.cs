namespace Torvoza.Eip
{
    partial class FormMessageSend
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgVipChoose = new Regent.Windows.DataGridViewRegent();
            this.gvVipChoose = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new Regent.Windows.ButtonRegent();
            this.bteSelectVIP = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.txtAddTel = new Regent.Windows.TextBoxRegent();
            this.btnImport = new Regent.Windows.ButtonRegent();
            this.lblAddTel = new Regent.Windows.LabelRegent();
            this.lblVIP = new Regent.Windows.LabelRegent();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bteTemplateName = new DevExpress.XtraEditors.ButtonEdit();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.memoBackRemarkMore = new Regent.Windows.MemoEditRegent();
            this.bteCancelMore = new Regent.Windows.ButtonRegent();
            this.bteSendMore = new Regent.Windows.ButtonRegent();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgVipChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteSelectVIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteTemplateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoBackRemarkMore.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgVipChoose
            // 
            this.dgVipChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgVipChoose.Location = new System.Drawing.Point(3, 48);
            this.dgVipChoose.MainView = this.gvVipChoose;
            this.dgVipChoose.Name = "dgVipChoose";
            this.dgVipChoose.Size = new System.Drawing.Size(715, 102);
            this.dgVipChoose.TabIndex = 39;
            this.dgVipChoose.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVipChoose});
            // 
            // gvVipChoose
            // 
            this.gvVipChoose.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gvVipChoose.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvVipChoose.GridControl = this.dgVipChoose;
            this.gvVipChoose.Name = "gvVipChoose";
            this.gvVipChoose.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvVipChoose.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvVipChoose.OptionsBehavior.Editable = false;
            this.gvVipChoose.OptionsView.ShowFooter = true;
            this.gvVipChoose.OptionsView.ShowGroupPanel = false;
            this.gvVipChoose.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvVipChoose_KeyDown);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainer1.Size = new System.Drawing.Size(731, 392);
            this.splitContainer1.SplitterDistance = 183;
            this.splitContainer1.TabIndex = 36;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl1.Size = new System.Drawing.Size(731, 183);
            this.groupControl1.TabIndex = 21;
            this.groupControl1.Text = "发送对象";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgVipChoose, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(721, 153);
            this.tableLayoutPanel1.TabIndex = 74;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.bteSelectVIP);
            this.panel1.Controls.Add(this.txtAddTel);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.lblAddTel);
            this.panel1.Controls.Add(this.lblVIP);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(715, 39);
            this.panel1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.ButtonName = "";
            this.btnAdd.Location = new System.Drawing.Point(488, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(87, 27);
            this.btnAdd.TabIndex = 45;
            this.btnAdd.Text = "添加号码";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // bteSelectVIP
            // 
            this.bteSelectVIP.AllowShutOut = false;
            this.bteSelectVIP.Caption = null;
            this.bteSelectVIP.FormSelect = null;
            this.bteSelectVIP.IsSingleSelect = false;
            this.bteSelectVIP.Location = new System.Drawing.Point(82, 11);
            this.bteSelectVIP.Name = "bteSelectVIP";
            this.bteSelectVIP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSelectVIP.Size = new System.Drawing.Size(146, 20);
            this.bteSelectVIP.TabIndex = 73;
            this.bteSelectVIP.ValueChanged += new System.EventHandler(this.bteSelectVIP_ValueChanged);
            // 
            // txtAddTel
            // 
            this.txtAddTel.Location = new System.Drawing.Point(331, 11);
            this.txtAddTel.Name = "txtAddTel";
            this.txtAddTel.Size = new System.Drawing.Size(146, 20);
            this.txtAddTel.TabIndex = 44;
            // 
            // btnImport
            // 
            this.btnImport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnImport.Appearance.Options.UseForeColor = true;
            this.btnImport.ButtonName = "";
            this.btnImport.Location = new System.Drawing.Point(581, 8);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(87, 27);
            this.btnImport.TabIndex = 72;
            this.btnImport.Text = "导入号码";
            this.btnImport.ToolTip = "导入格式：手机号";
            this.btnImport.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // lblAddTel
            // 
            this.lblAddTel.AutoSize = true;
            this.lblAddTel.BackColor = System.Drawing.Color.Transparent;
            this.lblAddTel.Location = new System.Drawing.Point(275, 14);
            this.lblAddTel.Name = "lblAddTel";
            this.lblAddTel.Size = new System.Drawing.Size(47, 14);
            this.lblAddTel.TabIndex = 46;
            this.lblAddTel.Text = "手机号:";
            // 
            // lblVIP
            // 
            this.lblVIP.AutoSize = true;
            this.lblVIP.BackColor = System.Drawing.Color.Transparent;
            this.lblVIP.Location = new System.Drawing.Point(22, 14);
            this.lblVIP.Name = "lblVIP";
            this.lblVIP.Size = new System.Drawing.Size(54, 14);
            this.lblVIP.TabIndex = 70;
            this.lblVIP.Text = "VIP卡号:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tableLayoutPanel2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl2.Size = new System.Drawing.Size(731, 205);
            this.groupControl2.TabIndex = 20;
            this.groupControl2.Text = "短信内容";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.memoBackRemarkMore, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(5, 25);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(721, 175);
            this.tableLayoutPanel2.TabIndex = 72;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.bteTemplateName);
            this.panel2.Controls.Add(this.labelRegent1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(715, 39);
            this.panel2.TabIndex = 73;
            // 
            // bteTemplateName
            // 
            this.bteTemplateName.EnterMoveNextControl = true;
            this.bteTemplateName.Location = new System.Drawing.Point(82, 12);
            this.bteTemplateName.Name = "bteTemplateName";
            this.bteTemplateName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteTemplateName.Size = new System.Drawing.Size(146, 20);
            this.bteTemplateName.TabIndex = 72;
            this.bteTemplateName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteTemplateName_ButtonClick);
            // 
            // labelRegent1
            // 
            this.labelRegent1.AutoSize = true;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.Location = new System.Drawing.Point(17, 15);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.Size = new System.Drawing.Size(59, 14);
            this.labelRegent1.TabIndex = 71;
            this.labelRegent1.Text = "短信模板:";
            // 
            // memoBackRemarkMore
            // 
            this.memoBackRemarkMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoBackRemarkMore.EditValue = "";
            this.memoBackRemarkMore.EnterMoveNextControl = true;
            this.memoBackRemarkMore.Location = new System.Drawing.Point(3, 48);
            this.memoBackRemarkMore.Name = "memoBackRemarkMore";
            this.memoBackRemarkMore.Size = new System.Drawing.Size(715, 124);
            this.memoBackRemarkMore.TabIndex = 21;
            // 
            // bteCancelMore
            // 
            this.bteCancelMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bteCancelMore.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.bteCancelMore.Appearance.Options.UseForeColor = true;
            this.bteCancelMore.ButtonName = "";
            this.bteCancelMore.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bteCancelMore.Location = new System.Drawing.Point(579, 15);
            this.bteCancelMore.Name = "bteCancelMore";
            this.bteCancelMore.Size = new System.Drawing.Size(104, 27);
            this.bteCancelMore.TabIndex = 40;
            this.bteCancelMore.Text = "取消(&C)";
            this.bteCancelMore.Click += new System.EventHandler(this.bteCancelMore_Click);
            // 
            // bteSendMore
            // 
            this.bteSendMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bteSendMore.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.bteSendMore.Appearance.Options.UseForeColor = true;
            this.bteSendMore.ButtonName = "";
            this.bteSendMore.Location = new System.Drawing.Point(469, 15);
            this.bteSendMore.Name = "bteSendMore";
            this.bteSendMore.Size = new System.Drawing.Size(104, 27);
            this.bteSendMore.TabIndex = 39;
            this.bteSendMore.Text = "发送(&S)";
            this.bteSendMore.Click += new System.EventHandler(this.bteSendMore_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(334, 14);
            this.label1.TabIndex = 42;
            this.label1.Text = "注：当前模块发送短信时，变量仅支持“{VIP卡号}”、“{姓名}”";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.bteSendMore);
            this.panel3.Controls.Add(this.bteCancelMore);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 392);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(731, 80);
            this.panel3.TabIndex = 43;
            // 
            // FormMessageSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(731, 472);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessageSend";
            this.Text = "发送短信";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormChangeCard_FormClosed);
            this.Load += new System.EventHandler(this.FormChangeCard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgVipChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVipChoose)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteSelectVIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteTemplateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoBackRemarkMore.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        private Regent.Windows.DataGridViewRegent dgVipChoose;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVipChoose;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private Regent.Windows.MemoEditRegent memoBackRemarkMore;
        private Regent.Windows.ButtonRegent bteCancelMore;
        private Regent.Windows.ButtonRegent bteSendMore;
        private Regent.Windows.LabelRegent lblAddTel;
        private Regent.Windows.TextBoxRegent txtAddTel;
        private Regent.Windows.ButtonRegent btnAdd;
        private Regent.Windows.ButtonRegent btnImport;
        private Regent.Windows.LabelRegent lblVIP;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectVIP;
        private Regent.Windows.LabelRegent labelRegent1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.ButtonEdit bteTemplateName;
    }
}
