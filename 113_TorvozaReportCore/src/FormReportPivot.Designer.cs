namespace Torvoza.Report.Core
{
    partial class FormReportPivot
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReportPivot));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.components = new System.ComponentModel.Container();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.bsiStatus = new DevExpress.XtraBars.BarStaticItem();
            this.beiProgressBar = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.bsiTimes = new DevExpress.XtraBars.BarStaticItem();
            this.bsiRowCount = new DevExpress.XtraBars.BarStaticItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bsiScheme = new DevExpress.XtraBars.BarSubItem();
            this.bbiScheme = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSave = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.bedSchemeList = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bbiQuery = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiQueryAll = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCancel = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClearCondition = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExport = new DevExpress.XtraBars.BarButtonItem();
            this.bbiClose = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockCondition = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.menuCalculate = new DevExpress.XtraBars.BarButtonItem();
            this.menuExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiThisYear = new DevExpress.XtraBars.BarButtonItem();
            this.bbiThisMonth = new DevExpress.XtraBars.BarButtonItem();
            this.bbiThisWeek = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLastMonth = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLastWeek = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLastYear = new DevExpress.XtraBars.BarButtonItem();
            this.bbiToday = new DevExpress.XtraBars.BarButtonItem();
            this.bbiYesterday = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowAndHidRowTotal = new DevExpress.XtraBars.BarButtonItem();
            this.btn_ShowAndHideColumnTotal = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridEx1 = new PivotGridEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.MenuDateType = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).BeginInit();
            this.dockCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDateType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager
            // 
            this.barManager.AllowCustomization = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.bar2});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.DockManager = this.dockManager;
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.menuCalculate,
            this.menuExportExcel,
            this.bbiQuery,
            this.bbiExport,
            this.bbiClose,
            this.bsiStatus,
            this.bsiTimes,
            this.bsiRowCount,
            this.bsiScheme,
            this.bbiScheme,
            this.bbiSave,
            this.bbiSaveAs,
            this.bedSchemeList,
            this.bbiCancel,
            this.beiProgressBar,
            this.barButtonItem1,
            this.barSubItem2,
            this.barSubItem3,
            this.bbiQueryAll,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.bbiClearCondition,
            this.bbiThisYear,
            this.bbiThisMonth,
            this.bbiThisWeek,
            this.bbiLastMonth,
            this.bbiLastWeek,
            this.bbiLastYear,
            this.bbiToday,
            this.bbiYesterday,
            this.btnShowAndHidRowTotal,
            this.btn_ShowAndHideColumnTotal});
            this.barManager.MaxItemId = 68;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemPictureEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemImageEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemPictureEdit2,
            this.repositoryItemPictureEdit3,
            this.repositoryItemTextEdit3,
            this.repositoryItemPictureEdit4,
            this.repositoryItemPictureEdit5,
            this.repositoryItemProgressBar1});
            this.barManager.ShowScreenTipsInMenus = true;
            this.barManager.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiStatus),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.beiProgressBar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiTimes),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiRowCount)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "状态栏";
            // 
            // bsiStatus
            // 
            this.bsiStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.bsiStatus.Caption = "就绪";
            this.bsiStatus.Glyph = ((System.Drawing.Image)(resources.GetObject("bsiStatus.Glyph")));
            this.bsiStatus.Id = 18;
            this.bsiStatus.ImageIndex = 0;
            this.bsiStatus.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bsiStatus.LargeGlyph")));
            this.bsiStatus.Name = "bsiStatus";
            this.bsiStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bsiStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            this.bsiStatus.Width = 32;
            // 
            // beiProgressBar
            // 
            this.beiProgressBar.Caption = "正在导出";
            this.beiProgressBar.Edit = this.repositoryItemProgressBar1;
            this.beiProgressBar.Id = 39;
            this.beiProgressBar.Name = "beiProgressBar";
            this.beiProgressBar.Width = 200;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // bsiTimes
            // 
            this.bsiTimes.Caption = "00:00:00";
            this.bsiTimes.Glyph = ((System.Drawing.Image)(resources.GetObject("bsiTimes.Glyph")));
            this.bsiTimes.Id = 19;
            this.bsiTimes.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bsiTimes.LargeGlyph")));
            this.bsiTimes.Name = "bsiTimes";
            this.bsiTimes.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bsiTimes.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bsiRowCount
            // 
            this.bsiRowCount.Caption = "000 行";
            this.bsiRowCount.Glyph = ((System.Drawing.Image)(resources.GetObject("bsiRowCount.Glyph")));
            this.bsiRowCount.Id = 20;
            this.bsiRowCount.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bsiRowCount.LargeGlyph")));
            this.bsiRowCount.Name = "bsiRowCount";
            this.bsiRowCount.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bsiRowCount.TextAlignment = System.Drawing.StringAlignment.Near;
            this.bsiRowCount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bar2
            // 
            this.bar2.BarName = "工具栏";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bsiScheme, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bedSchemeList),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiQuery, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiCancel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiClearCondition, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiExport, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "工具栏";
            // 
            // bsiScheme
            // 
            this.bsiScheme.Caption = "方案";
            this.bsiScheme.Glyph = ((System.Drawing.Image)(resources.GetObject("bsiScheme.Glyph")));
            this.bsiScheme.Id = 25;
            this.bsiScheme.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bsiScheme.LargeGlyph")));
            this.bsiScheme.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiScheme),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSave, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSaveAs)});
            this.bsiScheme.Name = "bsiScheme";
            // 
            // bbiScheme
            // 
            this.bbiScheme.Caption = "设置...";
            this.bbiScheme.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiScheme.Glyph")));
            this.bbiScheme.Id = 26;
            this.bbiScheme.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiScheme.LargeGlyph")));
            this.bbiScheme.Name = "bbiScheme";
            this.bbiScheme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiScheme_ItemClick);
            // 
            // bbiSave
            // 
            this.bbiSave.Caption = "保存";
            this.bbiSave.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSave.Glyph")));
            this.bbiSave.Id = 27;
            this.bbiSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.bbiSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiSave.LargeGlyph")));
            this.bbiSave.Name = "bbiSave";
            this.bbiSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSave_ItemClick);
            // 
            // bbiSaveAs
            // 
            this.bbiSaveAs.Caption = "保存为...";
            this.bbiSaveAs.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiSaveAs.Glyph")));
            this.bbiSaveAs.Id = 28;
            this.bbiSaveAs.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiSaveAs.LargeGlyph")));
            this.bbiSaveAs.Name = "bbiSaveAs";
            this.bbiSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSaveAs_ItemClick);
            // 
            // bedSchemeList
            // 
            this.bedSchemeList.Edit = this.repositoryItemComboBox1;
            this.bedSchemeList.Id = 29;
            this.bedSchemeList.Name = "bedSchemeList";
            this.bedSchemeList.Width = 200;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // bbiQuery
            // 
            this.bbiQuery.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.bbiQuery.Caption = "查询(F2)";
            this.bbiQuery.DropDownControl = this.popupMenu1;
            this.bbiQuery.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiQuery.Glyph")));
            this.bbiQuery.Id = 15;
            this.bbiQuery.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bbiQuery.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiQuery.LargeGlyph")));
            this.bbiQuery.Name = "bbiQuery";
            this.bbiQuery.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.bbiQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQuery_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiQueryAll)});
            this.popupMenu1.Manager = this.barManager;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bbiQueryAll
            // 
            this.bbiQueryAll.Caption = "查询(不分页)";
            this.bbiQueryAll.Id = 43;
            this.bbiQueryAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A));
            this.bbiQueryAll.Name = "bbiQueryAll";
            this.bbiQueryAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiQueryAll_ItemClick);
            // 
            // bbiCancel
            // 
            this.bbiCancel.Caption = "取消查询(F3)";
            this.bbiCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiCancel.Glyph")));
            this.bbiCancel.Id = 31;
            this.bbiCancel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.bbiCancel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiCancel.LargeGlyph")));
            this.bbiCancel.Name = "bbiCancel";
            this.bbiCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCancel_ItemClick);
            // 
            // bbiClearCondition
            // 
            this.bbiClearCondition.Caption = "清除条件(F4)";
            this.bbiClearCondition.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiClearCondition.Glyph")));
            this.bbiClearCondition.Id = 51;
            this.bbiClearCondition.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.bbiClearCondition.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiClearCondition.LargeGlyph")));
            this.bbiClearCondition.Name = "bbiClearCondition";
            this.bbiClearCondition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClearCondition_ItemClick);
            // 
            // bbiExport
            // 
            this.bbiExport.Caption = "导出(F5)";
            this.bbiExport.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiExport.Glyph")));
            this.bbiExport.Id = 16;
            this.bbiExport.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.bbiExport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiExport.LargeGlyph")));
            this.bbiExport.Name = "bbiExport";
            this.bbiExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExport_ItemClick);
            // 
            // bbiClose
            // 
            this.bbiClose.Caption = "关闭(&C)";
            this.bbiClose.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiClose.Glyph")));
            this.bbiClose.Id = 17;
            this.bbiClose.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C));
            this.bbiClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiClose.LargeGlyph")));
            this.bbiClose.Name = "bbiClose";
            this.bbiClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiClose_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1026, 39);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 633);
            this.barDockControlBottom.Size = new System.Drawing.Size(1026, 35);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 39);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 594);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1026, 39);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 594);
            // 
            // dockManager
            // 
            this.dockManager.Form = this;
            this.dockManager.MenuManager = this.barManager;
            this.dockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockCondition});
            this.dockManager.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockCondition
            // 
            this.dockCondition.Controls.Add(this.dockPanel1_Container);
            this.dockCondition.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockCondition.ID = new System.Guid("0255f8b0-d76a-45d8-be40-336b02c95e70");
            this.dockCondition.Location = new System.Drawing.Point(0, 39);
            this.dockCondition.Name = "dockCondition";
            this.dockCondition.Options.AllowDockAsTabbedDocument = false;
            this.dockCondition.Options.AllowDockBottom = false;
            this.dockCondition.Options.AllowDockFill = false;
            this.dockCondition.Options.AllowDockTop = false;
            this.dockCondition.Options.ShowCloseButton = false;
            this.dockCondition.OriginalSize = new System.Drawing.Size(241, 200);
            this.dockCondition.Padding = new System.Windows.Forms.Padding(2);
            this.dockCondition.Size = new System.Drawing.Size(241, 594);
            this.dockCondition.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 30);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(233, 560);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // menuCalculate
            // 
            this.menuCalculate.Caption = "统计";
            this.menuCalculate.Glyph = ((System.Drawing.Image)(resources.GetObject("menuCalculate.Glyph")));
            this.menuCalculate.Id = 1;
            this.menuCalculate.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuCalculate.LargeGlyph")));
            this.menuCalculate.Name = "menuCalculate";
            this.menuCalculate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // menuExportExcel
            // 
            this.menuExportExcel.Caption = "导出";
            this.menuExportExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("menuExportExcel.Glyph")));
            this.menuExportExcel.Id = 2;
            this.menuExportExcel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("menuExportExcel.LargeGlyph")));
            this.menuExportExcel.Name = "menuExportExcel";
            this.menuExportExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.ActAsDropDown = true;
            this.barButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 40;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "barSubItem2";
            this.barSubItem2.Id = 41;
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "barSubItem3";
            this.barSubItem3.Id = 42;
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "保存状态";
            this.barButtonItem2.Id = 45;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "浮动";
            this.barButtonItem3.Id = 46;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "停靠";
            this.barButtonItem4.Id = 47;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // bbiThisYear
            // 
            this.bbiThisYear.Caption = "本年";
            this.bbiThisYear.Id = 52;
            this.bbiThisYear.Name = "bbiThisYear";
            // 
            // bbiThisMonth
            // 
            this.bbiThisMonth.Caption = "本月";
            this.bbiThisMonth.Id = 53;
            this.bbiThisMonth.Name = "bbiThisMonth";
            // 
            // bbiThisWeek
            // 
            this.bbiThisWeek.Caption = "本周";
            this.bbiThisWeek.Id = 54;
            this.bbiThisWeek.Name = "bbiThisWeek";
            // 
            // bbiLastMonth
            // 
            this.bbiLastMonth.Caption = "上月";
            this.bbiLastMonth.Id = 61;
            this.bbiLastMonth.Name = "bbiLastMonth";
            // 
            // bbiLastWeek
            // 
            this.bbiLastWeek.Caption = "上周";
            this.bbiLastWeek.Id = 62;
            this.bbiLastWeek.Name = "bbiLastWeek";
            // 
            // bbiLastYear
            // 
            this.bbiLastYear.Caption = "去年";
            this.bbiLastYear.Id = 63;
            this.bbiLastYear.Name = "bbiLastYear";
            // 
            // bbiToday
            // 
            this.bbiToday.Caption = "当天";
            this.bbiToday.Id = 64;
            this.bbiToday.Name = "bbiToday";
            // 
            // bbiYesterday
            // 
            this.bbiYesterday.Caption = "昨天";
            this.bbiYesterday.Id = 65;
            this.bbiYesterday.Name = "bbiYesterday";
            // 
            // btnShowAndHidRowTotal
            // 
            this.btnShowAndHidRowTotal.Caption = "隐藏行合计";
            this.btnShowAndHidRowTotal.Id = 66;
            this.btnShowAndHidRowTotal.Name = "btnShowAndHidRowTotal";
            toolTipItem1.Text = "可随方案一起保存";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnShowAndHidRowTotal.SuperTip = superToolTip1;
            this.btnShowAndHidRowTotal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowAndHidRowTotal_ItemClick);
            // 
            // btn_ShowAndHideColumnTotal
            // 
            this.btn_ShowAndHideColumnTotal.Caption = "隐藏列合计";
            this.btn_ShowAndHideColumnTotal.Id = 67;
            this.btn_ShowAndHideColumnTotal.Name = "btn_ShowAndHideColumnTotal";
            toolTipItem2.Text = "可随方案一起保存";
            superToolTip2.Items.Add(toolTipItem2);
            this.btn_ShowAndHideColumnTotal.SuperTip = superToolTip2;
            this.btn_ShowAndHideColumnTotal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_ShowAndHideColumnTotal_ItemClick);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit1.Appearance.Image")));
            this.repositoryItemPictureEdit1.Appearance.Options.UseImage = true;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            this.repositoryItemPictureEdit4.ReadOnly = true;
            this.repositoryItemPictureEdit4.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.AllowFocused = false;
            this.repositoryItemPictureEdit5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(241, 39);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(785, 594);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pivotGridEx1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(779, 557);
            this.xtraTabPage1.Text = "数据";
            // 
            // pivotGridEx1
            // 
            this.pivotGridEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridEx1.ISShowZeroNumber = false;
            this.pivotGridEx1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridEx1.Name = "pivotGridEx1";
            this.pivotGridEx1.OptionsBehavior.BestFitConsiderCustomAppearance = true;
            this.pivotGridEx1.Size = new System.Drawing.Size(779, 557);
            this.pivotGridEx1.TabIndex = 0;
            this.pivotGridEx1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pivotGridEx1_MouseDown);
            // 
            // MenuDateType
            // 
            this.MenuDateType.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiToday, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiYesterday),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiThisMonth, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLastMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiThisWeek, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLastWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiThisYear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiLastYear)});
            this.MenuDateType.Manager = this.barManager;
            this.MenuDateType.Name = "MenuDateType";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.KeyTip))), this.btnShowAndHidRowTotal, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph, "", ""),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.KeyTip))), this.btn_ShowAndHideColumnTotal, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Caption, "", "")});
            this.popupMenu2.Manager = this.barManager;
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Popup += new System.EventHandler(this.popupMenu2_Popup);
            // 
            // FormReportPivot
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1026, 668);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dockCondition);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "FormReportPivot";
            this.Text = "报表基础框架";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormReportBase_FormClosing);
            this.Load += new System.EventHandler(this.FormReportPivot_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormReport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager)).EndInit();
            this.dockCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MenuDateType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        public DevExpress.XtraBars.BarManager barManager;
        protected DevExpress.XtraBars.Bar barStatus;
        protected DevExpress.XtraBars.BarButtonItem menuCalculate;
        protected DevExpress.XtraBars.BarButtonItem menuExportExcel;
        protected DevExpress.XtraBars.Docking.DockManager dockManager;
        public DevExpress.XtraBars.Docking.DockPanel dockCondition;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem bbiQuery;
        private DevExpress.XtraBars.BarButtonItem bbiExport;
        private DevExpress.XtraBars.BarButtonItem bbiClose;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraBars.BarStaticItem bsiStatus;
        private DevExpress.XtraBars.BarStaticItem bsiTimes;
        private DevExpress.XtraBars.BarStaticItem bsiRowCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarSubItem bsiScheme;
        private DevExpress.XtraBars.BarButtonItem bbiScheme;
        private DevExpress.XtraBars.BarButtonItem bbiSave;
        private DevExpress.XtraBars.BarButtonItem bbiSaveAs;
        private DevExpress.XtraBars.BarEditItem bedSchemeList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarButtonItem bbiCancel;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit5;
        private DevExpress.XtraBars.BarEditItem beiProgressBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem bbiQueryAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem bbiClearCondition;
        public DevExpress.XtraBars.PopupMenu MenuDateType;
        private DevExpress.XtraBars.BarButtonItem bbiThisYear;
        private DevExpress.XtraBars.BarButtonItem bbiThisMonth;
        private DevExpress.XtraBars.BarButtonItem bbiThisWeek;
        private DevExpress.XtraBars.BarButtonItem bbiLastMonth;
        private DevExpress.XtraBars.BarButtonItem bbiLastWeek;
        private DevExpress.XtraBars.BarButtonItem bbiLastYear;
        private DevExpress.XtraBars.BarButtonItem bbiToday;
        private PivotGridEx pivotGridEx1;
        private DevExpress.XtraBars.BarButtonItem bbiYesterday;
        private DevExpress.XtraBars.BarButtonItem btnShowAndHidRowTotal;
        private DevExpress.XtraBars.BarButtonItem btn_ShowAndHideColumnTotal;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
    }
}
