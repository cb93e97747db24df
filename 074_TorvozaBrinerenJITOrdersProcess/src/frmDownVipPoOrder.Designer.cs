namespace Torvoza.Brineren.JITOrdersProcess
{
    partial class frmDownVipPoOrder
    {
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dte_PoTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.dte_PoTimeBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dte_SellTimeBegin = new DevExpress.XtraEditors.DateEdit();
            this.dte_SellTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.txtPONo = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownLoad = new DevExpress.XtraEditors.SimpleButton();
            this.selectSellerNo = new Torvoza.Controls.SelectControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dte_PoTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_PoTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_PoTimeBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_PoTimeBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SellTimeBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SellTimeBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SellTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SellTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dte_PoTimeEnd
            // 
            this.dte_PoTimeEnd.EditValue = null;
            this.dte_PoTimeEnd.Location = new System.Drawing.Point(341, 64);
            this.dte_PoTimeEnd.Name = "dte_PoTimeEnd";
            this.dte_PoTimeEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dte_PoTimeEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dte_PoTimeEnd.Properties.Appearance.Options.UseFont = true;
            this.dte_PoTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_PoTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_PoTimeEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dte_PoTimeEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_PoTimeEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dte_PoTimeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_PoTimeEnd.Properties.Mask.EditMask = "G";
            this.dte_PoTimeEnd.Size = new System.Drawing.Size(161, 20);
            this.dte_PoTimeEnd.TabIndex = 29;
            // 
            // dte_PoTimeBegin
            // 
            this.dte_PoTimeBegin.EditValue = null;
            this.dte_PoTimeBegin.Location = new System.Drawing.Point(127, 65);
            this.dte_PoTimeBegin.Name = "dte_PoTimeBegin";
            this.dte_PoTimeBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dte_PoTimeBegin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dte_PoTimeBegin.Properties.Appearance.Options.UseFont = true;
            this.dte_PoTimeBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_PoTimeBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_PoTimeBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dte_PoTimeBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_PoTimeBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dte_PoTimeBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_PoTimeBegin.Properties.Mask.EditMask = "G";
            this.dte_PoTimeBegin.Size = new System.Drawing.Size(162, 20);
            this.dte_PoTimeBegin.TabIndex = 28;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(309, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 14);
            this.labelControl1.TabIndex = 27;
            this.labelControl1.Text = "到";
            // 
            // radioType
            // 
            this.radioType.EditValue = "PO开始时间";
            this.radioType.Location = new System.Drawing.Point(20, 61);
            this.radioType.Name = "radioType";
            this.radioType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioType.Properties.Appearance.Options.UseBackColor = true;
            this.radioType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PO开始时间", "PO开始时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("销售开始时间", "销售开始时间"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("PO单号", "PO单号")});
            this.radioType.Size = new System.Drawing.Size(101, 84);
            this.radioType.TabIndex = 30;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(309, 93);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 27;
            this.labelControl2.Text = "到";
            // 
            // dte_SellTimeBegin
            // 
            this.dte_SellTimeBegin.EditValue = null;
            this.dte_SellTimeBegin.Location = new System.Drawing.Point(127, 91);
            this.dte_SellTimeBegin.Name = "dte_SellTimeBegin";
            this.dte_SellTimeBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dte_SellTimeBegin.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dte_SellTimeBegin.Properties.Appearance.Options.UseFont = true;
            this.dte_SellTimeBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_SellTimeBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_SellTimeBegin.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dte_SellTimeBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_SellTimeBegin.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dte_SellTimeBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_SellTimeBegin.Properties.Mask.EditMask = "G";
            this.dte_SellTimeBegin.Size = new System.Drawing.Size(162, 20);
            this.dte_SellTimeBegin.TabIndex = 28;
            // 
            // dte_SellTimeEnd
            // 
            this.dte_SellTimeEnd.EditValue = null;
            this.dte_SellTimeEnd.Location = new System.Drawing.Point(341, 90);
            this.dte_SellTimeEnd.Name = "dte_SellTimeEnd";
            this.dte_SellTimeEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dte_SellTimeEnd.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dte_SellTimeEnd.Properties.Appearance.Options.UseFont = true;
            this.dte_SellTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_SellTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_SellTimeEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dte_SellTimeEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_SellTimeEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dte_SellTimeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_SellTimeEnd.Properties.Mask.EditMask = "G";
            this.dte_SellTimeEnd.Size = new System.Drawing.Size(161, 20);
            this.dte_SellTimeEnd.TabIndex = 29;
            // 
            // txtPONo
            // 
            this.txtPONo.Location = new System.Drawing.Point(127, 117);
            this.txtPONo.Name = "txtPONo";
            this.txtPONo.Size = new System.Drawing.Size(162, 20);
            this.txtPONo.TabIndex = 31;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnDownLoad);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 174);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(572, 55);
            this.panelControl1.TabIndex = 32;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(435, 20);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDownLoad
            // 
            this.btnDownLoad.Location = new System.Drawing.Point(349, 20);
            this.btnDownLoad.Name = "btnDownLoad";
            this.btnDownLoad.Size = new System.Drawing.Size(75, 23);
            this.btnDownLoad.TabIndex = 0;
            this.btnDownLoad.Text = "确定(&O)";
            this.btnDownLoad.Click += new System.EventHandler(this.btnDownLoad_Click);
            // 
            // selectSellerNo
            // 
            this.selectSellerNo.CurrentRow = null;
            this.selectSellerNo.DataSource = null;
            this.selectSellerNo.Display = "";
            this.selectSellerNo.DisplayMember = "";
            this.selectSellerNo.EditValue = "";
            this.selectSellerNo.Location = new System.Drawing.Point(127, 15);
            this.selectSellerNo.Name = "selectSellerNo";
            this.selectSellerNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.selectSellerNo.Separator = "/";
            this.selectSellerNo.Size = new System.Drawing.Size(162, 20);
            this.selectSellerNo.TabIndex = 34;
            this.selectSellerNo.Value = "";
            this.selectSellerNo.ValueMember = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(32, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 14);
            this.labelControl5.TabIndex = 33;
            this.labelControl5.Text = "电商渠道";
            // 
            // frmDownVipPoOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 229);
            this.Controls.Add(this.selectSellerNo);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.txtPONo);
            this.Controls.Add(this.radioType);
            this.Controls.Add(this.dte_SellTimeEnd);
            this.Controls.Add(this.dte_SellTimeBegin);
            this.Controls.Add(this.dte_PoTimeEnd);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.dte_PoTimeBegin);
            this.Controls.Add(this.labelControl1);
            this.MaximizeBox = false;
            this.Name = "frmDownVipPoOrder";
            this.Text = "下载PO单号";
            this.Load += new System.EventHandler(this.frmDownVipPoOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dte_PoTimeEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_PoTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_PoTimeBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_PoTimeBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SellTimeBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SellTimeBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SellTimeEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SellTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPONo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selectSellerNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.DateEdit dte_PoTimeEnd;
        private DevExpress.XtraEditors.DateEdit dte_PoTimeBegin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.RadioGroup radioType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dte_SellTimeBegin;
        private DevExpress.XtraEditors.DateEdit dte_SellTimeEnd;
        private DevExpress.XtraEditors.TextEdit txtPONo;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDownLoad;
        private Torvoza.Controls.SelectControl selectSellerNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
