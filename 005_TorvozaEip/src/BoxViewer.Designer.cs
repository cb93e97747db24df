namespace Torvoza.Eip
{
    partial class BoxViewer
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
            this.components = new System.ComponentModel.Container();
            this.txtBoxNo = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiAdjustQty = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintBox = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImport = new DevExpress.XtraBars.BarButtonItem();
            this.bbisPrintBoxDetail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintBoxBill = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintBoxDesign = new DevExpress.XtraBars.BarButtonItem();
            this.bbisPrintBoxDetailDesign = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPrintBoxBillDesign = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.dgDetail = new Torvoza.Controls.DevGridControl();
            this.gvDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBoxNo
            // 
            this.txtBoxNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBoxNo.Location = new System.Drawing.Point(47, 4);
            this.txtBoxNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxNo.MenuManager = this.barManager1;
            this.txtBoxNo.Name = "txtBoxNo";
            this.txtBoxNo.Size = new System.Drawing.Size(223, 24);
            this.txtBoxNo.TabIndex = 6;
            this.txtBoxNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxNo_KeyDown);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiAdjustQty,
            this.barButtonItem3,
            this.bbiPrintBox,
            this.bbiImport,
            this.bbisPrintBoxDetail,
            this.bbiPrintBoxBill,
            this.bbiPrintBoxDesign,
            this.bbisPrintBoxDetailDesign,
            this.bbiPrintBoxBillDesign});
            this.barManager1.MaxItemId = 9;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(790, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 414);
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(790, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 414);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(790, 0);
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 414);
            // 
            // bbiAdjustQty
            // 
            this.bbiAdjustQty.Caption = "箱调整";
            this.bbiAdjustQty.Id = 0;
            this.bbiAdjustQty.Name = "bbiAdjustQty";
            this.bbiAdjustQty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdjustQty_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // bbiPrintBox
            // 
            this.bbiPrintBox.Caption = "箱唛打印";
            this.bbiPrintBox.Id = 1;
            this.bbiPrintBox.Name = "bbiPrintBox";
            this.bbiPrintBox.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintBox_ItemClick);
            // 
            // bbiImport
            // 
            this.bbiImport.Caption = "数据采集";
            this.bbiImport.Id = 3;
            this.bbiImport.Name = "bbiImport";
            this.bbiImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImport_ItemClick);
            // 
            // bbisPrintBoxDetail
            // 
            this.bbisPrintBoxDetail.Caption = "箱明细打印";
            this.bbisPrintBoxDetail.Id = 4;
            this.bbisPrintBoxDetail.Name = "bbisPrintBoxDetail";
            this.bbisPrintBoxDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbisPrintBoxDetail_ItemClick);
            // 
            // bbiPrintBoxBill
            // 
            this.bbiPrintBoxBill.Caption = "整单打印";
            this.bbiPrintBoxBill.Id = 5;
            this.bbiPrintBoxBill.Name = "bbiPrintBoxBill";
            this.bbiPrintBoxBill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintBoxBill_ItemClick);
            // 
            // bbiPrintBoxDesign
            // 
            this.bbiPrintBoxDesign.Caption = "箱唛打印设计";
            this.bbiPrintBoxDesign.Id = 6;
            this.bbiPrintBoxDesign.Name = "bbiPrintBoxDesign";
            this.bbiPrintBoxDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintBoxDesign_ItemClick);
            // 
            // bbisPrintBoxDetailDesign
            // 
            this.bbisPrintBoxDetailDesign.Caption = "箱明细打印设计";
            this.bbisPrintBoxDetailDesign.Id = 7;
            this.bbisPrintBoxDetailDesign.Name = "bbisPrintBoxDetailDesign";
            this.bbisPrintBoxDetailDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbisPrintBoxDetailDesign_ItemClick);
            // 
            // bbiPrintBoxBillDesign
            // 
            this.bbiPrintBoxBillDesign.Caption = "整单打印设计";
            this.bbiPrintBoxBillDesign.Id = 8;
            this.bbiPrintBoxBillDesign.Name = "bbiPrintBoxBillDesign";
            this.bbiPrintBoxBillDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPrintBoxBillDesign_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdjustQty),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImport),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintBox, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbisPrintBoxDetail),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintBoxBill),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintBoxDesign, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbisPrintBoxDetailDesign),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPrintBoxBillDesign)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // dgDetail
            // 
            this.dgDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDetail.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgDetail.Location = new System.Drawing.Point(0, 0);
            this.dgDetail.MainView = this.gvDetail;
            this.dgDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.Size = new System.Drawing.Size(790, 173);
            this.dgDetail.TabIndex = 5;
            this.dgDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetail});
            this.dgDetail.DataSourceChanged += new System.EventHandler(this.dgDetail_DataSourceChanged);
            // 
            // gvDetail
            // 
            this.gvDetail.GridControl = this.dgDetail;
            this.gvDetail.Name = "gvDetail";
            this.gvDetail.OptionsBehavior.Editable = false;
            this.gvDetail.OptionsView.ColumnAutoWidth = false;
            this.gvDetail.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvDetail.OptionsView.ShowFooter = true;
            this.gvDetail.OptionsView.ShowGroupPanel = false;
            this.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvDetail_FocusedRowChanged);
            // 
            // dgMain
            // 
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Location = new System.Drawing.Point(0, 0);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(790, 199);
            this.dgMain.TabIndex = 4;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            this.dgMain.DataSourceChanged += new System.EventHandler(this.dgMain_DataSourceChanged);
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowFooter = true;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMain_FocusedRowChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 37);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dgMain);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.dgDetail);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(790, 377);
            this.splitContainerControl1.SplitterPosition = 150;
            this.splitContainerControl1.TabIndex = 5;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 32);
            this.label1.TabIndex = 7;
            this.label1.Text = "箱号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 229F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtBoxNo, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(790, 37);
            this.tableLayoutPanel1.TabIndex = 8;
            // 
            // BoxViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BoxViewer";
            this.barManager1.SetPopupContextMenu(this, this.popupMenu1);
            this.Size = new System.Drawing.Size(790, 414);
            this.Load += new System.EventHandler(this.BoxViewer_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BoxViewer_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.txtBoxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private Torvoza.Controls.DevGridControl dgDetail;
        private Torvoza.Controls.DevGridControl dgMain;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiAdjustQty;
        private DevExpress.XtraBars.BarButtonItem bbiPrintBox;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem bbiImport;
        private DevExpress.XtraBars.BarButtonItem bbisPrintBoxDetail;
        private DevExpress.XtraBars.BarButtonItem bbiPrintBoxBill;
        private DevExpress.XtraBars.BarButtonItem bbiPrintBoxDesign;
        private DevExpress.XtraBars.BarButtonItem bbisPrintBoxDetailDesign;
        private DevExpress.XtraBars.BarButtonItem bbiPrintBoxBillDesign;
        private DevExpress.XtraEditors.TextEdit txtBoxNo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraGrid.Views.Grid.GridView gvDetail;
        public DevExpress.XtraGrid.Views.Grid.GridView gvMain;
    }
}
