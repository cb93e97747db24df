namespace Dorvitec.FgsForms
{
    partial class FormAdjustPriceCopy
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
            this.cboSource = new Regent.Windows.ComboBoxEditRegent();
            this.labelDorvitec1 = new Regent.Windows.LabelRegent();
            this.lblCustomer = new Regent.Windows.LabelRegent();
            this.btnCoy = new Regent.Windows.ButtonRegent();
            this.btnCancel = new Regent.Windows.ButtonRegent();
            this.bteCustomer = new global::Torvoza.Eip.Controls.ButtonEditSelect();
            ((System.ComponentModel.ISupportInitialize)(this.cboSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cboSource
            // 
            this.cboSource.dictExists = false;
            this.cboSource.dictSel = true;
            this.cboSource.dictType = Regent.Generic.WsRegentGeneric.DictType.UnKnown;
            this.cboSource.IsInited = false;
            this.cboSource.Location = new System.Drawing.Point(131, 12);
            this.cboSource.Name = "cboSource";
            this.cboSource.OnlyInitOneTime = true;
            this.cboSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSource.Size = new System.Drawing.Size(203, 20);
            this.cboSource.TabIndex = 0;
            // 
            // labelDorvitec1
            // 
            this.labelDorvitec1.AutoSize = true;
            this.labelDorvitec1.BackColor = System.Drawing.Color.Transparent;
            this.labelDorvitec1.Location = new System.Drawing.Point(72, 15);
            this.labelDorvitec1.Name = "labelDorvitec1";
            this.labelDorvitec1.Size = new System.Drawing.Size(53, 14);
            this.labelDorvitec1.TabIndex = 1;
            this.labelDorvitec1.Text = "渠道(源)";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.BackColor = System.Drawing.Color.Transparent;
            this.lblCustomer.Location = new System.Drawing.Point(60, 42);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(65, 14);
            this.lblCustomer.TabIndex = 3;
            this.lblCustomer.Text = "渠道(目标)";
            // 
            // btnCoy
            // 
            this.btnCoy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCoy.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCoy.Appearance.Options.UseForeColor = true;
            this.btnCoy.ButtonName = "";
            this.btnCoy.Location = new System.Drawing.Point(259, 102);
            this.btnCoy.Name = "btnCoy";
            this.btnCoy.Size = new System.Drawing.Size(75, 23);
            this.btnCoy.TabIndex = 4;
            this.btnCoy.Text = "复制(&C)";
            this.btnCoy.Click += new System.EventHandler(this.btnCoy_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(340, 102);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&X)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bteCustomer
            // 
            this.bteCustomer.AllowShutOut = false;
            this.bteCustomer.Caption = null;
            this.bteCustomer.EditValue = "";
            this.bteCustomer.FormSelect = null;
            this.bteCustomer.IsSingleSelect = true;
            this.bteCustomer.Location = new System.Drawing.Point(131, 39);
            this.bteCustomer.Name = "bteCustomer";
            this.bteCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteCustomer.Properties.ReadOnly = true;
            this.bteCustomer.Size = new System.Drawing.Size(203, 20);
            this.bteCustomer.TabIndex = 6;
            this.bteCustomer.ToolTipTitle = "条件";
            // 
            // FormAdjustPriceCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(439, 133);
            this.Controls.Add(this.bteCustomer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCoy);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.labelDorvitec1);
            this.Controls.Add(this.cboSource);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormAdjustPriceCopy";
            this.Text = "渠道价格复制";
            this.Load += new System.EventHandler(this.FormAdjustPriceCopy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Regent.Windows.ComboBoxEditRegent cboSource;
        private Regent.Windows.LabelRegent labelDorvitec1;
        private Regent.Windows.LabelRegent lblCustomer;
        private Regent.Windows.ButtonRegent btnCoy;
        private Regent.Windows.ButtonRegent btnCancel;
        private global::Torvoza.Eip.Controls.ButtonEditSelect bteCustomer;


    }
}
