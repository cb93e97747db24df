namespace Torvoza.Eip
{
    partial class FormIntegralExchangeDZZKJ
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIntegralExchangeDZZKJ));
            this.tabControlRegent1 = new Regent.Windows.TabControlRegent();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.promoCustomerCondition1 = new PromoCustomerCondition();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.promoGoodsCondition1 = new Regent.Promo.PromoGoodsCondition();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.dgPromo = new DevExpress.XtraGrid.GridControl();
            this.gvPromo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.promoMainInfo1 = new PromoMainInfo();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.promoFilter1 = new PromoFilter();
            this.pageBar1 = new Torvoza.Controls.PageBar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).BeginInit();
            this.tabControlRegent1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pageBar1);
            this.panelControl1.Controls.Add(this.promoFilter1);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Location = new System.Drawing.Point(0, 232);
            this.panelControl1.Size = new System.Drawing.Size(675, 139);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tabControlRegent1);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Size = new System.Drawing.Size(675, 371);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Size = new System.Drawing.Size(681, 400);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(675, 371);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // tabControlRegent1
            // 
            this.tabControlRegent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRegent1.Location = new System.Drawing.Point(0, 263);
            this.tabControlRegent1.Margin = new System.Windows.Forms.Padding(1);
            this.tabControlRegent1.Name = "tabControlRegent1";
            this.tabControlRegent1.SelectedTabPage = this.xtraTabPage3;
            this.tabControlRegent1.Size = new System.Drawing.Size(675, 108);
            this.tabControlRegent1.TabIndex = 75;
            this.tabControlRegent1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage5,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.promoCustomerCondition1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(669, 79);
            this.xtraTabPage3.Text = "&1.促销渠道";
            // 
            // promoCustomerCondition1
            // 
            this.promoCustomerCondition1.DataSource = null;
            this.promoCustomerCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoCustomerCondition1.Language = "A";
            this.promoCustomerCondition1.Location = new System.Drawing.Point(0, 0);
            this.promoCustomerCondition1.Name = "promoCustomerCondition1";
            this.promoCustomerCondition1.ReturnID = 0;
            this.promoCustomerCondition1.ReturnMessage = "没有数据";
            this.promoCustomerCondition1.Size = new System.Drawing.Size(669, 79);
            this.promoCustomerCondition1.TabIndex = 0;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.promoGoodsCondition1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(620, 74);
            this.xtraTabPage5.Text = "&2.货品条件";
            // 
            // promoGoodsCondition1
            // 
            this.promoGoodsCondition1.DataSource = null;
            this.promoGoodsCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoGoodsCondition1.GroupType = 1;
            this.promoGoodsCondition1.GroupVisible = true;
            this.promoGoodsCondition1.Language = "A";
            this.promoGoodsCondition1.Location = new System.Drawing.Point(0, 0);
            this.promoGoodsCondition1.Name = "promoGoodsCondition1";
            this.promoGoodsCondition1.ReturnID = 0;
            this.promoGoodsCondition1.ReturnMessage = "没有数据";
            this.promoGoodsCondition1.Size = new System.Drawing.Size(620, 74);
            this.promoGoodsCondition1.TabIndex = 1;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.dgPromo);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(669, 79);
            this.xtraTabPage4.Text = "&3.促销方式";
            // 
            // dgPromo
            // 
            this.dgPromo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPromo.Location = new System.Drawing.Point(0, 0);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(669, 79);
            this.dgPromo.TabIndex = 0;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromo});
            this.dgPromo.DataSourceChanged += new System.EventHandler(this.dgPromo_DataSourceChanged);
            // 
            // gvPromo
            // 
            this.gvPromo.GridControl = this.dgPromo;
            this.gvPromo.Name = "gvPromo";
            this.gvPromo.OptionsView.ShowGroupPanel = false;
            this.gvPromo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvPromo_InitNewRow);
            this.gvPromo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvPromo_KeyDown);
            // 
            // promoMainInfo1
            // 
            this.promoMainInfo1.DayDataSource = null;
            this.promoMainInfo1.Description = "";
            this.promoMainInfo1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.promoMainInfo1.IsCancel = false;
            this.promoMainInfo1.IsPosted = false;
            this.promoMainInfo1.Language = "A";
            this.promoMainInfo1.LapseDate = new System.DateTime(((long)(0)));
            this.promoMainInfo1.Location = new System.Drawing.Point(2, 2);
            this.promoMainInfo1.LowerLimit = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.promoMainInfo1.Manual_ID = "";
            this.promoMainInfo1.MonthDataSource = null;
            this.promoMainInfo1.Name = "promoMainInfo1";
            this.promoMainInfo1.PriceType = "";
            this.promoMainInfo1.Remark = "";
            this.promoMainInfo1.ReturnID = 0;
            this.promoMainInfo1.ReturnMessage = "没有数据";
            this.promoMainInfo1.Size = new System.Drawing.Size(671, 259);
            this.promoMainInfo1.SpDateType = 1;
            this.promoMainInfo1.SPromo_Date = new System.DateTime(((long)(0)));
            this.promoMainInfo1.SPromoID = "";
            this.promoMainInfo1.TabIndex = 77;
            this.promoMainInfo1.TakeEffectDate = new System.DateTime(((long)(0)));
            this.promoMainInfo1.TimeDataSource = null;
            this.promoMainInfo1.UpperLimit = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.promoMainInfo1.WeekDataSource = null;
            this.promoMainInfo1.YearDataSource = null;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.promoMainInfo1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(675, 263);
            this.panelControl2.TabIndex = 76;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnFind);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 107);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(671, 30);
            this.panelControl3.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnFind.Location = new System.Drawing.Point(2, 2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 26);
            this.btnFind.TabIndex = 0;
            this.btnFind.Text = "查询(&Q)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // promoFilter1
            // 
            this.promoFilter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.promoFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.promoFilter1.FilterData = null;
            this.promoFilter1.Location = new System.Drawing.Point(2, 31);
            this.promoFilter1.ModuleID = null;
            this.promoFilter1.Name = "promoFilter1";
            this.promoFilter1.Size = new System.Drawing.Size(671, 76);
            this.promoFilter1.TabIndex = 1;
            this.promoFilter1.Type = "2";
            this.promoFilter1.UserID = null;
            // 
            // pageBar1
            // 
            this.pageBar1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pageBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pageBar1.IsHaveAllRecord = false;
            this.pageBar1.IsPageMode = true;
            this.pageBar1.Location = new System.Drawing.Point(2, 2);
            this.pageBar1.Name = "pageBar1";
            this.pageBar1.PageCount = 0;
            this.pageBar1.PageIndex = 0;
            this.pageBar1.PageSize = 0;
            this.pageBar1.PageSizeList = null;
            this.pageBar1.RecordCount = 0;
            this.pageBar1.Size = new System.Drawing.Size(671, 28);
            this.pageBar1.TabIndex = 2;
            this.pageBar1.VisibleRefreshButton = false;
            // 
            // FormIntegralExchangeDZZKJ
            // 
            this.Appearance.ForeColor = System.Drawing.Color.Navy;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(681, 458);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FormIntegralExchangeDZZKJ";
            this.Text = ModuleName;
            this.Load += new System.EventHandler(this.FormIntegralExchangeDYJ_Load);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlRegent1)).EndInit();
            this.tabControlRegent1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Regent.Windows.TabControlRegent tabControlRegent1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private PromoCustomerCondition promoCustomerCondition1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl dgPromo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPromo;
        private PromoMainInfo promoMainInfo1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private Regent.Promo.PromoGoodsCondition promoGoodsCondition1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private PromoFilter promoFilter1;
        private Torvoza.Controls.PageBar pageBar1;
    }
}
