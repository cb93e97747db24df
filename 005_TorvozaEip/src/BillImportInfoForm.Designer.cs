namespace Torvoza.Eip
{
    partial class BillImportInfoForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dgGoodsList = new DevExpress.XtraGrid.GridControl();
            this.gvGoodsList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsList)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Location = new System.Drawing.Point(477, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 28);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "关闭(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dgGoodsList
            // 
            this.dgGoodsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dgGoodsList.EmbeddedNavigator
            // 
            this.dgGoodsList.EmbeddedNavigator.Name = "";
            this.dgGoodsList.Location = new System.Drawing.Point(-1, 0);
            this.dgGoodsList.MainView = this.gvGoodsList;
            this.dgGoodsList.Name = "dgGoodsList";
            this.dgGoodsList.Size = new System.Drawing.Size(559, 276);
            this.dgGoodsList.TabIndex = 53;
            this.dgGoodsList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGoodsList});
            // 
            // gvGoodsList
            // 
            this.gvGoodsList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Red;
            this.gvGoodsList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvGoodsList.GridControl = this.dgGoodsList;
            this.gvGoodsList.Name = "gvGoodsList";
            this.gvGoodsList.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvGoodsList.OptionsView.ColumnAutoWidth = false;
            this.gvGoodsList.OptionsView.ShowFooter = true;
            this.gvGoodsList.OptionsView.ShowGroupPanel = false;
            this.gvGoodsList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGoodsList_FocusedRowChanged);
            // 
            // FormBillImportInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(554, 317);
            this.Controls.Add(this.dgGoodsList);
            this.Controls.Add(this.btnCancel);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormBillImportInfo";
            this.Text = "导入错误信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PosPromoSelectGoods_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgGoodsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGoodsList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
