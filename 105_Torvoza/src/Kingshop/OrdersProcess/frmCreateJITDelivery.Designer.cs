namespace Torvoza.Kingshop.OrdersProcess
{
    partial class frmCreateJITDelivery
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
            this.txt_PONo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_PickNo = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_RetailOrderID = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_SendWareHouse = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dte_SendDate = new DevExpress.XtraEditors.DateEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dte_ArrivalDate = new DevExpress.XtraEditors.DateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_expressNo = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.dte_SendTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dte_ArrivalTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_SendModel = new DevExpress.XtraEditors.LookUpEdit();
            this.cmb_logistName = new DevExpress.XtraEditors.LookUpEdit();
            this.chk_Air_Embargo = new DevExpress.XtraEditors.CheckEdit();
            this.txt_PickType = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PONo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PickNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RetailOrderID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendWareHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SendDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SendDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ArrivalDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ArrivalDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SendTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ArrivalTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SendModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_logistName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Air_Embargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PickType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_PONo
            // 
            this.txt_PONo.Location = new System.Drawing.Point(92, 15);
            this.txt_PONo.Name = "txt_PONo";
            this.txt_PONo.Properties.ReadOnly = true;
            this.txt_PONo.Size = new System.Drawing.Size(159, 20);
            this.txt_PONo.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 14);
            this.label1.TabIndex = 33;
            this.label1.Text = "PO单编号";
            // 
            // txt_PickNo
            // 
            this.txt_PickNo.Location = new System.Drawing.Point(336, 15);
            this.txt_PickNo.Name = "txt_PickNo";
            this.txt_PickNo.Properties.ReadOnly = true;
            this.txt_PickNo.Size = new System.Drawing.Size(159, 20);
            this.txt_PickNo.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(271, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 33;
            this.label2.Text = "拣货单号";
            // 
            // txt_RetailOrderID
            // 
            this.txt_RetailOrderID.Location = new System.Drawing.Point(587, 15);
            this.txt_RetailOrderID.Name = "txt_RetailOrderID";
            this.txt_RetailOrderID.Properties.ReadOnly = true;
            this.txt_RetailOrderID.Size = new System.Drawing.Size(159, 20);
            this.txt_RetailOrderID.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(514, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 14);
            this.label3.TabIndex = 33;
            this.label3.Text = "零售订单号";
            // 
            // txt_SendWareHouse
            // 
            this.txt_SendWareHouse.Location = new System.Drawing.Point(92, 56);
            this.txt_SendWareHouse.Name = "txt_SendWareHouse";
            this.txt_SendWareHouse.Properties.ReadOnly = true;
            this.txt_SendWareHouse.Size = new System.Drawing.Size(159, 20);
            this.txt_SendWareHouse.TabIndex = 32;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 33;
            this.label4.Text = "送货仓库";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(271, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 14);
            this.label5.TabIndex = 33;
            this.label5.Text = "配送模式";
            // 
            // dte_SendDate
            // 
            this.dte_SendDate.EditValue = null;
            this.dte_SendDate.Location = new System.Drawing.Point(92, 97);
            this.dte_SendDate.Name = "dte_SendDate";
            this.dte_SendDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dte_SendDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dte_SendDate.Properties.Appearance.Options.UseFont = true;
            this.dte_SendDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_SendDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_SendDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dte_SendDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_SendDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dte_SendDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_SendDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dte_SendDate.Properties.ShowToday = false;
            this.dte_SendDate.Size = new System.Drawing.Size(159, 20);
            this.dte_SendDate.TabIndex = 36;
            this.dte_SendDate.EditValueChanged += new System.EventHandler(this.dte_SendDate_DateTimeChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 14);
            this.label6.TabIndex = 33;
            this.label6.Text = "送货批次";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(380, 99);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 14);
            this.label7.TabIndex = 33;
            this.label7.Text = "要求到货时间";
            // 
            // dte_ArrivalDate
            // 
            this.dte_ArrivalDate.EditValue = null;
            this.dte_ArrivalDate.Location = new System.Drawing.Point(465, 97);
            this.dte_ArrivalDate.Name = "dte_ArrivalDate";
            this.dte_ArrivalDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dte_ArrivalDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dte_ArrivalDate.Properties.Appearance.Options.UseFont = true;
            this.dte_ArrivalDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_ArrivalDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dte_ArrivalDate.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dte_ArrivalDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_ArrivalDate.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dte_ArrivalDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dte_ArrivalDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dte_ArrivalDate.Properties.ShowToday = false;
            this.dte_ArrivalDate.Size = new System.Drawing.Size(159, 20);
            this.dte_ArrivalDate.TabIndex = 36;
            this.dte_ArrivalDate.EditValueChanged += new System.EventHandler(this.dte_ArrivalDate_DateTimeChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 14);
            this.label8.TabIndex = 33;
            this.label8.Text = "承运公司名称";
            // 
            // txt_expressNo
            // 
            this.txt_expressNo.Location = new System.Drawing.Point(336, 138);
            this.txt_expressNo.Name = "txt_expressNo";
            this.txt_expressNo.Size = new System.Drawing.Size(159, 20);
            this.txt_expressNo.TabIndex = 32;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(271, 141);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 14);
            this.label9.TabIndex = 33;
            this.label9.Text = "运单号";
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(336, 186);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 38;
            this.btnCreate.Text = "创建(&C)";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // dte_SendTime
            // 
            this.dte_SendTime.Location = new System.Drawing.Point(257, 97);
            this.dte_SendTime.Name = "dte_SendTime";
            this.dte_SendTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_SendTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dte_SendTime.Size = new System.Drawing.Size(92, 20);
            this.dte_SendTime.TabIndex = 39;
            this.dte_SendTime.SelectedIndexChanged += new System.EventHandler(this.dte_SendTime_SelectedIndexChanged);
            // 
            // dte_ArrivalTime
            // 
            this.dte_ArrivalTime.Location = new System.Drawing.Point(630, 97);
            this.dte_ArrivalTime.Name = "dte_ArrivalTime";
            this.dte_ArrivalTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dte_ArrivalTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dte_ArrivalTime.Size = new System.Drawing.Size(92, 20);
            this.dte_ArrivalTime.TabIndex = 40;
            // 
            // cbe_SendModel
            // 
            this.cbe_SendModel.Location = new System.Drawing.Point(336, 56);
            this.cbe_SendModel.Name = "cbe_SendModel";
            this.cbe_SendModel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_SendModel.Size = new System.Drawing.Size(159, 20);
            this.cbe_SendModel.TabIndex = 41;
            this.cbe_SendModel.EditValueChanged += new System.EventHandler(this.cbe_SendModel_SelectedIndexChanged);
            // 
            // cmb_logistName
            // 
            this.cmb_logistName.Location = new System.Drawing.Point(92, 138);
            this.cmb_logistName.Name = "cmb_logistName";
            this.cmb_logistName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_logistName.Size = new System.Drawing.Size(159, 20);
            this.cmb_logistName.TabIndex = 42;
            // 
            // chk_Air_Embargo
            // 
            this.chk_Air_Embargo.Location = new System.Drawing.Point(517, 139);
            this.chk_Air_Embargo.Name = "chk_Air_Embargo";
            this.chk_Air_Embargo.Properties.Caption = "是否航空禁运";
            this.chk_Air_Embargo.Size = new System.Drawing.Size(94, 19);
            this.chk_Air_Embargo.TabIndex = 44;
            // 
            // txt_PickType
            // 
            this.txt_PickType.Location = new System.Drawing.Point(587, 53);
            this.txt_PickType.Name = "txt_PickType";
            this.txt_PickType.Properties.ReadOnly = true;
            this.txt_PickType.Size = new System.Drawing.Size(159, 20);
            this.txt_PickType.TabIndex = 32;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(514, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 14);
            this.label10.TabIndex = 33;
            this.label10.Text = "拣货单类型";
            // 
            // frmCreateJITDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 221);
            this.Controls.Add(this.chk_Air_Embargo);
            this.Controls.Add(this.cmb_logistName);
            this.Controls.Add(this.cbe_SendModel);
            this.Controls.Add(this.dte_ArrivalTime);
            this.Controls.Add(this.dte_SendTime);
            this.Controls.Add(this.btnCreate);
            this.Controls.Add(this.dte_ArrivalDate);
            this.Controls.Add(this.dte_SendDate);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_RetailOrderID);
            this.Controls.Add(this.txt_PickNo);
            this.Controls.Add(this.txt_expressNo);
            this.Controls.Add(this.txt_SendWareHouse);
            this.Controls.Add(this.txt_PickType);
            this.Controls.Add(this.txt_PONo);
            this.MaximizeBox = false;
            this.Name = "frmCreateJITDelivery";
            this.Text = "生成入库单";
            this.Load += new System.EventHandler(this.frmCreateJITDelivery_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_PONo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PickNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_RetailOrderID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_SendWareHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SendDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SendDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ArrivalDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ArrivalDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_expressNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_SendTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte_ArrivalTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_SendModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_logistName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Air_Embargo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PickType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txt_PONo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_PickNo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_RetailOrderID;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_SendWareHouse;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.DateEdit dte_SendDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.DateEdit dte_ArrivalDate;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txt_expressNo;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraEditors.ComboBoxEdit dte_SendTime;
        private DevExpress.XtraEditors.ComboBoxEdit dte_ArrivalTime;
        private DevExpress.XtraEditors.LookUpEdit cbe_SendModel;
        private DevExpress.XtraEditors.LookUpEdit cmb_logistName;
        private DevExpress.XtraEditors.CheckEdit chk_Air_Embargo;
        private DevExpress.XtraEditors.TextEdit txt_PickType;
        private System.Windows.Forms.Label label10;
    }
}
