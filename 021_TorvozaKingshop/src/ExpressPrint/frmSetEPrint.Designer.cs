namespace Torvoza.Kingshop.ExpressPrint
{
    partial class frmSetEPrint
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSure = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lupLogistics = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.lueEExpressType = new DevExpress.XtraEditors.LookUpEdit();
            this.JDWJIsSF = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.sltProductCode = new Torvoza.Controls.SelectControl();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.lupLogistics.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEExpressType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JDWJIsSF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltProductCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(30, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "请选择快递公司";
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(98, 110);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 26);
            this.btnSure.TabIndex = 26;
            this.btnSure.Text = "确定";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(186, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lupLogistics
            // 
            this.lupLogistics.EnterMoveNextControl = true;
            this.lupLogistics.Location = new System.Drawing.Point(120, 18);
            this.lupLogistics.Name = "lupLogistics";
            this.lupLogistics.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupLogistics.Properties.NullText = "";
            this.lupLogistics.Properties.ShowHeader = false;
            this.lupLogistics.Size = new System.Drawing.Size(141, 20);
            this.lupLogistics.TabIndex = 28;
            this.lupLogistics.EditValueChanged += new System.EventHandler(this.lupLogistics_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 14);
            this.label1.TabIndex = 31;
            this.label1.Text = "电子面单类型";
            // 
            // lueEExpressType
            // 
            this.lueEExpressType.Location = new System.Drawing.Point(120, 51);
            this.lueEExpressType.Name = "lueEExpressType";
            this.lueEExpressType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueEExpressType.Size = new System.Drawing.Size(141, 20);
            this.lueEExpressType.TabIndex = 32;
            this.lueEExpressType.EditValueChanged += new System.EventHandler(this.lueEExpressType_EditValueChanged);
            // 
            // JDWJIsSF
            // 
            this.JDWJIsSF.Location = new System.Drawing.Point(30, 142);
            this.JDWJIsSF.Name = "JDWJIsSF";
            this.JDWJIsSF.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "非顺丰"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "顺丰")});
            this.JDWJIsSF.Size = new System.Drawing.Size(139, 30);
            this.JDWJIsSF.TabIndex = 33;
            this.JDWJIsSF.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(13, 110);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 26);
            this.simpleButton1.TabIndex = 34;
            this.simpleButton1.Text = "预览";
            this.simpleButton1.Visible = false;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // sltProductCode
            // 
            this.sltProductCode.CurrentRow = null;
            this.sltProductCode.DataSource = null;
            this.sltProductCode.Display = "";
            this.sltProductCode.DisplayMember = "";
            this.sltProductCode.EditValue = "";
            this.sltProductCode.EnterMoveNextControl = true;
            this.sltProductCode.Location = new System.Drawing.Point(120, 83);
            this.sltProductCode.Name = "sltProductCode";
            this.sltProductCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, "", null, null, false)});
            this.sltProductCode.Separator = "/";
            this.sltProductCode.Size = new System.Drawing.Size(141, 20);
            this.sltProductCode.TabIndex = 36;
            this.sltProductCode.Value = "";
            this.sltProductCode.ValueMember = "";
            this.sltProductCode.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(59, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 35;
            this.label2.Text = "快递类型";
            this.label2.Visible = false;
            // 
            // frmSetEPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.Controls.Add(this.sltProductCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.JDWJIsSF);
            this.Controls.Add(this.lueEExpressType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lupLogistics);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSetEPrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择快递公司";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSetEPrint_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lupLogistics.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueEExpressType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JDWJIsSF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sltProductCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSure;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LookUpEdit lupLogistics;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit lueEExpressType;
        private DevExpress.XtraEditors.RadioGroup JDWJIsSF;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private Torvoza.Controls.SelectControl sltProductCode;
        private System.Windows.Forms.Label label2;
    }
}
