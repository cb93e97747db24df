namespace Torvoza.Fgs
{
    partial class FormUnPostApply
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUnPostApply));
            this.lblBillName = new Regent.Windows.LabelRegent();
            this.txtRemark = new Regent.Windows.MemoEditRegent();
            this.labRemark = new Regent.Windows.LabelRegent();
            this.txtUnPostApplyID = new Regent.Windows.TextBoxRegent();
            this.lblBillID = new Regent.Windows.LabelRegent();
            this.textBoxRegent1 = new Regent.Windows.TextBoxRegent();
            this.lblApplyDate = new Regent.Windows.LabelRegent();
            this.dtUnPostApplyDate = new Regent.Windows.DateEditRegent();
            this.lblBillType = new Regent.Windows.LabelRegent();
            this.btnBillType = new Regent.Windows.ButtonEditRegent();
            this.chkPosted = new Regent.Windows.CheckBoxRegent();
            this.lblBillBH = new Regent.Windows.LabelRegent();
            this.ApplyUser = new Regent.Windows.LabelRegent();
            this.txtUnPostApplyUser = new Regent.Windows.TextBoxRegent();
            this.bteBillNo = new Regent.Windows.ButtonEditRegent();
            this.btnWizard = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnPostApplyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRegent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUnPostApplyDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUnPostApplyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBillType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnPostApplyUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBillNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBillName
            // 
            this.lblBillName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBillName.BackColor = System.Drawing.Color.Transparent;
            this.lblBillName.Font = new System.Drawing.Font("SimSun", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBillName.Location = new System.Drawing.Point(168, 4);
            this.lblBillName.Name = "lblBillName";
            this.lblBillName.Size = new System.Drawing.Size(249, 33);
            this.lblBillName.TabIndex = 5;
            this.lblBillName.Text = "反审核申请单";
            this.lblBillName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "";
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(125, 180);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(380, 51);
            this.txtRemark.TabIndex = 5;
            // 
            // labRemark
            // 
            this.labRemark.AutoSize = true;
            this.labRemark.BackColor = System.Drawing.Color.Transparent;
            this.labRemark.Location = new System.Drawing.Point(84, 185);
            this.labRemark.Name = "labRemark";
            this.labRemark.Size = new System.Drawing.Size(41, 12);
            this.labRemark.TabIndex = 70;
            this.labRemark.Text = "说明：";
            // 
            // txtUnPostApplyID
            // 
            this.txtUnPostApplyID.AllowDrop = true;
            this.txtUnPostApplyID.EnterMoveNextControl = true;
            this.txtUnPostApplyID.Location = new System.Drawing.Point(125, 82);
            this.txtUnPostApplyID.Name = "txtUnPostApplyID";
            this.txtUnPostApplyID.Size = new System.Drawing.Size(120, 20);
            this.txtUnPostApplyID.TabIndex = 0;
            // 
            // lblBillID
            // 
            this.lblBillID.AutoSize = true;
            this.lblBillID.BackColor = System.Drawing.Color.Transparent;
            this.lblBillID.Location = new System.Drawing.Point(60, 86);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Size = new System.Drawing.Size(65, 12);
            this.lblBillID.TabIndex = 62;
            this.lblBillID.Text = "申请单号：";
            // 
            // textBoxRegent1
            // 
            this.textBoxRegent1.EnterMoveNextControl = true;
            this.textBoxRegent1.Location = new System.Drawing.Point(267, -111);
            this.textBoxRegent1.Name = "textBoxRegent1";
            this.textBoxRegent1.Size = new System.Drawing.Size(100, 20);
            this.textBoxRegent1.TabIndex = 2;
            // 
            // lblApplyDate
            // 
            this.lblApplyDate.AutoSize = true;
            this.lblApplyDate.BackColor = System.Drawing.Color.Transparent;
            this.lblApplyDate.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblApplyDate.ForeColor = System.Drawing.Color.Navy;
            this.lblApplyDate.Location = new System.Drawing.Point(60, 121);
            this.lblApplyDate.Name = "lblApplyDate";
            this.lblApplyDate.Size = new System.Drawing.Size(65, 12);
            this.lblApplyDate.TabIndex = 71;
            this.lblApplyDate.Text = "申请日期：";
            // 
            // dtUnPostApplyDate
            // 
            this.dtUnPostApplyDate.EditValue = new System.DateTime(2007, 11, 5, 0, 0, 0, 0);
            this.dtUnPostApplyDate.EnterMoveNextControl = true;
            this.dtUnPostApplyDate.Location = new System.Drawing.Point(125, 117);
            this.dtUnPostApplyDate.Name = "dtUnPostApplyDate";
            this.dtUnPostApplyDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtUnPostApplyDate.Properties.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dtUnPostApplyDate.Properties.Appearance.Options.UseBackColor = true;
            this.dtUnPostApplyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtUnPostApplyDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtUnPostApplyDate.Properties.ShowToday = false;
            this.dtUnPostApplyDate.Size = new System.Drawing.Size(120, 20);
            this.dtUnPostApplyDate.TabIndex = 1;
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.BackColor = System.Drawing.Color.Transparent;
            this.lblBillType.Location = new System.Drawing.Point(60, 152);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(65, 12);
            this.lblBillType.TabIndex = 69;
            this.lblBillType.Text = "单据类型：";
            // 
            // btnBillType
            // 
            this.btnBillType.EnterMoveNextControl = true;
            this.btnBillType.Location = new System.Drawing.Point(125, 148);
            this.btnBillType.Name = "btnBillType";
            this.btnBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnBillType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnBillType.Size = new System.Drawing.Size(120, 20);
            this.btnBillType.TabIndex = 3;
            this.btnBillType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnBillType_ButtonClick);
            this.btnBillType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnBillType_KeyDown);
            this.btnBillType.Validated += new System.EventHandler(this.btnBillType_Validated);
            // 
            // chkPosted
            // 
            this.chkPosted.Location = new System.Drawing.Point(385, 83);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Properties.Caption = "该单是否已处理";
            this.chkPosted.Size = new System.Drawing.Size(121, 19);
            this.chkPosted.TabIndex = 1;
            // 
            // lblBillBH
            // 
            this.lblBillBH.AutoSize = true;
            this.lblBillBH.BackColor = System.Drawing.Color.Transparent;
            this.lblBillBH.Location = new System.Drawing.Point(312, 152);
            this.lblBillBH.Name = "lblBillBH";
            this.lblBillBH.Size = new System.Drawing.Size(65, 12);
            this.lblBillBH.TabIndex = 61;
            this.lblBillBH.Text = "单据编号：";
            // 
            // ApplyUser
            // 
            this.ApplyUser.AutoSize = true;
            this.ApplyUser.BackColor = System.Drawing.Color.Transparent;
            this.ApplyUser.Location = new System.Drawing.Point(324, 121);
            this.ApplyUser.Name = "ApplyUser";
            this.ApplyUser.Size = new System.Drawing.Size(53, 12);
            this.ApplyUser.TabIndex = 61;
            this.ApplyUser.Text = "申请人：";
            // 
            // txtUnPostApplyUser
            // 
            this.txtUnPostApplyUser.EnterMoveNextControl = true;
            this.txtUnPostApplyUser.Location = new System.Drawing.Point(385, 117);
            this.txtUnPostApplyUser.Name = "txtUnPostApplyUser";
            this.txtUnPostApplyUser.Size = new System.Drawing.Size(120, 20);
            this.txtUnPostApplyUser.TabIndex = 2;
            // 
            // bteBillNo
            // 
            this.bteBillNo.EnterMoveNextControl = true;
            this.bteBillNo.Location = new System.Drawing.Point(386, 148);
            this.bteBillNo.Name = "bteBillNo";
            this.bteBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteBillNo.Size = new System.Drawing.Size(120, 20);
            this.bteBillNo.TabIndex = 3;
            this.bteBillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteBillNo_ButtonClick);
            this.bteBillNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bteBillNo_KeyDown);
            this.bteBillNo.Validating += new System.ComponentModel.CancelEventHandler(this.bteBillNo_Validating);
            // 
            // btnWizard
            // 
            this.btnWizard.Image = ((System.Drawing.Image)(resources.GetObject("btnWizard.Image")));
            this.btnWizard.Location = new System.Drawing.Point(125, 246);
            this.btnWizard.Name = "btnWizard";
            this.btnWizard.Size = new System.Drawing.Size(78, 29);
            this.btnWizard.TabIndex = 72;
            this.btnWizard.Text = "向 导  ";
            this.btnWizard.Click += new System.EventHandler(this.btnWizard_Click);
            // 
            // FormUnPostApply
            // 
            this.Appearance.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.Controls.Add(this.btnWizard);
            this.Controls.Add(this.chkPosted);
            this.Controls.Add(this.dtUnPostApplyDate);
            this.Controls.Add(this.lblApplyDate);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labRemark);
            this.Controls.Add(this.bteBillNo);
            this.Controls.Add(this.btnBillType);
            this.Controls.Add(this.lblBillType);
            this.Controls.Add(this.textBoxRegent1);
            this.Controls.Add(this.txtUnPostApplyUser);
            this.Controls.Add(this.ApplyUser);
            this.Controls.Add(this.lblBillBH);
            this.Controls.Add(this.txtUnPostApplyID);
            this.Controls.Add(this.lblBillID);
            this.Controls.Add(this.lblBillName);
            this.Name = "FormUnPostApply";
            this.Size = new System.Drawing.Size(584, 307);
            this.Load += new System.EventHandler(this.FormUnPostApply_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnPostApplyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRegent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUnPostApplyDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtUnPostApplyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBillType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnPostApplyUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteBillNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Regent.Windows.LabelRegent lblBillName;
        private Regent.Windows.MemoEditRegent txtRemark;
        private Regent.Windows.LabelRegent labRemark;
        private Regent.Windows.TextBoxRegent txtUnPostApplyID;
        private Regent.Windows.LabelRegent lblBillID;
        private Regent.Windows.TextBoxRegent textBoxRegent1;
        private Regent.Windows.LabelRegent lblApplyDate;
        private Regent.Windows.DateEditRegent dtUnPostApplyDate;
        private Regent.Windows.LabelRegent lblBillType;
        private Regent.Windows.ButtonEditRegent btnBillType;
        private Regent.Windows.CheckBoxRegent chkPosted;
        private Regent.Windows.LabelRegent lblBillBH;
        private Regent.Windows.LabelRegent ApplyUser;
        private Regent.Windows.TextBoxRegent txtUnPostApplyUser;
        private Regent.Windows.ButtonEditRegent bteBillNo;
        private DevExpress.XtraEditors.SimpleButton btnWizard;
    }
}
