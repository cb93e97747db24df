namespace Torvoza.Base
{
    partial class BatchModifyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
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
        private void InitializeComponent ()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dgbase = new Torvoza.Controls.DevGridControl();
            this.gvbase = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tileView1 = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dgproduce = new Torvoza.Controls.DevGridControl();
            this.gvproduce = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.dgsale = new Torvoza.Controls.DevGridControl();
            this.gvsale = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.dgother = new Torvoza.Controls.DevGridControl();
            this.gvother = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.simpleBtnSave = new DevExpress.XtraEditors.SimpleButton();
            this.simpleBtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bteSelectGoods = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgbase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvbase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgproduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvproduce)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgsale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvsale)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgother)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvother)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSelectGoods.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "货号";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.xtraTabControl1);
            this.groupBox1.Location = new System.Drawing.Point(0, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(584, 350);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(17, 21);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(550, 320);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dgbase);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(544, 291);
            this.xtraTabPage1.Text = "基本信息";
            // 
            // dgbase
            // 
            this.dgbase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgbase.Location = new System.Drawing.Point(0, 0);
            this.dgbase.MainView = this.gvbase;
            this.dgbase.Name = "dgbase";
            this.dgbase.Size = new System.Drawing.Size(544, 291);
            this.dgbase.TabIndex = 0;
            this.dgbase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvbase,
            this.tileView1});
            this.dgbase.DataSourceChanged += new System.EventHandler(this.dgbase_DataSourceChanged);
            // 
            // gvbase
            // 
            this.gvbase.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvbase.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvbase.Appearance.Row.Options.UseTextOptions = true;
            this.gvbase.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvbase.GridControl = this.dgbase;
            this.gvbase.Name = "gvbase";
            this.gvbase.OptionsView.ShowGroupPanel = false;
            this.gvbase.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvbase_RowCellStyle);
            this.gvbase.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvbase_ShowingEditor);
            this.gvbase.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvbase_CellValueChanged);
            this.gvbase.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvbase_CellValueChanging);
            // 
            // tileView1
            // 
            this.tileView1.GridControl = this.dgbase;
            this.tileView1.Name = "tileView1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dgproduce);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(544, 291);
            this.xtraTabPage2.Text = "生产信息";
            // 
            // dgproduce
            // 
            this.dgproduce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgproduce.Location = new System.Drawing.Point(0, 0);
            this.dgproduce.MainView = this.gvproduce;
            this.dgproduce.Name = "dgproduce";
            this.dgproduce.Size = new System.Drawing.Size(544, 291);
            this.dgproduce.TabIndex = 0;
            this.dgproduce.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvproduce});
            this.dgproduce.DataSourceChanged += new System.EventHandler(this.dgproduce_DataSourceChanged);
            // 
            // gvproduce
            // 
            this.gvproduce.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvproduce.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvproduce.Appearance.Row.Options.UseTextOptions = true;
            this.gvproduce.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvproduce.GridControl = this.dgproduce;
            this.gvproduce.Name = "gvproduce";
            this.gvproduce.OptionsView.ShowGroupPanel = false;
            this.gvproduce.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvproduce_RowCellStyle);
            this.gvproduce.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvproduce_ShowingEditor);
            this.gvproduce.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvproduce_CellValueChanged);
            this.gvproduce.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvproduce_CellValueChanging);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.dgsale);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(544, 291);
            this.xtraTabPage3.Text = "销售信息";
            // 
            // dgsale
            // 
            this.dgsale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgsale.Location = new System.Drawing.Point(0, 0);
            this.dgsale.MainView = this.gvsale;
            this.dgsale.Name = "dgsale";
            this.dgsale.Size = new System.Drawing.Size(544, 291);
            this.dgsale.TabIndex = 0;
            this.dgsale.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvsale});
            this.dgsale.DataSourceChanged += new System.EventHandler(this.dgsale_DataSourceChanged);
            // 
            // gvsale
            // 
            this.gvsale.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvsale.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvsale.Appearance.Row.Options.UseTextOptions = true;
            this.gvsale.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvsale.GridControl = this.dgsale;
            this.gvsale.Name = "gvsale";
            this.gvsale.OptionsView.ShowGroupPanel = false;
            this.gvsale.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvsale_ShowingEditor);
            this.gvsale.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvsale_CellValueChanged);
            this.gvsale.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvsale_CellValueChanging);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.dgother);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(544, 291);
            this.xtraTabPage4.Text = "其他";
            // 
            // dgother
            // 
            this.dgother.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgother.Location = new System.Drawing.Point(0, 0);
            this.dgother.MainView = this.gvother;
            this.dgother.Name = "dgother";
            this.dgother.Size = new System.Drawing.Size(544, 291);
            this.dgother.TabIndex = 0;
            this.dgother.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvother});
            this.dgother.DataSourceChanged += new System.EventHandler(this.dgother_DataSourceChanged);
            // 
            // gvother
            // 
            this.gvother.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gvother.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gvother.Appearance.Row.Options.UseTextOptions = true;
            this.gvother.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gvother.GridControl = this.dgother;
            this.gvother.Name = "gvother";
            this.gvother.OptionsView.ShowGroupPanel = false;
            this.gvother.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvother_ShowingEditor);
            this.gvother.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvother_CellValueChanged);
            this.gvother.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvother_CellValueChanging);
            // 
            // simpleBtnSave
            // 
            this.simpleBtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleBtnSave.Location = new System.Drawing.Point(408, 8);
            this.simpleBtnSave.Name = "simpleBtnSave";
            this.simpleBtnSave.Size = new System.Drawing.Size(75, 23);
            this.simpleBtnSave.TabIndex = 4;
            this.simpleBtnSave.Text = "保存(&Q)";
            this.simpleBtnSave.Click += new System.EventHandler(this.simpleBtnSave_Click);
            // 
            // simpleBtnCancel
            // 
            this.simpleBtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleBtnCancel.Location = new System.Drawing.Point(492, 8);
            this.simpleBtnCancel.Name = "simpleBtnCancel";
            this.simpleBtnCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleBtnCancel.TabIndex = 5;
            this.simpleBtnCancel.Text = "取消(&C)";
            this.simpleBtnCancel.Click += new System.EventHandler(this.simpleBtnCancel_Click);
            // 
            // bteSelectGoods
            // 
            this.bteSelectGoods.AllowShutOut = false;
            this.bteSelectGoods.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.bteSelectGoods.Caption = null;
            this.bteSelectGoods.FormSelect = null;
            this.bteSelectGoods.IsSingleSelect = true;
            this.bteSelectGoods.Location = new System.Drawing.Point(60, 15);
            this.bteSelectGoods.Name = "bteSelectGoods";
            this.bteSelectGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSelectGoods.Size = new System.Drawing.Size(507, 20);
            this.bteSelectGoods.TabIndex = 6;
            this.bteSelectGoods.ToolTip = "buttonEditSelect1";
            this.bteSelectGoods.ToolTipTitle = "条件";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bteSelectGoods);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(584, 44);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.simpleBtnCancel);
            this.groupBox3.Controls.Add(this.simpleBtnSave);
            this.groupBox3.Location = new System.Drawing.Point(0, 403);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(584, 38);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            // 
            // BatchModifyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 441);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Name = "BatchModifyForm";
            this.Text = "批量修改货品资料";
            this.Load += new System.EventHandler(this.BatchModifyForm_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgbase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvbase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgproduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvproduce)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgsale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvsale)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgother)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvother)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSelectGoods.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private Torvoza.Controls.DevGridControl dgbase;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private Torvoza.Controls.DevGridControl dgproduce;
        private DevExpress.XtraGrid.Views.Grid.GridView gvproduce;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private Torvoza.Controls.DevGridControl dgsale;
        private DevExpress.XtraGrid.Views.Grid.GridView gvsale;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private Torvoza.Controls.DevGridControl dgother;
        private DevExpress.XtraGrid.Views.Grid.GridView gvother;
        private DevExpress.XtraEditors.SimpleButton simpleBtnSave;
        private DevExpress.XtraEditors.SimpleButton simpleBtnCancel;
        private Torvoza.Eip.Controls.ButtonEditSelect bteSelectGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView gvbase;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;

    }
}
