namespace Torvoza.Kingshop.RetailOrder
{
    partial class frmUpdateAddress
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelRegent1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmbReceiverState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbReceiverDistrict = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbReceiverCity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtReceiverPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverMobile = new DevExpress.XtraEditors.TextEdit();
            this.txtReceiverZip = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelControl39 = new System.Windows.Forms.Label();
            this.txtReceiverName = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanelRegent3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtReceiverAddress = new DevExpress.XtraEditors.TextEdit();
            this.btnParse = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelRegent2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblReceiverStreet = new System.Windows.Forms.Label();
            this.cmbReceiverStreet = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCopyReceiverInfo = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).BeginInit();
            this.tableLayoutPanelRegent3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).BeginInit();
            this.tableLayoutPanelRegent2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverStreet.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelRegent1
            // 
            this.tableLayoutPanelRegent1.ColumnCount = 8;
            this.tableLayoutPanelRegent1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanelRegent1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelRegent1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanelRegent1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelRegent1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanelRegent1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelRegent1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanelRegent1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelRegent1.Controls.Add(this.btnCopyReceiverInfo, 0, 3);
            this.tableLayoutPanelRegent1.Controls.Add(this.cmbReceiverState, 1, 1);
            this.tableLayoutPanelRegent1.Controls.Add(this.cmbReceiverDistrict, 5, 1);
            this.tableLayoutPanelRegent1.Controls.Add(this.cmbReceiverCity, 3, 1);
            this.tableLayoutPanelRegent1.Controls.Add(this.txtReceiverPhone, 3, 0);
            this.tableLayoutPanelRegent1.Controls.Add(this.txtReceiverMobile, 5, 0);
            this.tableLayoutPanelRegent1.Controls.Add(this.txtReceiverZip, 7, 0);
            this.tableLayoutPanelRegent1.Controls.Add(this.label7, 6, 0);
            this.tableLayoutPanelRegent1.Controls.Add(this.label6, 4, 1);
            this.tableLayoutPanelRegent1.Controls.Add(this.label5, 2, 1);
            this.tableLayoutPanelRegent1.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanelRegent1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanelRegent1.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanelRegent1.Controls.Add(this.label1, 4, 0);
            this.tableLayoutPanelRegent1.Controls.Add(this.labelControl39, 0, 0);
            this.tableLayoutPanelRegent1.Controls.Add(this.txtReceiverName, 1, 0);
            this.tableLayoutPanelRegent1.Controls.Add(this.tableLayoutPanelRegent3, 1, 2);
            this.tableLayoutPanelRegent1.Controls.Add(this.tableLayoutPanelRegent2, 6, 3);
            this.tableLayoutPanelRegent1.Controls.Add(this.lblReceiverStreet, 6, 1);
            this.tableLayoutPanelRegent1.Controls.Add(this.cmbReceiverStreet, 7, 1);
            this.tableLayoutPanelRegent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRegent1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRegent1.Name = "tableLayoutPanelRegent1";
            this.tableLayoutPanelRegent1.RowCount = 4;
            this.tableLayoutPanelRegent1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRegent1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRegent1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRegent1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelRegent1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRegent1.Size = new System.Drawing.Size(799, 128);
            this.tableLayoutPanelRegent1.TabIndex = 0;
            // 
            // cmbReceiverState
            // 
            this.cmbReceiverState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReceiverState.EnterMoveNextControl = true;
            this.cmbReceiverState.Location = new System.Drawing.Point(68, 29);
            this.cmbReceiverState.Name = "cmbReceiverState";
            this.cmbReceiverState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReceiverState.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbReceiverState.Size = new System.Drawing.Size(128, 20);
            this.cmbReceiverState.TabIndex = 44;
            this.cmbReceiverState.EditValueChanged += new System.EventHandler(this.cmbReceiverState_EditValueChanged);
            // 
            // cmbReceiverDistrict
            // 
            this.cmbReceiverDistrict.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReceiverDistrict.EnterMoveNextControl = true;
            this.cmbReceiverDistrict.Location = new System.Drawing.Point(466, 29);
            this.cmbReceiverDistrict.Name = "cmbReceiverDistrict";
            this.cmbReceiverDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReceiverDistrict.Size = new System.Drawing.Size(128, 20);
            this.cmbReceiverDistrict.TabIndex = 43;
            this.cmbReceiverDistrict.EditValueChanged += new System.EventHandler(this.cmbReceiverDistrict_EditValueChanged);
            // 
            // cmbReceiverCity
            // 
            this.cmbReceiverCity.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReceiverCity.EnterMoveNextControl = true;
            this.cmbReceiverCity.Location = new System.Drawing.Point(267, 29);
            this.cmbReceiverCity.Name = "cmbReceiverCity";
            this.cmbReceiverCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReceiverCity.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbReceiverCity.Size = new System.Drawing.Size(128, 20);
            this.cmbReceiverCity.TabIndex = 42;
            this.cmbReceiverCity.EditValueChanged += new System.EventHandler(this.cmbReceiverCity_EditValueChanged);
            // 
            // txtReceiverPhone
            // 
            this.txtReceiverPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverPhone.Location = new System.Drawing.Point(267, 3);
            this.txtReceiverPhone.Name = "txtReceiverPhone";
            this.txtReceiverPhone.Size = new System.Drawing.Size(128, 20);
            this.txtReceiverPhone.TabIndex = 41;
            // 
            // txtReceiverMobile
            // 
            this.txtReceiverMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverMobile.Location = new System.Drawing.Point(466, 3);
            this.txtReceiverMobile.Name = "txtReceiverMobile";
            this.txtReceiverMobile.Size = new System.Drawing.Size(128, 20);
            this.txtReceiverMobile.TabIndex = 40;
            // 
            // txtReceiverZip
            // 
            this.txtReceiverZip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverZip.Location = new System.Drawing.Point(665, 3);
            this.txtReceiverZip.Name = "txtReceiverZip";
            this.txtReceiverZip.Size = new System.Drawing.Size(131, 20);
            this.txtReceiverZip.TabIndex = 39;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(600, 0);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(2);
            this.label7.Size = new System.Drawing.Size(59, 26);
            this.label7.TabIndex = 37;
            this.label7.Text = "邮编";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(401, 26);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(2);
            this.label6.Size = new System.Drawing.Size(59, 26);
            this.label6.TabIndex = 36;
            this.label6.Text = "区";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(202, 26);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(2);
            this.label5.Size = new System.Drawing.Size(59, 26);
            this.label5.TabIndex = 35;
            this.label5.Text = "市";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(3, 26);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(2);
            this.label4.Size = new System.Drawing.Size(59, 26);
            this.label4.TabIndex = 34;
            this.label4.Text = "省";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(3, 52);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(2);
            this.label3.Size = new System.Drawing.Size(59, 28);
            this.label3.TabIndex = 33;
            this.label3.Text = "详细地址";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(202, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2);
            this.label2.Size = new System.Drawing.Size(59, 26);
            this.label2.TabIndex = 32;
            this.label2.Text = "电话";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(401, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.Size = new System.Drawing.Size(59, 26);
            this.label1.TabIndex = 31;
            this.label1.Text = "手机";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl39
            // 
            this.labelControl39.AutoSize = true;
            this.labelControl39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl39.Location = new System.Drawing.Point(3, 0);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Padding = new System.Windows.Forms.Padding(2);
            this.labelControl39.Size = new System.Drawing.Size(59, 26);
            this.labelControl39.TabIndex = 27;
            this.labelControl39.Text = "收货人";
            this.labelControl39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverName.Location = new System.Drawing.Point(68, 3);
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.Size = new System.Drawing.Size(128, 20);
            this.txtReceiverName.TabIndex = 29;
            // 
            // tableLayoutPanelRegent3
            // 
            this.tableLayoutPanelRegent3.ColumnCount = 3;
            this.tableLayoutPanelRegent1.SetColumnSpan(this.tableLayoutPanelRegent3, 7);
            this.tableLayoutPanelRegent3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRegent3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelRegent3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanelRegent3.Controls.Add(this.txtReceiverAddress, 0, 0);
            this.tableLayoutPanelRegent3.Controls.Add(this.btnParse, 2, 0);
            this.tableLayoutPanelRegent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRegent3.Location = new System.Drawing.Point(65, 52);
            this.tableLayoutPanelRegent3.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tableLayoutPanelRegent3.Name = "tableLayoutPanelRegent3";
            this.tableLayoutPanelRegent3.RowCount = 1;
            this.tableLayoutPanelRegent3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRegent3.Size = new System.Drawing.Size(731, 28);
            this.tableLayoutPanelRegent3.TabIndex = 47;
            // 
            // txtReceiverAddress
            // 
            this.txtReceiverAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverAddress.Location = new System.Drawing.Point(3, 3);
            this.txtReceiverAddress.Name = "txtReceiverAddress";
            this.txtReceiverAddress.Size = new System.Drawing.Size(655, 20);
            this.txtReceiverAddress.TabIndex = 39;
            // 
            // btnParse
            // 
            this.btnParse.Location = new System.Drawing.Point(666, 0);
            this.btnParse.Margin = new System.Windows.Forms.Padding(0);
            this.btnParse.Name = "btnParse";
            this.btnParse.Size = new System.Drawing.Size(65, 28);
            this.btnParse.TabIndex = 46;
            this.btnParse.Text = "识别";
            this.btnParse.Click += new System.EventHandler(this.btnParse_Click);
            // 
            // tableLayoutPanelRegent2
            // 
            this.tableLayoutPanelRegent2.ColumnCount = 3;
            this.tableLayoutPanelRegent1.SetColumnSpan(this.tableLayoutPanelRegent2, 2);
            this.tableLayoutPanelRegent2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRegent2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanelRegent2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelRegent2.Controls.Add(this.btnSave, 0, 0);
            this.tableLayoutPanelRegent2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanelRegent2.Dock = System.Windows.Forms.DockStyle.Right;
            this.tableLayoutPanelRegent2.Location = new System.Drawing.Point(659, 92);
            this.tableLayoutPanelRegent2.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.tableLayoutPanelRegent2.Name = "tableLayoutPanelRegent2";
            this.tableLayoutPanelRegent2.RowCount = 1;
            this.tableLayoutPanelRegent2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRegent2.Size = new System.Drawing.Size(137, 38);
            this.tableLayoutPanelRegent2.TabIndex = 30;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(0, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(66, 28);
            this.btnSave.TabIndex = 47;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(71, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(66, 28);
            this.btnCancel.TabIndex = 47;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblReceiverStreet
            // 
            this.lblReceiverStreet.AutoSize = true;
            this.lblReceiverStreet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiverStreet.Location = new System.Drawing.Point(600, 26);
            this.lblReceiverStreet.Name = "lblReceiverStreet";
            this.lblReceiverStreet.Padding = new System.Windows.Forms.Padding(2);
            this.lblReceiverStreet.Size = new System.Drawing.Size(59, 26);
            this.lblReceiverStreet.TabIndex = 48;
            this.lblReceiverStreet.Text = "镇/街道";
            this.lblReceiverStreet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbReceiverStreet
            // 
            this.cmbReceiverStreet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbReceiverStreet.EnterMoveNextControl = true;
            this.cmbReceiverStreet.Location = new System.Drawing.Point(665, 29);
            this.cmbReceiverStreet.Name = "cmbReceiverStreet";
            this.cmbReceiverStreet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReceiverStreet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbReceiverStreet.Size = new System.Drawing.Size(131, 20);
            this.cmbReceiverStreet.TabIndex = 49;
            // 
            // btnCopyReceiverInfo
            // 
            this.tableLayoutPanelRegent1.SetColumnSpan(this.btnCopyReceiverInfo, 2);
            this.btnCopyReceiverInfo.Location = new System.Drawing.Point(3, 92);
            this.btnCopyReceiverInfo.Margin = new System.Windows.Forms.Padding(3, 12, 3, 3);
            this.btnCopyReceiverInfo.Name = "btnCopyReceiverInfo";
            this.btnCopyReceiverInfo.Size = new System.Drawing.Size(66, 28);
            this.btnCopyReceiverInfo.TabIndex = 50;
            this.btnCopyReceiverInfo.Text = "复制";
            this.btnCopyReceiverInfo.ToolTip = "一键复制收件人信息";
            this.btnCopyReceiverInfo.Click += new System.EventHandler(this.btnCopyReceiverInfo_Click);
            // 
            // frmUpdateAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 128);
            this.Controls.Add(this.tableLayoutPanelRegent1);
            this.Name = "frmUpdateAddress";
            this.Text = "地址修改";
            this.tableLayoutPanelRegent1.ResumeLayout(false);
            this.tableLayoutPanelRegent1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverName.Properties)).EndInit();
            this.tableLayoutPanelRegent3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiverAddress.Properties)).EndInit();
            this.tableLayoutPanelRegent2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiverStreet.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRegent1;
        private System.Windows.Forms.Label labelControl39;
        private DevExpress.XtraEditors.TextEdit txtReceiverName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRegent2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtReceiverPhone;
        private DevExpress.XtraEditors.TextEdit txtReceiverMobile;
        private DevExpress.XtraEditors.TextEdit txtReceiverZip;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverState;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverDistrict;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverCity;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRegent3;
        private DevExpress.XtraEditors.TextEdit txtReceiverAddress;
        private DevExpress.XtraEditors.SimpleButton btnParse;
        private System.Windows.Forms.Label lblReceiverStreet;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiverStreet;
        private DevExpress.XtraEditors.SimpleButton btnCopyReceiverInfo;
    }
}
