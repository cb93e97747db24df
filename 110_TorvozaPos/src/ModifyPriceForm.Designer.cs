namespace Torvoza.Pos
{
    partial class ModifyPriceForm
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
            this.sePrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lableGoodsNo = new DevExpress.XtraEditors.LabelControl();
            this.seBalancePrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.sePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBalancePrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sePrice
            // 
            this.sePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePrice.Location = new System.Drawing.Point(193, 73);
            this.sePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sePrice.Name = "sePrice";
            this.sePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sePrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.sePrice.Size = new System.Drawing.Size(134, 24);
            this.sePrice.TabIndex = 5;
            this.sePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sePrice_KeyDown);
            this.sePrice.EditValueChanged += new System.EventHandler(this.sePrice_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(107, 78);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 18);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "实卖价：";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(301, 140);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 35);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(194, 140);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(99, 35);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(107, 48);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 18);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "货号：";
            // 
            // lableGoodsNo
            // 
            this.lableGoodsNo.Location = new System.Drawing.Point(193, 44);
            this.lableGoodsNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lableGoodsNo.Name = "lableGoodsNo";
            this.lableGoodsNo.Size = new System.Drawing.Size(0, 18);
            this.lableGoodsNo.TabIndex = 9;
            // 
            // seBalancePrice
            // 
            this.seBalancePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seBalancePrice.Location = new System.Drawing.Point(193, 107);
            this.seBalancePrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seBalancePrice.Name = "seBalancePrice";
            this.seBalancePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.seBalancePrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.seBalancePrice.Size = new System.Drawing.Size(134, 24);
            this.seBalancePrice.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(107, 112);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 18);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "结算价：";
            // 
            // ModifyPriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 195);
            this.Controls.Add(this.seBalancePrice);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lableGoodsNo);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.sePrice);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ModifyPriceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量改价";
            this.Load += new System.EventHandler(this.ModifyPriceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBalancePrice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit sePrice;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lableGoodsNo;
        private DevExpress.XtraEditors.SpinEdit seBalancePrice;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
