namespace Dorvitec.FgsForms
{
    partial class frmBillTypeSelectWizard
    {
        /// <summary> 
        /// 必需的设计器变量。
        ///  </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        ///  </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        ///  </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            btnCancel = new Regent.Windows.ButtonRegent();
            btnOK = new Regent.Windows.ButtonRegent();
            gbrGroup = new Regent.Windows.GroupBoxRegent();
            btnBillType = new DevExpress.XtraEditors.ButtonEdit();
            txtRemark = new DevExpress.XtraEditors.MemoEdit();
            dateBegin = new Regent.Windows.DateEditRegent();
            lblBillDate = new Regent.Windows.LabelRegent();
            lblRemark = new Regent.Windows.LabelRegent();
            labelRegent1 = new Regent.Windows.LabelRegent();
            cboBillType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)gbrGroup).BeginInit();
            gbrGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnBillType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateBegin.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateBegin.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBillType.Properties).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            btnCancel.Appearance.Options.UseForeColor = true;
            btnCancel.ButtonName = "";
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.ImageIndex = 5;
            btnCancel.Location = new System.Drawing.Point(605, 211);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(90, 30);
            btnCancel.TabIndex = 5;
            btnCancel.Tag = "";
            btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            btnOK.Appearance.Options.UseForeColor = true;
            btnOK.ButtonName = "";
            btnOK.ImageIndex = 4;
            btnOK.Location = new System.Drawing.Point(495, 211);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(90, 30);
            btnOK.TabIndex = 4;
            btnOK.Tag = "";
            btnOK.Text = "统计";
            btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // gbrGroup
            // 
            gbrGroup.Controls.Add(btnBillType);
            gbrGroup.Controls.Add(txtRemark);
            gbrGroup.Controls.Add(dateBegin);
            gbrGroup.Controls.Add(lblBillDate);
            gbrGroup.Controls.Add(lblRemark);
            gbrGroup.Controls.Add(labelRegent1);
            gbrGroup.Controls.Add(cboBillType);
            gbrGroup.Location = new System.Drawing.Point(13, 13);
            gbrGroup.Name = "gbrGroup";
            gbrGroup.ShowCaption = false;
            gbrGroup.Size = new System.Drawing.Size(682, 192);
            gbrGroup.TabIndex = 3;
            gbrGroup.Text = "groupBoxRegent1";
            // 
            // btnBillType
            // 
            btnBillType.EnterMoveNextControl = true;
            btnBillType.Location = new System.Drawing.Point(231, 51);
            btnBillType.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            btnBillType.Name = "btnBillType";
            btnBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            btnBillType.Size = new System.Drawing.Size(18, 20);
            btnBillType.TabIndex = 59;
            btnBillType.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnBillType_ButtonClick);
            // 
            // txtRemark
            // 
            txtRemark.EditValue = "";
            txtRemark.Location = new System.Drawing.Point(97, 83);
            txtRemark.Name = "txtRemark";
            txtRemark.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRemark.Properties.Appearance.Options.UseFont = true;
            txtRemark.Properties.AppearanceDisabled.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRemark.Properties.AppearanceDisabled.Options.UseFont = true;
            txtRemark.Properties.AppearanceFocused.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRemark.Properties.AppearanceFocused.Options.UseFont = true;
            txtRemark.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            txtRemark.Properties.AppearanceReadOnly.Options.UseFont = true;
            txtRemark.Size = new System.Drawing.Size(559, 94);
            txtRemark.TabIndex = 58;
            // 
            // dateBegin
            // 
            dateBegin.EditValue = new System.DateTime(2007, 11, 2, 0, 0, 0, 0);
            dateBegin.Location = new System.Drawing.Point(97, 20);
            dateBegin.Name = "dateBegin";
            dateBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            dateBegin.Properties.ShowToday = false;
            dateBegin.Size = new System.Drawing.Size(152, 20);
            dateBegin.TabIndex = 2;
            // 
            // lblBillDate
            // 
            lblBillDate.BackColor = System.Drawing.Color.Transparent;
            lblBillDate.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            lblBillDate.Location = new System.Drawing.Point(10, 23);
            lblBillDate.Name = "lblBillDate";
            lblBillDate.Size = new System.Drawing.Size(85, 14);
            lblBillDate.TabIndex = 8;
            lblBillDate.Text = "申请日期 :";
            lblBillDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemark
            // 
            lblRemark.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            lblRemark.BackColor = System.Drawing.Color.Transparent;
            lblRemark.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            lblRemark.Location = new System.Drawing.Point(23, 80);
            lblRemark.Name = "lblRemark";
            lblRemark.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblRemark.Size = new System.Drawing.Size(72, 23);
            lblRemark.TabIndex = 8;
            lblRemark.Text = "申请说明 :";
            lblRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRegent1
            // 
            labelRegent1.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            labelRegent1.BackColor = System.Drawing.Color.Transparent;
            labelRegent1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            labelRegent1.Location = new System.Drawing.Point(23, 53);
            labelRegent1.Name = "labelRegent1";
            labelRegent1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelRegent1.Size = new System.Drawing.Size(72, 14);
            labelRegent1.TabIndex = 8;
            labelRegent1.Text = "单据类型 :";
            labelRegent1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboBillType
            // 
            cboBillType.EnterMoveNextControl = true;
            cboBillType.Location = new System.Drawing.Point(97, 51);
            cboBillType.Name = "cboBillType";
            cboBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true) });
            cboBillType.Size = new System.Drawing.Size(136, 20);
            cboBillType.TabIndex = 60;
            cboBillType.DoubleClick += new System.EventHandler(this.cboBillType_DoubleClick);
            cboBillType.Validating += new System.ComponentModel.CancelEventHandler(this.cboBillType_Validating);
            // 
            // frmBillTypeSelectWizard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(705, 247);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(gbrGroup);
            Name = "frmBillTypeSelectWizard";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "单据类型向导";
            Load += new System.EventHandler(this.frmBillTypeSelectWizard_Load);
            ((System.ComponentModel.ISupportInitialize)gbrGroup).EndInit();
            gbrGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnBillType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateBegin.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateBegin.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBillType.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private Regent.Windows.ButtonRegent btnCancel;
        private Regent.Windows.ButtonRegent btnOK;
        private Regent.Windows.GroupBoxRegent gbrGroup;
        private Regent.Windows.DateEditRegent dateBegin;
        private Regent.Windows.LabelRegent lblBillDate;
        private Regent.Windows.LabelRegent lblRemark;
        private Regent.Windows.LabelRegent labelRegent1;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.ButtonEdit btnBillType;
        private DevExpress.XtraEditors.ComboBoxEdit cboBillType;

    }
}
