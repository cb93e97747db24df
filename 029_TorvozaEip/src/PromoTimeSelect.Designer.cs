namespace Torvoza.Eip
{
    partial class PromoTimeSelect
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTag = new DevExpress.XtraEditors.LabelControl();
            this.gcTime = new DevExpress.XtraGrid.GridControl();
            this.gvTime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bteMinu = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.teBegin = new DevExpress.XtraEditors.TimeEdit();
            this.teEnd = new DevExpress.XtraEditors.TimeEdit();
            this.bteAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTag
            // 
            this.lblTag.Location = new System.Drawing.Point(36, 15);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(40, 14);
            this.lblTag.TabIndex = 1;
            this.lblTag.Text = "时间段:";
            // 
            // gcTime
            // 
            this.gcTime.Location = new System.Drawing.Point(10, 43);
            this.gcTime.MainView = this.gvTime;
            this.gcTime.Name = "gcTime";
            this.gcTime.Size = new System.Drawing.Size(340, 261);
            this.gcTime.TabIndex = 4;
            this.gcTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTime});
            this.gcTime.DoubleClick += new System.EventHandler(this.gcCustomer_DoubleClick);
            // 
            // gvTime
            // 
            this.gvTime.GridControl = this.gcTime;
            this.gvTime.Name = "gvTime";
            this.gvTime.OptionsView.ShowGroupPanel = false;
            this.gvTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvCustomer_KeyDown);
            // 
            // bteMinu
            // 
            this.bteMinu.Location = new System.Drawing.Point(310, 10);
            this.bteMinu.Name = "bteMinu";
            this.bteMinu.Size = new System.Drawing.Size(40, 24);
            this.bteMinu.TabIndex = 3;
            this.bteMinu.Text = "-";
            this.bteMinu.Click += new System.EventHandler(this.bteMinu_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(216, 310);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(64, 24);
            this.simpleButton1.TabIndex = 5;
            this.simpleButton1.Text = "确定(&O)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(286, 310);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(64, 24);
            this.simpleButton2.TabIndex = 6;
            this.simpleButton2.Text = "取消(&C)";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // teBegin
            // 
            this.teBegin.EditValue = new System.DateTime(2011, 6, 10, 0, 0, 0, 0);
            this.teBegin.Location = new System.Drawing.Point(82, 12);
            this.teBegin.Name = "teBegin";
            this.teBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.teBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teBegin.Properties.Mask.EditMask = "t";
            this.teBegin.Size = new System.Drawing.Size(80, 20);
            this.teBegin.TabIndex = 0;
            // 
            // teEnd
            // 
            this.teEnd.EditValue = new System.DateTime(2011, 6, 10, 0, 0, 0, 0);
            this.teEnd.Location = new System.Drawing.Point(168, 12);
            this.teEnd.Name = "teEnd";
            this.teEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teEnd.Properties.Mask.EditMask = "t";
            this.teEnd.Size = new System.Drawing.Size(80, 20);
            this.teEnd.TabIndex = 1;
            // 
            // bteAdd
            // 
            this.bteAdd.Location = new System.Drawing.Point(264, 10);
            this.bteAdd.Name = "bteAdd";
            this.bteAdd.Size = new System.Drawing.Size(40, 24);
            this.bteAdd.TabIndex = 2;
            this.bteAdd.Text = "+";
            this.bteAdd.Click += new System.EventHandler(this.bteAdd_Click);
            // 
            // PromoTimeSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 343);
            this.Controls.Add(this.teEnd);
            this.Controls.Add(this.teBegin);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.bteAdd);
            this.Controls.Add(this.bteMinu);
            this.Controls.Add(this.gcTime);
            this.Controls.Add(this.lblTag);
            this.MaximizeBox = false;
            this.Name = "PromoTimeSelect";
            this.Text = "促销时间选择";
            this.Load += new System.EventHandler(this.PromoTimeSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblTag;
        private DevExpress.XtraGrid.GridControl gcTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTime;
        private DevExpress.XtraEditors.SimpleButton bteMinu;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TimeEdit teBegin;
        private DevExpress.XtraEditors.TimeEdit teEnd;
        private DevExpress.XtraEditors.SimpleButton bteAdd;
    }
}
