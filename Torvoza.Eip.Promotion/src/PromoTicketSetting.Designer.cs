namespace Torvoza.Eip
{
    partial class PromoTicketSetting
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupTokenCoil = new System.Windows.Forms.GroupBox();
            this.chkIsOverlay = new System.Windows.Forms.CheckBox();
            this.seTokenCoilCount = new DevExpress.XtraEditors.SpinEdit();
            this.chkIsCount = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.seLowerLimit = new DevExpress.XtraEditors.SpinEdit();
            this.cmbDateType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkInputTokenCoil = new Regent.Windows.CheckBoxRegent();
            this.chkReturnTicketType = new Regent.Windows.CheckBoxRegent();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupTokenCoil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seTokenCoilCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLowerLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInputTokenCoil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnTicketType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupTokenCoil
            // 
            this.groupTokenCoil.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupTokenCoil.Controls.Add(this.chkIsOverlay);
            this.groupTokenCoil.Controls.Add(this.seTokenCoilCount);
            this.groupTokenCoil.Controls.Add(this.chkIsCount);
            this.groupTokenCoil.Controls.Add(this.label4);
            this.groupTokenCoil.Controls.Add(this.spinEdit2);
            this.groupTokenCoil.Controls.Add(this.spinEdit1);
            this.groupTokenCoil.Controls.Add(this.label3);
            this.groupTokenCoil.Controls.Add(this.seLowerLimit);
            this.groupTokenCoil.Controls.Add(this.cmbDateType);
            this.groupTokenCoil.Controls.Add(this.label2);
            this.groupTokenCoil.Controls.Add(this.label1);
            this.groupTokenCoil.Location = new System.Drawing.Point(2, 53);
            this.groupTokenCoil.Margin = new System.Windows.Forms.Padding(2);
            this.groupTokenCoil.Name = "groupTokenCoil";
            this.groupTokenCoil.Padding = new System.Windows.Forms.Padding(2);
            this.groupTokenCoil.Size = new System.Drawing.Size(658, 442);
            this.groupTokenCoil.TabIndex = 42;
            this.groupTokenCoil.TabStop = false;
            this.groupTokenCoil.Text = "代用券使用范围";
            this.groupTokenCoil.Visible = false;
            // 
            // chkIsOverlay
            // 
            this.chkIsOverlay.AutoSize = true;
            this.chkIsOverlay.Location = new System.Drawing.Point(10, 132);
            this.chkIsOverlay.Name = "chkIsOverlay";
            this.chkIsOverlay.Size = new System.Drawing.Size(72, 16);
            this.chkIsOverlay.TabIndex = 15;
            this.chkIsOverlay.Text = "是否叠加";
            this.chkIsOverlay.UseVisualStyleBackColor = true;
            // 
            // seTokenCoilCount
            // 
            this.seTokenCoilCount.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seTokenCoilCount.Enabled = false;
            this.seTokenCoilCount.EnterMoveNextControl = true;
            this.seTokenCoilCount.Location = new System.Drawing.Point(96, 94);
            this.seTokenCoilCount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.seTokenCoilCount.Name = "seTokenCoilCount";
            this.seTokenCoilCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seTokenCoilCount.Size = new System.Drawing.Size(176, 20);
            this.seTokenCoilCount.TabIndex = 14;
            this.seTokenCoilCount.ToolTip = "【抵减金额/返券张数】必须为整数！ 例如:抵减金额10元，返券张数2张，则单张代用券金额为5元。";
            this.seTokenCoilCount.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.seTokenCoilCount_EditValueChanging);
            // 
            // chkIsCount
            // 
            this.chkIsCount.AutoSize = true;
            this.chkIsCount.Location = new System.Drawing.Point(10, 97);
            this.chkIsCount.Name = "chkIsCount";
            this.chkIsCount.Size = new System.Drawing.Size(78, 16);
            this.chkIsCount.TabIndex = 13;
            this.chkIsCount.Text = "返券张数:";
            this.chkIsCount.UseVisualStyleBackColor = true;
            this.chkIsCount.CheckedChanged += new System.EventHandler(this.chkIsCount_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(406, 35);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "天后生效,有效期(天):";
            // 
            // spinEdit2
            // 
            this.spinEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit2.EnterMoveNextControl = true;
            this.spinEdit2.Location = new System.Drawing.Point(530, 32);
            this.spinEdit2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Size = new System.Drawing.Size(50, 20);
            this.spinEdit2.TabIndex = 11;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.EnterMoveNextControl = true;
            this.spinEdit1.Location = new System.Drawing.Point(363, 31);
            this.spinEdit1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Size = new System.Drawing.Size(39, 20);
            this.spinEdit1.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 35);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "券下发后";
            // 
            // seLowerLimit
            // 
            this.seLowerLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seLowerLimit.EnterMoveNextControl = true;
            this.seLowerLimit.Location = new System.Drawing.Point(96, 62);
            this.seLowerLimit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.seLowerLimit.Name = "seLowerLimit";
            this.seLowerLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seLowerLimit.Size = new System.Drawing.Size(176, 20);
            this.seLowerLimit.TabIndex = 8;
            // 
            // cmbDateType
            // 
            this.cmbDateType.Location = new System.Drawing.Point(96, 32);
            this.cmbDateType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbDateType.Name = "cmbDateType";
            this.cmbDateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDateType.Size = new System.Drawing.Size(176, 20);
            this.cmbDateType.TabIndex = 3;
            this.cmbDateType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbDateType_EditValueChanging);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 65);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "金额下限:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 36);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "日期范围:";
            // 
            // chkInputTokenCoil
            // 
            this.chkInputTokenCoil.Location = new System.Drawing.Point(145, 17);
            this.chkInputTokenCoil.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkInputTokenCoil.Name = "chkInputTokenCoil";
            this.chkInputTokenCoil.Properties.Caption = "电子券";
            this.chkInputTokenCoil.Size = new System.Drawing.Size(64, 19);
            this.chkInputTokenCoil.TabIndex = 41;
            this.chkInputTokenCoil.CheckedChanged += new System.EventHandler(this.chkInputTokenCoil_CheckedChanged);
            this.chkInputTokenCoil.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkInputTokenCoil_EditValueChanging);
            // 
            // chkReturnTicketType
            // 
            this.chkReturnTicketType.Location = new System.Drawing.Point(32, 17);
            this.chkReturnTicketType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.chkReturnTicketType.Name = "chkReturnTicketType";
            this.chkReturnTicketType.Properties.Caption = "返券方式";
            this.chkReturnTicketType.Size = new System.Drawing.Size(78, 19);
            this.chkReturnTicketType.TabIndex = 40;
            // 
            // PromoTicketSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupTokenCoil);
            this.Controls.Add(this.chkInputTokenCoil);
            this.Controls.Add(this.chkReturnTicketType);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "PromoTicketSetting";
            this.Size = new System.Drawing.Size(662, 497);
            this.groupTokenCoil.ResumeLayout(false);
            this.groupTokenCoil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seTokenCoilCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seLowerLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDateType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInputTokenCoil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnTicketType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Regent.Windows.CheckBoxRegent chkInputTokenCoil;
        private Regent.Windows.CheckBoxRegent chkReturnTicketType;
        private System.Windows.Forms.GroupBox groupTokenCoil;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SpinEdit seLowerLimit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDateType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkIsOverlay;
        private DevExpress.XtraEditors.SpinEdit seTokenCoilCount;
        private System.Windows.Forms.CheckBox chkIsCount;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
