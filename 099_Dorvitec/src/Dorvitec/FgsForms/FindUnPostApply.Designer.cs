namespace Dorvitec.FgsForms
{
    partial class FindUnPostApply
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindUnPostApply));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lnkKeyboard = new System.Windows.Forms.LinkLabel();
            this.chkBegin = new Regent.Windows.CheckBoxRegent();
            this.dateEnd = new Regent.Windows.DateEditRegent();
            this.dateBegin = new Regent.Windows.DateEditRegent();
            this.lblTo1 = new Regent.Windows.LabelRegent();
            this.lblBillDate = new Regent.Windows.LabelRegent();
            this.chkEnd = new Regent.Windows.CheckBoxRegent();
            this.btnCancel = new Regent.Windows.ButtonRegent();
            this.btnOK = new Regent.Windows.ButtonRegent();
            this.groupBoxRegent1 = new Regent.Windows.GroupBoxRegent();
            this.txtUnPostApplyID = new Regent.Windows.TextBoxRegent();
            this.lblUnPostApplyUser = new Regent.Windows.LabelRegent();
            this.lblUnPostApplyID = new Regent.Windows.LabelRegent();
            this.txtUnPostApplyUser = new Regent.Windows.TextBoxRegent();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.labelRegent1 = new Regent.Windows.LabelRegent();
            this.labelRegent2 = new Regent.Windows.LabelRegent();
            this.cboBillType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).BeginInit();
            this.groupBoxRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnPostApplyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnPostApplyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "071.gif");
            this.imageList1.Images.SetKeyName(1, "151.gif");
            this.imageList1.Images.SetKeyName(2, "241.gif");
            this.imageList1.Images.SetKeyName(3, "221.gif");
            this.imageList1.Images.SetKeyName(4, "qr1.gif");
            this.imageList1.Images.SetKeyName(5, "261.gif");
            // 
            // lnkKeyboard
            // 
            this.lnkKeyboard.AutoSize = true;
            this.lnkKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.lnkKeyboard.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lnkKeyboard.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lnkKeyboard.Location = new System.Drawing.Point(350, 137);
            this.lnkKeyboard.Name = "lnkKeyboard";
            this.lnkKeyboard.Size = new System.Drawing.Size(55, 14);
            this.lnkKeyboard.TabIndex = 36;
            this.lnkKeyboard.TabStop = true;
            this.lnkKeyboard.Text = "屏幕键盘";
            this.lnkKeyboard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKeyboard_LinkClicked);
            this.lnkKeyboard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lnkKeyboard_MouseMove);
            // 
            // chkBegin
            // 
            this.chkBegin.Location = new System.Drawing.Point(205, 71);
            this.chkBegin.Name = "chkBegin";
            this.chkBegin.Properties.Caption = "";
            this.chkBegin.Properties.FullFocusRect = true;
            this.chkBegin.Size = new System.Drawing.Size(28, 19);
            this.chkBegin.TabIndex = 20;
            this.chkBegin.CheckedChanged += new System.EventHandler(this.chkBegin_CheckedChanged);
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateEnd.Enabled = false;
            this.dateEnd.Location = new System.Drawing.Point(310, 69);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Properties.ShowToday = false;
            this.dateEnd.Size = new System.Drawing.Size(100, 20);
            this.dateEnd.TabIndex = 3;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            this.dateBegin.Enabled = false;
            this.dateBegin.Location = new System.Drawing.Point(99, 69);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Properties.ShowToday = false;
            this.dateBegin.Size = new System.Drawing.Size(100, 20);
            this.dateBegin.TabIndex = 2;
            // 
            // lblTo1
            // 
            this.lblTo1.AutoSize = true;
            this.lblTo1.BackColor = System.Drawing.Color.Transparent;
            this.lblTo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTo1.Location = new System.Drawing.Point(251, 71);
            this.lblTo1.Name = "lblTo1";
            this.lblTo1.Size = new System.Drawing.Size(19, 14);
            this.lblTo1.TabIndex = 11;
            this.lblTo1.Text = "到";
            // 
            // lblBillDate
            // 
            this.lblBillDate.BackColor = System.Drawing.Color.Transparent;
            this.lblBillDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblBillDate.Location = new System.Drawing.Point(29, 73);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(56, 14);
            this.lblBillDate.TabIndex = 8;
            this.lblBillDate.Text = "日期：";
            this.lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkEnd
            // 
            this.chkEnd.Location = new System.Drawing.Point(276, 69);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Properties.Caption = "";
            this.chkEnd.Properties.FullFocusRect = true;
            this.chkEnd.Size = new System.Drawing.Size(28, 19);
            this.chkEnd.TabIndex = 23;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageIndex = 5;
            this.btnCancel.ImageList = this.imageList1;
            this.btnCancel.Location = new System.Drawing.Point(532, 129);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Tag = "取消";
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.ImageIndex = 4;
            this.btnOK.ImageList = this.imageList1;
            this.btnOK.Location = new System.Drawing.Point(425, 129);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 1;
            this.btnOK.Tag = "确定";
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.ButtonClick);
            // 
            // groupBoxRegent1
            // 
            this.groupBoxRegent1.Controls.Add(this.cboBillType);
            this.groupBoxRegent1.Controls.Add(this.txtBillID);
            this.groupBoxRegent1.Controls.Add(this.chkBegin);
            this.groupBoxRegent1.Controls.Add(this.dateEnd);
            this.groupBoxRegent1.Controls.Add(this.dateBegin);
            this.groupBoxRegent1.Controls.Add(this.lblTo1);
            this.groupBoxRegent1.Controls.Add(this.txtUnPostApplyID);
            this.groupBoxRegent1.Controls.Add(this.lblBillDate);
            this.groupBoxRegent1.Controls.Add(this.lblUnPostApplyUser);
            this.groupBoxRegent1.Controls.Add(this.chkEnd);
            this.groupBoxRegent1.Controls.Add(this.labelRegent2);
            this.groupBoxRegent1.Controls.Add(this.labelRegent1);
            this.groupBoxRegent1.Controls.Add(this.lblUnPostApplyID);
            this.groupBoxRegent1.Controls.Add(this.txtUnPostApplyUser);
            this.groupBoxRegent1.Location = new System.Drawing.Point(12, 5);
            this.groupBoxRegent1.Name = "groupBoxRegent1";
            this.groupBoxRegent1.ShowCaption = false;
            this.groupBoxRegent1.Size = new System.Drawing.Size(610, 106);
            this.groupBoxRegent1.TabIndex = 0;
            this.groupBoxRegent1.Text = "groupBoxRegent1";
            // 
            // txtUnPostApplyID
            // 
            this.txtUnPostApplyID.Location = new System.Drawing.Point(99, 16);
            this.txtUnPostApplyID.Name = "txtUnPostApplyID";
            this.txtUnPostApplyID.Size = new System.Drawing.Size(100, 20);
            this.txtUnPostApplyID.TabIndex = 0;
            // 
            // lblUnPostApplyUser
            // 
            this.lblUnPostApplyUser.BackColor = System.Drawing.Color.Transparent;
            this.lblUnPostApplyUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUnPostApplyUser.Location = new System.Drawing.Point(243, 15);
            this.lblUnPostApplyUser.Name = "lblUnPostApplyUser";
            this.lblUnPostApplyUser.Size = new System.Drawing.Size(56, 21);
            this.lblUnPostApplyUser.TabIndex = 10;
            this.lblUnPostApplyUser.Text = "申请人：";
            this.lblUnPostApplyUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnPostApplyID
            // 
            this.lblUnPostApplyID.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblUnPostApplyID.BackColor = System.Drawing.Color.Transparent;
            this.lblUnPostApplyID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUnPostApplyID.Location = new System.Drawing.Point(29, 19);
            this.lblUnPostApplyID.Name = "lblUnPostApplyID";
            this.lblUnPostApplyID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblUnPostApplyID.Size = new System.Drawing.Size(64, 14);
            this.lblUnPostApplyID.TabIndex = 8;
            this.lblUnPostApplyID.Text = "申请单：";
            this.lblUnPostApplyID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUnPostApplyUser
            // 
            this.txtUnPostApplyUser.Location = new System.Drawing.Point(310, 12);
            this.txtUnPostApplyUser.Name = "txtUnPostApplyUser";
            this.txtUnPostApplyUser.Size = new System.Drawing.Size(100, 20);
            this.txtUnPostApplyUser.TabIndex = 1;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(310, 39);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(100, 20);
            this.txtBillID.TabIndex = 25;
            // 
            // labelRegent1
            // 
            this.labelRegent1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.labelRegent1.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.labelRegent1.Location = new System.Drawing.Point(20, 48);
            this.labelRegent1.Name = "labelRegent1";
            this.labelRegent1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelRegent1.Size = new System.Drawing.Size(72, 14);
            this.labelRegent1.TabIndex = 8;
            this.labelRegent1.Text = "单据编号：";
            this.labelRegent1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRegent2
            // 
            this.labelRegent2.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.labelRegent2.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.labelRegent2.Location = new System.Drawing.Point(232, 36);
            this.labelRegent2.Name = "labelRegent2";
            this.labelRegent2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelRegent2.Size = new System.Drawing.Size(72, 23);
            this.labelRegent2.TabIndex = 8;
            this.labelRegent2.Text = "单据编号：";
            this.labelRegent2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBillType
            // 
            this.cboBillType.Location = new System.Drawing.Point(99, 41);
            this.cboBillType.Name = "cboBillType";
            this.cboBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboBillType.Size = new System.Drawing.Size(100, 20);
            this.cboBillType.TabIndex = 26;
            // 
            // FindUnPostApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(635, 171);
            this.Controls.Add(this.lnkKeyboard);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBoxRegent1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindUnPostApply";
            this.Text = "请输入查找条件";
            this.Load += new System.EventHandler(this.FindGoodsCheck_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindGoodsCheck_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.chkBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxRegent1)).EndInit();
            this.groupBoxRegent1.ResumeLayout(false);
            this.groupBoxRegent1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnPostApplyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnPostApplyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Regent.Windows.GroupBoxRegent groupBoxRegent1;
        private System.Windows.Forms.ImageList imageList1;
        private Regent.Windows.TextBoxRegent txtUnPostApplyUser;
        private Regent.Windows.TextBoxRegent txtUnPostApplyID;
        private Regent.Windows.LabelRegent lblUnPostApplyID;
        private Regent.Windows.LabelRegent lblUnPostApplyUser;
        private Regent.Windows.ButtonRegent btnOK;
        private Regent.Windows.ButtonRegent btnCancel;
        private Regent.Windows.LabelRegent lblTo1;
        private Regent.Windows.LabelRegent lblBillDate;
        private Regent.Windows.DateEditRegent dateEnd;
        private Regent.Windows.DateEditRegent dateBegin;
        private Regent.Windows.CheckBoxRegent chkBegin;
        private Regent.Windows.CheckBoxRegent chkEnd;
        private System.Windows.Forms.LinkLabel lnkKeyboard;
        private ScreenKeyboard.ScreenKeyboard frmScreenKeyboard = null;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private Regent.Windows.LabelRegent labelRegent2;
        private Regent.Windows.LabelRegent labelRegent1;
        private DevExpress.XtraEditors.ComboBoxEdit cboBillType;
        private System.Data.DataSet DsFilter;
    }
}
