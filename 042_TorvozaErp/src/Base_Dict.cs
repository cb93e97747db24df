/*
 * Edits the base-data dictionaries. The tree on the left lists modules, and each node carries
 * TypeName, ModuleID, ModuleName, TableName and FileName values. GetCurrentDictType builds an
 * IDict object by reflection from the focused node, and grid binding, editor validation, empty-row
 * removal and saving all go through that object. On load, the toolbar is built first, then the
 * tree and grid, then the edit state; SetControlStatus switches between Normal and Edit and
 * enables or disables buttons to match. The Excel imports read sheets with NPOI and either write
 * error text back into the sheet or show an error form; after a successful import they reload by
 * calling the tree's focus handler directly. Shared state includes the grid's DataTable, a cached
 * BASE_Size object, and the blnInitRow flag passed from InitNewRow to ValidateRow.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Torvoza.Eip;
using Torvoza.Core;
using Torvoza.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using Torvoza.Eip.BillExchange;
using System.Collections.Generic;
using NPOI.SS.UserModel;
using System.IO;
using NPOI.XSSF.UserModel;
using Regent.Generic;
using DevExpress.XtraGrid.Views.Base;
using Dorvitec.FgsForms;
using Torvoza.Common;
using System.Linq;
using System.Text.RegularExpressions;
using BillBatchImportForm = Torvoza.Eip.BillExchange.BillBatchImportForm;

namespace Torvoza.Erp
{
	public partial class Base_Dict : FormBill
	{
		#region 属性和变量
		/// <summary>
		/// Used as the window caption and as the module name in every RecordOperateLogData entry
		/// written by this form.
		/// </summary>
		private const string ModuleName = "基本资料";
		/// <summary>
		/// Passed as the file argument of the operation log. It is separate from the per-node
		/// FileName that GetCurrentDictType reads from the tree.
		/// </summary>
		private const string FileName = "Torvoza.Base.Base_Dict.dll";

		/// <summary>
		/// Stays null until FormatSizeData or FormatSizeTypeData rebuilds it as a wide table.
		/// IsTheRecordExist reads its column names, so that method needs one of the two builders to
		/// have run first.
		/// </summary>
		DataTable dtSource = null;  //模块数据表
		/// <summary>
		/// LoadDtFindCd gives this set a table named dtFindCd with ID and Data text columns.
		/// </summary>
		DataSet dsFindCd = new DataSet();

		/// <summary>
		/// Created in ToolbarSetting. SetControlStatus and the tree focus handler both dereference
		/// it, so ToolbarSetting has to run before either of them.
		/// </summary>
		ToolbarManager _BarManager = null;
		/// <summary>
		/// Copy of the tree's focused node; it is updated at start-up and on every focus change.
		/// </summary>
		TreeListNode FocusedNode = null;

		/// <summary>
		/// Empty when the parameterless constructor is used. The values "Location" and "Showcase"
		/// make ToolbarSetting show the standard export button, check a module-specific right, and
		/// hide the tree panel.
		/// </summary>
		private string _ModuleID = "";
		/// <summary>
		/// 是否是 初始化 GridView
		/// </summary>
		private bool blnInitRow = false;

		//尺码资料对象缓存，只生成一次
		private BASE_Size _cachedBaseSize = null;
		#endregion

		#region 窗体设计
		/// <summary>
		/// The grid's DataSource is the working DataTable of the selected module.
		/// IDict.InitGridView binds it, and the add-size-column button replaces it with a copy.
		/// </summary>
		private Torvoza.Controls.DevGridControl dgBase;
		private Torvoza.Controls.DevGridView gvBase;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		/// <summary>
		/// Each node supplies the TypeName, ModuleID, ModuleName, TableName and FileName values
		/// that the reflection helpers read through GetValue.
		/// </summary>
		private DevExpress.XtraTreeList.TreeList tvwType;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the designer container together with the form. Controls added to Controls are
		/// disposed by the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// One column, two rows: the grid fills the first row and the second row is 29 pixels tall
        /// for the red tip panel.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Regent.Windows.PanelRegent panelRegent1;
        private System.Windows.Forms.Label lblTip;
        private Regent.Windows.PictureEditRegent picTip;
        /// <summary>
        /// Designer setup. It lays out the tree and grid and wires the grid, tree and Load events
        /// to the handlers below. The image keys are given by index into the resource stream, so
        /// reordering that stream changes which picture each key names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Base_Dict));
            this.dgBase = new Torvoza.Controls.DevGridControl();
            this.gvBase = new Torvoza.Controls.DevGridView();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tvwType = new DevExpress.XtraTreeList.TreeList();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelRegent1 = new Regent.Windows.PanelRegent();
            this.lblTip = new System.Windows.Forms.Label();
            this.picTip = new Regent.Windows.PictureEditRegent();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwType)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).BeginInit();
            this.panelRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTip.Properties)).BeginInit();
            this.SuspendLayout();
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
            // dgBase
            // 
            this.dgBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgBase.Location = new System.Drawing.Point(3, 3);
            this.dgBase.MainView = this.gvBase;
            this.dgBase.Name = "dgBase";
            this.dgBase.Size = new System.Drawing.Size(621, 360);
            this.dgBase.TabIndex = 100;
            this.dgBase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBase});
            this.dgBase.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.DgBase_ProcessGridKey);
            // 
            // gvBase
            // 
            this.gvBase.AllowAddRow = true;
            this.gvBase.AllowDeleteRow = true;
            this.gvBase.AllowSetEditColumnColor = true;
            this.gvBase.DisplayZeros = false;
            this.gvBase.GridControl = this.dgBase;
            this.gvBase.Name = "gvBase";
            this.gvBase.OptionsCustomization.AllowSort = false;
            this.gvBase.OptionsNavigation.AutoFocusNewRow = true;
            this.gvBase.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvBase.OptionsSelection.InvertSelection = true;
            this.gvBase.OptionsView.ColumnAutoWidth = false;
            this.gvBase.OptionsView.ShowGroupPanel = false;
            this.gvBase.ShowDeleteMessage = true;
            this.gvBase.BeforeDeleteRow += new Torvoza.Controls.DevGridView.OnBeforeDeleteRowEventHander(this.gvBase_BeforeDeleteRow);
            this.gvBase.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvBase_InitNewRow);
            this.gvBase.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvBase_InvalidRowException);
            this.gvBase.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvBase_ValidateRow);
            this.gvBase.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvBase_ValidatingEditor);
            this.gvBase.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvBase_FocusedRowChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.tvwType);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(777, 395);
            this.splitContainerControl1.SplitterPosition = 207;
            this.splitContainerControl1.TabIndex = 7;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tvwType
            // 
            this.tvwType.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tvwType.Appearance.FocusedCell.Options.UseBackColor = true;
            this.tvwType.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tvwType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwType.Location = new System.Drawing.Point(0, 0);
            this.tvwType.Name = "tvwType";
            this.tvwType.OptionsBehavior.Editable = false;
            this.tvwType.OptionsView.ShowColumns = false;
            this.tvwType.OptionsView.ShowHorzLines = false;
            this.tvwType.OptionsView.ShowIndicator = false;
            this.tvwType.OptionsView.ShowVertLines = false;
            this.tvwType.Size = new System.Drawing.Size(145, 395);
            this.tvwType.TabIndex = 0;
            this.tvwType.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgBase, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelRegent1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(627, 395);
            this.tableLayoutPanel1.TabIndex = 101;
            // 
            // panelRegent1
            // 
            this.panelRegent1.Controls.Add(this.lblTip);
            this.panelRegent1.Controls.Add(this.picTip);
            this.panelRegent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRegent1.Location = new System.Drawing.Point(1, 367);
            this.panelRegent1.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.panelRegent1.Name = "panelRegent1";
            this.panelRegent1.Size = new System.Drawing.Size(625, 27);
            this.panelRegent1.TabIndex = 101;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(36, 6);
            this.lblTip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(48, 14);
            this.lblTip.TabIndex = 1;
            this.lblTip.Text = "%Tip%";
            // 
            // picTip
            // 
            this.picTip.EditValue = ((object)(resources.GetObject("picTip.EditValue")));
            this.picTip.Location = new System.Drawing.Point(12, 6);
            this.picTip.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.picTip.Name = "picTip";
            this.picTip.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picTip.Properties.Appearance.Options.UseBackColor = true;
            this.picTip.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picTip.Size = new System.Drawing.Size(20, 18);
            this.picTip.TabIndex = 0;
            // 
            // Base_Dict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 453);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Base_Dict";
            this.Text = ModuleName;
            this.Load += new System.EventHandler(this.Base_Dict_Load);
            this.Controls.SetChildIndex(this.splitContainerControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwType)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).EndInit();
            this.panelRegent1.ResumeLayout(false);
            this.panelRegent1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTip.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 初始化

        /// <summary>
        /// Leaves _ModuleID empty, so ToolbarSetting takes the general branch and checks the
        /// "Abase" Modify right.
        /// </summary>
        public Base_Dict()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 带参数构造
		/// </summary>
		/// <param name="moduleID">模块ID</param>
		public Base_Dict(string moduleID)
		{
			// The module ID is read later in the Load event by ToolbarSetting, so it only has to
			// be set before the form loads.
			this._ModuleID = moduleID;
			InitializeComponent();
		}

		/// <summary>
		/// 获取窗体ID
		/// </summary>
		public string ID
		{
			// Fixed identifier for this form; it does not depend on the module ID.
			get { return "6F0D282C-E3F3-4b1e-9974-5AA7FD5B5B4F"; }
		}

		/// <summary>
		/// Order matters: the toolbar manager must exist before InitTreeView, because it builds the
		/// grid and any tree focus change runs handlers that use _BarManager. SetControlStatus then
		/// applies the starting status, and the base form receives the bound table last, once the
		/// grid has a data source.
		/// </summary>
		private void Base_Dict_Load(object sender, EventArgs e)
		{
			ToolbarSetting();
			LoadDtFindCd();
			InitTreeView();
			SetControlStatus(CurrentEditStatus);
			base.DataSource = (DataTable)dgBase.DataSource;
		}

		/// <summary>
		/// Can be called more than once; the table is added only if the set does not already hold
		/// one named dtFindCd.
		/// </summary>
		private void LoadDtFindCd()
		{
			if (!dsFindCd.Tables.Contains("dtFindCd"))
			{
				// This local table is separate from the dtSource field of the same name; only the
				// data set keeps a reference to it.
				DataTable dtSource = new DataTable("dtFindCd");
				dtSource.Columns.Add("ID");
				dtSource.Columns.Add("Data");
				dsFindCd.Tables.Add(dtSource);
			}
		}

		/// <summary>
		/// Requires DictTreeManager.InitTree to produce at least one root node, because the first
		/// root is focused without a check.
		/// </summary>
		private void InitTreeView()
		{
			DictTreeManager.InitTree(_ModuleID, tvwType);
			FocusedNode = tvwType.Nodes[0];
			tvwType.FocusedNode = FocusedNode;
			// Builds the grid for the first module explicitly, so the grid is ready even when the
			// first node was already focused after InitTree.
			InitGridView();
		}

		/// <summary>
		/// 工具栏初始化
		/// </summary>
		private void ToolbarSetting()
		{
			// Builds the shared toolbar from the form's bar, image list and status bar. The
			// handlers and captions below all assume these items exist.
			_BarManager = new ToolbarManager(barNavigation, this.imageList1, barStatus);

			_BarManager.InitToolbar(new ToolbarItems[]{
				ToolbarItems.Edit,
				ToolbarItems.Save,
				ToolbarItems.Cancel,
				ToolbarItems.Import,
				ToolbarItems.Export,
				ToolbarItems.Other1,
				ToolbarItems.Other4},
				new ToolbarItems[]{
				ToolbarItems.Save,
				ToolbarItems.Other4});

			// There is no separate New command: the Edit button is wired to ToolbarNew_Click,
			// which puts the grid into Edit status.
			_BarManager.GetBarItem(ToolbarItems.Save).ItemClick += new ItemClickEventHandler(this.ToolbarSave_Click);
			_BarManager.GetBarItem(ToolbarItems.Edit).ItemClick += new ItemClickEventHandler(this.ToolbarNew_Click);

			// The caption is looked up by language key, with the given text as the fallback.
			_BarManager.GetBarItem(ToolbarItems.Edit).Caption = Eip.LanguageManager.GetLanguage("", "Eidt", "编辑(&E)");

			_BarManager.GetBarItem(ToolbarItems.Cancel).ItemClick += new ItemClickEventHandler(this.ToolbarCancel_Click);
			_BarManager.GetBarItem(ToolbarItems.Other1).ItemClick += new ItemClickEventHandler(this.ToolbarCancel_GoodsSizeClick);
			// Import and Export are hidden for every module by default; the branch below may show
			// Export again.
			_BarManager.GetBarItem(ToolbarItems.Import).Visibility = BarItemVisibility.Never;
			_BarManager.GetBarItem(ToolbarItems.Export).Visibility = BarItemVisibility.Never;

			// For the standalone Location and Showcase modules, Export becomes visible and both
			// buttons get handlers, though Import stays hidden. The Edit right is checked as
			// "Abase_" plus the module ID, for example "Abase_Location". Only Panel2 is shown, but
			// the hidden tree still supplies the focused node to GetCurrentDictType.
			if (_ModuleID == "Location" || _ModuleID == "Showcase")
			{
				_BarManager.GetBarItem(ToolbarItems.Import).Visibility = BarItemVisibility.Never;
				_BarManager.GetBarItem(ToolbarItems.Export).Visibility = BarItemVisibility.Always;

				_BarManager.GetBarItem(ToolbarItems.Import).ItemClick += new ItemClickEventHandler(this.ToolbarImportStandard_Click);
				_BarManager.GetBarItem(ToolbarItems.Export).ItemClick += new ItemClickEventHandler(this.ToolbarExport_Click);

				DevExpress.XtraBars.BarButtonItem bbtnImport = (DevExpress.XtraBars.BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Import);
				bbtnImport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;

				DevExpress.XtraBars.BarButtonItem bbtnExport = (DevExpress.XtraBars.BarButtonItem)_BarManager.GetBarItem(ToolbarItems.Export);
				bbtnExport.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Default;

				_BarManager.SetBarItemAccessRight(ToolbarItems.Edit, Eip.AccessRightManager.IsHaveRight("Abase_" + _ModuleID, "Modify"));
				splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel2;
			}
			else
			{
				// Every other module shares the single "Abase" Modify right, and both the tree and
				// the grid stay visible.
				_BarManager.SetBarItemAccessRight(ToolbarItems.Edit, Eip.AccessRightManager.IsHaveRight("Abase", "Modify"));
				splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
			}

			// Adds the extra buttons after existing items. Other2 opens FormCreateSize, Other3
			// runs the color import in ImportData, Other5 is an import button, Other6 exports with
			// the module name, and Other7 marks the main size.
			_BarManager.InsertToolBarItem(ToolbarItems.Other1, ToolbarItems.Other2);
			BarItem bi = _BarManager.GetBarItem(ToolbarItems.Other2);
			bi.Caption = "尺码构造";
			bi.ItemClick += new ItemClickEventHandler(this.ToolbarOther1_Click);
			_BarManager.InsertToolBarItem(ToolbarItems.Other2, ToolbarItems.Other3);
			bi = _BarManager.GetBarItem(ToolbarItems.Other3);
			bi.Caption = "导入";
			bi.ItemClick += new ItemClickEventHandler(this.ToolbarImport_Click);

			_BarManager.InsertToolBarItem(ToolbarItems.Other3, ToolbarItems.Other5);
			bi = _BarManager.GetBarItem(ToolbarItems.Other5);
			bi.Caption = "导入";
			// Other5 gets no click handler here. treeList1_FocusedNodeChanged attaches either the
			// category import or the standard import, depending on the module.
			bi.ItemClickFireMode = DevExpress.XtraBars.BarItemEventFireMode.Postponed;

			_BarManager.InsertToolBarItem(ToolbarItems.Other2, ToolbarItems.Other6);
			bi = _BarManager.GetBarItem(ToolbarItems.Other6);
			bi.Caption = "导出";
			bi.ItemClick += new ItemClickEventHandler(this.ToolbarOther4_Click);

            _BarManager.InsertToolBarItem(ToolbarItems.Other4, ToolbarItems.Other7);
            bi = _BarManager.GetBarItem(ToolbarItems.Other7);
            bi.Caption = "主尺码";
            bi.Hint = "标记鼠标定位的尺码为主尺码，支持撤销标记。";
            bi.ItemClick += new ItemClickEventHandler(this.ToolbarMainSize_Click);
            // The main-size button needs the "Abase_MainSize" right; the tree handler checks the
            // same right again before making it visible.
            _BarManager.SetBarItemAccessRight(ToolbarItems.Other7, Eip.AccessRightManager.IsHaveRight("Abase_MainSize"));

            // All optional buttons start hidden; treeList1_FocusedNodeChanged decides what each
            // module shows.
            _BarManager.GetBarItem(ToolbarItems.Other1).Visibility = BarItemVisibility.Never;
			_BarManager.GetBarItem(ToolbarItems.Other2).Visibility = BarItemVisibility.Never;
			_BarManager.GetBarItem(ToolbarItems.Other3).Visibility = BarItemVisibility.Never;
			_BarManager.GetBarItem(ToolbarItems.Other5).Visibility = BarItemVisibility.Never;
			_BarManager.GetBarItem(ToolbarItems.Other6).Visibility = BarItemVisibility.Never;

			_BarManager.GetBarItem(ToolbarItems.Other7).Visibility = BarItemVisibility.Never;
		}

		/// <summary>
		/// First adjusts the grid, tree and optional buttons for the new status, then stores the
		/// status and lets the toolbar manager update its standard items. The Import and Export
		/// settings are applied after SetBarItemStatus, so within this method they are the last
		/// word for those two items.
		/// </summary>
		private void SetControlStatus(EditStatus currentEditStatus)
		{
			switch (currentEditStatus)
			{
				case EditStatus.Normal:
					// In Normal status the grid is read-only and sortable, and the tree can be
					// used to switch modules.
					gvBase.OptionsBehavior.Editable = false;
					tvwType.Enabled = true;
					_BarManager.SetBarItemEnable(ToolbarItems.Other2, true);
					_BarManager.SetBarItemEnable(ToolbarItems.Other3, true);
					_BarManager.SetBarItemEnable(ToolbarItems.Other5, true);
					gvBase.OptionsCustomization.AllowSort = true;
					_BarManager.SetBarItemEnable(ToolbarItems.Other7, true);
					break;
				case EditStatus.New:
				case EditStatus.Edit:
					// While editing, the tree is disabled so the module cannot change under
					// unsaved rows, and sorting is off so row positions stay put while rows are
					// being typed.
					gvBase.OptionsBehavior.Editable = true;
					_BarManager.SetBarItemEnable(ToolbarItems.Other2, false);
					_BarManager.SetBarItemEnable(ToolbarItems.Other3, false);
					_BarManager.SetBarItemEnable(ToolbarItems.Other5, false);
					tvwType.Enabled = false;
					gvBase.OptionsCustomization.AllowSort = false;

					// Edit status assumes the focused node resolves to a module. ToolbarNew_Click
					// checks for a null module before it switches to Edit.
					IDict d = GetCurrentDictType();
					// The user-defined caption modules cannot gain rows while editing; only their
					// existing rows can be changed. The same six IDs are exempt from the length
					// check in gvBase_ValidateRow.
					if (d.ModuleID.Equals("GoodsDefinition") ||
						d.ModuleID.Equals("CustomerDefinition") ||
						d.ModuleID.Equals("SupplyDefinition") ||
						d.ModuleID.Equals("BusinessManDefinition") ||
						d.ModuleID.Equals("WarehouseCustom") ||
						d.ModuleID.Equals("CustomerVIPDefinition"))
						gvBase.AllowAddRow = false;
					else
						gvBase.AllowAddRow = true;
					_BarManager.SetBarItemEnable(ToolbarItems.Other7, false);
					break;
			}

			// The stored status is the value the tree handler passes back in when it reapplies the
			// status after a module switch.
			this.CurrentEditStatus = currentEditStatus;
			_BarManager.SetBarItemStatus(currentEditStatus);
			switch (currentEditStatus)
			{
				case EditStatus.Normal:
					//工具栏状态
					_BarManager.SetBarItemEnable(ToolbarItems.Import, true);
					_BarManager.SetBarItemEnable(ToolbarItems.Export, true);
					break;
				case EditStatus.New:
				case EditStatus.Edit:
					//工具栏状态
					_BarManager.SetBarItemEnable(ToolbarItems.Import, false);
					_BarManager.SetBarItemEnable(ToolbarItems.Export, false);
					break;
			}
		}

		/// <summary>
		/// 判断资料是否已存在数据库中
		/// </summary>
		/// <param name="ColName">记录标识列名</param>
		/// <param name="value">记录唯一标识值</param>
		/// <returns>ture 已存在，false 不存在</returns>
		private bool IsTheRecordExist(string ColName, string value)
		{
			// Commits the active cell editor into the data row first, so the Select below also
			// sees the value being typed.
			gvBase.PostEditor();
			DataTable dt = (DataTable)dgBase.DataSource;
			// The column name is taken from dtSource, so dtSource must be built and contain
			// ColName. The search covers every current row of the bound table, including the row
			// being edited.
			DataRow[] dr = dt.Select(dtSource.Columns[ColName].ColumnName + " = '" + value + "' ");
			if (dr.Length > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// 去除空白行
		/// </summary>
		private void RemoveEmptyRow()
		{
			// Empty-row rules differ by module, so the current IDict decides which rows count as
			// empty and removes them from the bound table.
			IDict dictType = GetCurrentDictType();
            dictType.RemoveEmptyRow((DataTable)dgBase.DataSource);
		}
		#endregion

		#region 获取当前模块对象
		/// <summary>
		/// 保存事件
		/// </summary>
		private void ToolbarSave_Click(object sender, ItemClickEventArgs e)
		{
			// Pushes the active editor value and ends the current row edit, so the checks and the
			// save below see the latest input.
			gvBase.PostEditor();
			gvBase.UpdateCurrentRow();
            // For box details, a row that has a BoxType must also have a size class. Deleted rows
            // are skipped because reading fields of a deleted DataRow throws.
            if (ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("ModuleID")).Trim().ToLower() == "dictboxdetail")
            {
                DataTable dtbox = (DataTable)dgBase.DataSource;
                foreach (DataRow drbox in dtbox.Rows)
                {
                    if (drbox.RowState == DataRowState.Deleted)
                        continue;
                    if (drbox["BoxType"].ToString().Trim() != "" && drbox["Size_class"].ToString().Trim() == "")
                    {
                        BusinessCommon.ShowMessage("[尺码类别]不能为空，请检查！", "");
                        return;
                    }
                }
            }
			// Blank rows are removed before the column error check so they cannot block or be
			// included in the save.
			RemoveEmptyRow();
            // Any cell still marked with an error stops the save without a message; the error
            // marker on the cell is the feedback.
            if (gvBase.HasColumnErrors)
                return;
            // For accounts, each row with an ID needs a bank, and the first row missing one stops
            // the save.
            if (ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("ModuleID")).Trim().ToLower() == "dictaccounts")
            {
                DataTable dt = (DataTable)dgBase.DataSource;
                foreach (DataRow r in dt.Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                        continue;
                    if (r["ID"].ToString().Trim() != "" && r["Bank"].ToString().Trim() == "")
                    {
                        BusinessCommon.ShowMessage("[开户银行]不能为空，请检查！", "");
                        return;
                    }
                }
            }
            // IDict.Save takes a DataSet. A DataTable can belong to only one DataSet, so the
            // table's existing set is reused, and a new set is created only for a standalone
            // table.
            DataSet ds = null;
			DataTable dtsour = (DataTable)dgBase.DataSource;
			if (dtsour.DataSet == null)
			{
				ds = new DataSet();
				ds.Tables.Add(dtsour);
			}
			else
			{
				ds = dtsour.DataSet;
			}

			Fgs.Agent.Generic generic = new Fgs.Agent.Generic();
			IDict dictType = GetCurrentDictType();
			// Status returns to Normal only when the save succeeds; on failure the grid stays in
			// Edit with its changes intact.
			if (dictType.Save(generic, ds))
			{
				// Reloading the goods custom-value grid after saving refreshes its IndexSN values,
				// as the inline note says.
				if (dictType.ModuleID.Contains("GoodsDefineValue"))		//如果是商品自定义数据字典，保存后重新加载以便重载IndexSN属性值
					dictType.InitGridView(dgBase);
                // Clears the row states of the saved table, so a later Cancel has nothing to roll
                // back to before this save.
                dtsour.AcceptChanges();
                CurrentEditStatus = EditStatus.Normal;
                SetControlStatus(CurrentEditStatus);
            }
			// The log entry is written whether or not the save succeeded.
			BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "保存", "", "");
        }

        /// <summary>
        /// Returns null when no node is focused or when its TypeName cannot be resolved;
        /// Type.GetType needs an assembly-qualified name unless the type is in the calling assembly
        /// or mscorlib. Each call otherwise creates a new instance, so no state carries over
        /// between, for example, validation and save. The size module is the exception and reuses
        /// one cached object.
        /// </summary>
        private IDict GetCurrentDictType()
		{
			if (tvwType.FocusedNode == null)
				return null;

			string t = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("TypeName"));	//类型名称
			Type dictType = Type.GetType(t);
			if (dictType == null)	//如果是空值
				return null;

			string moduleId = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("ModuleID")).Trim();
			string moduleName = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("ModuleName")).Trim();
			string tableName = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("TableName")).Trim();
			string fileName = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("FileName")).Trim();

            //尺码资料固定使用缓存的BASE_Size对象，减少反射
            if (moduleId == "DictSize" && _cachedBaseSize != null)
            {
                return _cachedBaseSize;
            }

			// The type needs a public parameterless constructor and must implement IDict;
			// otherwise the Invoke or the cast below throws.
			ConstructorInfo ci = dictType.GetConstructor(Type.EmptyTypes);
            IDict baseDict = (IDict)ci.Invoke(new object[] { });
			if (baseDict != null)
			{
				// Node values are copied onto the new object so that its Save, validation and
				// delete checks know which table and field they work on.
				baseDict.ModuleID = moduleId;
				baseDict.ModuleName = moduleName;
				baseDict.TableName = tableName;
				baseDict.FileName = fileName;
			}

            // The first DictSize lookup fills the cache. This cast requires the DictSize node's
            // TypeName to name BASE_Size or a subclass of it.
            if (moduleId == "DictSize" && _cachedBaseSize == null)
            {
                _cachedBaseSize = (BASE_Size)baseDict;
            }

			return baseDict;
		}

		/// <summary>
		/// 用于获取数据字典中的Ex窗体
		/// </summary>
		/// <returns></returns>
		private IDict2 GetCurrentDictType2()
		{
			string t = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("TypeName"));	//类型名称
			Type TypeISreturnType = Type.GetType(t);
			if (TypeISreturnType == null)
			{
				return null;
			}

			IDict2 TypeReturnType = null;

			// The interface is matched by its full name, so a type only counts if it implements
			// Torvoza.Erp.IDict2 under exactly that namespace.
			if (TypeISreturnType.GetInterface("Torvoza.Erp.IDict2") != null)
			{
				ConstructorInfo c = TypeISreturnType.GetConstructor(Type.EmptyTypes);
				TypeReturnType = (IDict2)c.Invoke(new object[] { });
			}

			return TypeReturnType;
		}

		/// <summary>
		/// Turns the wide size grid (Size_class plus S1..Sn) into one row per non-empty size.
		/// AcceptChanges runs first, so rows marked deleted are dropped and do not appear in the
		/// output. Example: class "A" with S1="S", S2="", S3="L" gives two rows with FieldName S1
		/// and DisplayIndex 1, and FieldName S3 and DisplayIndex 3. The gap is kept because the
		/// column position, not a counter, gives the index.
		/// </summary>
		private void FormatSizeTable(ref DataSet ds)
		{
			ds.AcceptChanges();
			DataTable dt = ds.Tables[0];
			DataTable dtSize = new DataTable("BASE_Size");
			dtSize.Columns.Add("ID", typeof(Guid));
			dtSize.Columns.Add("Sizeclass", typeof(string));
			dtSize.Columns.Add("Size", typeof(string));
			dtSize.Columns.Add("FieldName", typeof(string));
			dtSize.Columns.Add("DisplayIndex", typeof(int));

			string sizeClass = "";
            string sizeName = "";
            DataRow dr = null;
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				sizeClass = dt.Rows[i]["Size_class"].ToString();
                // Column 0 is taken to be Size_class, so the inner loop starts at 1 and each
                // column position j becomes the "S"+j field name.
                for (int j = 1; j <= dt.Columns.Count - 1; j++)
                {
                    sizeName = ConvertService.ConvertToString(dt.Rows[i][j]);
                    if (sizeName != "")
                    {
                        dr = dtSize.NewRow();
                        dr["ID"] = Guid.NewGuid().ToString();
                        dr["Sizeclass"] = sizeClass;
                        dr["Size"] = sizeName;
                        dr["FieldName"] = "S" + j.ToString();
                        dr["DisplayIndex"] = j.ToString();
                        dtSize.Rows.Add(dr);
                    }
                }
			}
			// The data set is emptied and left holding only the long-format table, so the caller's
			// set now has a different shape.
			ds.Tables.Clear();
			ds.Tables.Add(dtSize);
		}

		/// <summary>
		/// 把尺码转换为尺码数据表
		/// </summary>
		/// <param name="ds"></param>
		/// <returns></returns>
		private void FormatSizeTypeTable(ref DataSet ds)
		{
			ds.AcceptChanges();
			DataTable dt = ds.Tables[0];
			DataTable dtSizeType = new DataTable("BASE_SizeType");
			dtSizeType.Columns.Add("ID", typeof(Guid));
			dtSizeType.Columns.Add("SizeTypeClass", typeof(string));
			dtSizeType.Columns.Add("SizeType", typeof(string));
			dtSizeType.Columns.Add("FieldName", typeof(string));
			dtSizeType.Columns.Add("DisplayIndex", typeof(int));

			string sizeTypeClass = "";
			string sizeTypeName = "";
			DataRow dr = null;

			for (int i = 0; i < dt.Rows.Count; i++)
			{
				sizeTypeClass = dt.Rows[i]["SizeTypeClass"].ToString();
                for (int j = 1; j <= dt.Columns.Count - 1; j++)
                {
                    sizeTypeName = ConvertService.ConvertToString(dt.Rows[i][j]);
                    if (sizeTypeName != "")
                    {
                        dr = dtSizeType.NewRow();
                        dr["ID"] = Guid.NewGuid().ToString();
                        dr["SizeTypeClass"] = sizeTypeClass;
                        dr["SizeType"] = sizeTypeName;
                        dr["FieldName"] = "S" + j.ToString();
                        dr["DisplayIndex"] = j.ToString();
                        dtSizeType.Rows.Add(dr);
                    }
                }
			}
			ds.Tables.Clear();
			ds.Tables.Add(dtSizeType);
		}
		#endregion

		#region 数据
		/// <summary>
		/// 新建
		/// </summary>
		private void ToolbarNew_Click(object sender, ItemClickEventArgs e)
		{
			// Editing requires a resolvable module; without one the status stays Normal.
			if (GetCurrentDictType() == null)
			{
				BusinessCommon.ShowMessage("请选择模块", "");
				return;
			}
			CurrentEditStatus = EditStatus.Edit;
			SetControlStatus(CurrentEditStatus);

			// An empty grid gets a blank row straight away so there is a row to type into.
			if (gvBase.RowCount <= 0)
			{
				gvBase.NewRow();
			}
		}

		/// <summary>
		/// 导入标准资料（仓位、陈列位）
		/// </summary>
		private void ToolbarImportStandard_Click(object sender, ItemClickEventArgs e)
		{
			// Both blocks can be reached either through the form's own module ID or through the
			// module name of a tree node, so the same handler serves the standalone forms and
			// Other5 in the tree view. Each block offers one required main field and, after the
			// dialog returns OK, passes the chosen file and sheet to the matching import method.
			IDict dict = this.GetCurrentDictType();

			if (_ModuleID == "Location" || (dict != null && dict.ModuleName == "简易仓位"))
			{
				#region 导入仓位
				List<ImportField> importFields = new List<ImportField>();
				importFields.Add(new ImportField{
					Select = true,
					FieldID = "Location",
					FieldName = "仓位",
					OrderIndex = 0,
					AllowEmpty = false,
					DataType = typeof(string),
					IsMainField = true
				});
				List<ImportField> columns = importFields;

				Torvoza.Eip.BillExchange.BillBatchImportForm frm = new Torvoza.Eip.BillExchange.BillBatchImportForm("", "基础资料--简易仓位", true);
				frm.ImportFields = columns;
				string fileName;
				string sheetName = "";
				if (frm.ShowDialog() == DialogResult.OK)
				{
					fileName = frm.FileName;
					sheetName = frm.SheetName;
					// Lets the closed dialog finish repainting before the import starts.
					Application.DoEvents();
					this.ImportLocation(fileName, sheetName);
				}
				else
				{
					return;
				}
				#endregion
			}
			if (_ModuleID == "Showcase" || (dict != null && dict.ModuleName == "陈列位"))
			{
				#region 导入陈列位

				List<ImportField> importFields = new List<ImportField>();
				importFields.Add(new ImportField{
					Select = true,
					FieldID = "Showcase",
					FieldName = "陈列位",
					OrderIndex = 0,
					AllowEmpty = false,
					DataType = typeof(string),
					IsMainField = true
				});
				List<ImportField> columns = importFields;

				Torvoza.Eip.BillExchange.BillBatchImportForm frm = new Torvoza.Eip.BillExchange.BillBatchImportForm("", "基础资料--陈列位", true);
				frm.ImportFields = columns;
				string fileName;
				string sheetName = "";
				if (frm.ShowDialog() == DialogResult.OK)
				{
					fileName = frm.FileName;
					sheetName = frm.SheetName;
					Application.DoEvents();
					this.ImportShowcase(fileName, sheetName);
				}
				else
				{
					return;
				}
				#endregion
			}
		}

		/// <summary>
		/// 导出数据到Excel
		/// </summary>
		private void ToolbarExport_Click(object sender, ItemClickEventArgs e)
		{
			// Does nothing when the grid has no bound table; otherwise exports what the view
			// shows.
			if (dgBase.DataSource == null) return;
            BusinessCommon.GridViewExportToExcel(gvBase, true);
		}

		/// <summary>
		/// 导入数据
		/// </summary>
		private void ToolbarImport_Click(object sender, ItemClickEventArgs e)
		{
			// The log entry is written even if the user cancelled the file dialog or the import
			// failed.
			ImportData();
			BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导入", "", "");
		}

		/// <summary>
		/// 导入数据
		/// </summary>
		private void ImportData()
		{
			// Imports goods-color rows. The user picks a file and then a sheet; every data row is
			// validated into a staging table, and only an error-free sheet is sent to the server.
			// Error texts go into a column of the sheet, and the workbook is then written back
			// over the chosen file. The waiting form that is shown is closed by the finally block
			// on every exit path.
			FormWaiting formWaiting = new FormWaiting();
			try
			{
				//1，选择文件
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.DefaultExt = "xls";
				openFileDialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
				string fileName;
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					fileName = openFileDialog.FileName;
					Application.DoEvents();
					formWaiting = new FormWaiting();
					formWaiting.Show();
				}
				else
				{
					return;
				}
				//填入源数据
				DataTable dtMod = (DataTable)dgBase.DataSource;	//浅拷贝
				DataSet ds = new DataSet();					//复制深拷贝后的表
				ds.Tables.Add(dtMod.Clone());
				ds.Tables[0].TableName = "GoodsColor";
                ds.Tables[0].Columns.Add("No", typeof(int));
                DataRow dr = null;

				IWorkbook workbook = null;

				// The file is opened read-write, so it must not be locked by another program. An
				// early return inside this block skips the write-back below.
				using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
				{
					workbook = WorkbookFactory.Create(fs);
					ISheet sheet = null;

					Torvoza.Eip.SelectExcelSheetForm frm = new Torvoza.Eip.SelectExcelSheetForm();
					if (frm.ShowDialog() == DialogResult.OK)
					{
						sheet = workbook.GetSheet(frm.SheetName);
					}
					else
					{
						return;
					}
                    if (sheet == null)
                    {
                        BusinessCommon.ShowMessage(Eip.LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                        return;
                    }

                    // The first row of the sheet is treated as a header; each data row advances
                    // the progress bar once, whatever its outcome.
                    formWaiting.ProgressBarLength = sheet.LastRowNum - 1;  

					#region 获取最大的行列数

					Hashtable notin = new Hashtable();

					// Zero-based cell index 5 is the sixth column of the sheet, where each
					// rejected row gets its message.
					int ErrorCol = 5;
					// Turns false on any rejected row and stays false; one bad row keeps the whole
					// batch from being sent.
					bool blnRes = true;
					for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
					{
						IRow row = sheet.GetRow(i);
						if (row == null) continue;

                        // Removes surrounding spaces, literal backslash-r and backslash-n
                        // sequences, and real carriage returns and line feeds from each of the
                        // three cells.
                        string GoodsNo = ConvertService.ConvertToString(row.GetCell(0)).Trim().Replace("\\r", "").Replace("\\n", "").Replace("\r", "").Replace("\n", "");
                        string ColorID = ConvertService.ConvertToString(row.GetCell(1)).Trim().Replace("\\r", "").Replace("\\n", "").Replace("\r", "").Replace("\n", "");
                        string Colors = ConvertService.ConvertToString(row.GetCell(2)).Trim().Replace("\\r", "").Replace("\\n", "").Replace("\r", "").Replace("\n", "");

						if (string.IsNullOrWhiteSpace(GoodsNo))
						{
							blnRes = false;
							row.CreateCell(ErrorCol).SetCellValue("货号不能为空!");
							formWaiting.SetProgressValue();
							continue;
						}

						if (string.IsNullOrWhiteSpace(ColorID))
						{
							blnRes = false;
							row.CreateCell(ErrorCol).SetCellValue("颜色编号不能为空!");
							formWaiting.SetProgressValue();
							continue;
						}

                        if (string.IsNullOrWhiteSpace(Colors))
                        {
                            blnRes = false;
                            row.CreateCell(ErrorCol).SetCellValue("颜色说明不能为空!");
                            formWaiting.SetProgressValue();
                            continue;
                        }

						// Rejects a goods/color pair that appears earlier in the same sheet.
						// Apostrophes are doubled for the filter syntax, so a goods number A'1 is
						// searched as 'A''1'.
						DataRow[] dr1 = ds.Tables[0].Select(string.Format("Goods_No='{0}' And ColorID='{1}'", GoodsNo.Replace("'", "''"), ColorID.Replace("'", "''")));
						if (dr1.Length > 0)
						{
							blnRes = false;
							row.CreateCell(ErrorCol).SetCellValue("该条记录已存在!");
							formWaiting.SetProgressValue();
							continue;
						}

						// Also rejects pairs already in the grid's current table, which is the
						// module's loaded data.
						dr1 = dtMod.Select(string.Format("Goods_No='{0}' And ColorID='{1}'", GoodsNo.Replace("'", "''"), ColorID.Replace("'", "''")));
						if (dr1.Length > 0)
						{
							blnRes = false;
							row.CreateCell(ErrorCol).SetCellValue("该条记录已存在!");
							formWaiting.SetProgressValue();
							continue;
						}

                        dr = ds.Tables[0].NewRow();
                        dr["Goods_No"] = GoodsNo;
                        dr["ColorID"] = ColorID;
                        dr["Color"] = Colors;
                        // Stores the sheet row index so a server message for this row can be
                        // written back to the same row.
                        dr["No"] = i;
                        ds.Tables[0].Rows.Add(dr);
                        formWaiting.SetProgressValue();
					}
					#endregion

                    if (!blnRes)
                    {
                        BusinessCommon.ShowMessage("导入失败,请检查数据!", "");
                    }
                    else
                    {
                        // A null result means the server accepted everything. Otherwise each
                        // returned row carries MessageText and No, and the message is written into
                        // that sheet row.
                        ds = Fgs.Agent.Goods.ImportDictGoodsColor(ds, GlobalRegent.StaticUserID);

                        if (ds != null)
                        {
                            for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
                            {
                                string colorcode = ConvertService.ConvertToString(ds.Tables[0].Rows[i]["MessageText"]);
                                int rowIndex = ConvertService.ConvertToInt(ds.Tables[0].Rows[i]["No"]);
                                sheet.GetRow(rowIndex).CreateCell(ErrorCol).SetCellValue(colorcode);
                            }

                            Eip.BusinessCommon.ShowMessage("导入失败,请检查数据!", "");
                        }
                        else
                        {
                            Eip.BusinessCommon.ShowMessage("导入成功!", "");
                            // Reloads the module by calling the tree handler directly; the handler
                            // does not read its arguments, so nulls are accepted.
                            this.treeList1_FocusedNodeChanged(null, null);
                        }
                    }

					fs.Close();
				}

				// For XSSF workbooks the file is deleted first, so the rewrite below starts from
				// an empty file.
				if (File.Exists(fileName) && workbook is XSSFWorkbook)
				{
					File.Delete(fileName);
				}

				// The workbook is written back after every run that gets this far, whether it
				// succeeded or not, so the user's file keeps any error texts in the message
				// column.
				using (FileStream fs = File.Open(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite))
				{
					workbook.Write(fs);
					fs.Close();
				}
			}
			finally
			{
				if (formWaiting != null)
				{
					formWaiting.Close();
				}
			}
		}

		/// <summary>
		/// 取消
		/// </summary>
		private void ToolbarCancel_Click(object sender, ItemClickEventArgs e)
		{
			// RejectChanges rolls the table back to its last accepted state, which is the last
			// load or save. With no table bound, only the status is reset.
			DataTable dt = (DataTable)dgBase.DataSource;
			if (dt == null)
				SetControlStatus(EditStatus.Normal);
			else
			{
				dt.RejectChanges();
				gvBase.RefreshData();
				SetControlStatus(EditStatus.Normal);
			}
		}

		/// <summary>
		/// Adds the next size column to the size grid. Example: with Size_Class and S1..S3 (four
		/// columns), the new column is S4 and copies S3's MaxLength; with only Size_Class, the new
		/// column is S1 and gets MaxLength 15.
		/// </summary>
		private void ToolbarCancel_GoodsSizeClick(object sender, ItemClickEventArgs e)
		{
			DataTable dtsour = (DataTable)dgBase.DataSource;
			dtsour.Columns.Add("S" + dtsour.Columns.Count.ToString(), typeof(string));
			if (dtsour.Columns.Count <= 2)
				dtsour.Columns["S" + (dtsour.Columns.Count - 1).ToString()].MaxLength = 15;
			else
				dtsour.Columns["S" + (dtsour.Columns.Count - 1).ToString()].MaxLength = dtsour.Columns["S" + (dtsour.Columns.Count - 2).ToString()].MaxLength;

			// Binding a copy and calling PopulateColumns rebuilds the grid columns from the new
			// schema. That replaces the column setup from InitGridView, so only the Size_Class
			// caption is set again here. DataTable.Copy keeps row states, so pending changes are
			// carried over.
			dgBase.DataSource = dtsour.Copy();
			gvBase.PopulateColumns();
			gvBase.Columns["Size_Class"].Caption = "尺码类别";
		}

		private void ToolbarOther1_Click(object sender, ItemClickEventArgs e)
		{
			// Opens the size construction window without blocking this form.
			FormCreateSize fcs = new FormCreateSize();
			fcs.Show();

			BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "尺码构造", "", "");
		}
		#endregion

		#region Function

		///<summary>
		///初始化表格列
		///</summary>
		private void InitGridView()
		{
			// Nothing happens when the focused node does not resolve to a module. The IDict binds
			// the grid, and the base form is given the same table so both work on one source.
			IDict dictbase = GetCurrentDictType();
			if (dictbase == null) return;

			dictbase.InitGridView(dgBase);
			base.DataSource = dgBase.DataSource;
			if (gvBase.Columns.Count > 0)
			{
				// Widens only the first column to 120 pixels; the other widths are left as
				// InitGridView set them.
				gvBase.Columns[0].Width = 120;
			}

			gvBase.OptionsView.ShowFooter = false;
		}

		/// <summary>
		/// 获取尺码大组，并格式为表格数据
		/// </summary>
		/// <param name="dtSize"></param>
		private void FormatSizeData(DataTable dtSize)
		{
			// Inverse of FormatSizeTable: builds one wide row per distinct size class, with
			// columns S1..Sn, where n is the number of distinct FieldName values. Sizes are placed
			// in the order Select returns them, not by FieldName, so gaps close up. Example: class
			// "A" with rows for S1 "S" and S3 "L" becomes S1="S", S2="L".
			dtSource = new DataTable();
			dtSource.Columns.Add("Size_Class");
            int maxCount = dtSize.DefaultView.ToTable(true, new string[] { "FieldName" }).Rows.Count;
			DataTable dt = dtSize.DefaultView.ToTable(true, new string[] { "SizeClass" });
			for (int i = 1; i <= maxCount; i++)
			{
				dtSource.Columns.Add("S" + i.ToString());
			}
			string sizeClass = "";
			DataRow dr = null;
			for (int k = 0; k < dt.Rows.Count; k++)
			{
				dr = dtSource.NewRow();
				sizeClass = dt.Rows[k]["SizeClass"].ToString().Trim();
				dr["Size_Class"] = sizeClass;
				// The class value is trimmed before this lookup, so a stored class with
				// surrounding spaces does not match its own rows.
				DataRow[] drs = dtSize.Select("SizeClass ='" + sizeClass + "'");
				int m = 1;
				foreach (DataRow _dr in drs)
				{
					dr["S" + m.ToString()] = ConvertService.ConvertToString(_dr["Size"]).Trim();
					m++;
				}
				dtSource.Rows.Add(dr);
			}
		}

		/// <summary>
		/// 获取尺码类别，并格式为表格数据
		/// </summary>
		/// <param name="dtSizeType"></param>
		private void FormatSizeTypeData(DataTable dtSizeType)
		{
			// Same wide reshaping as FormatSizeData, keyed by SizeTypeClass and filled from
			// SizeType.
			dtSource = new DataTable();
			dtSource.Columns.Add("SizeTypeClass");
			int maxCount = dtSizeType.DefaultView.ToTable(true, new string[] { "FieldName" }).Rows.Count;
			DataTable dt = dtSizeType.DefaultView.ToTable(true, new string[] { "SizeTypeClass" });
			for (int i = 1; i <= maxCount; i++)
			{
				dtSource.Columns.Add("S" + i.ToString());
			}
			string sizeClass = "";
			DataRow dr = null;
			for (int k = 0; k < dt.Rows.Count; k++)
			{
				dr = dtSource.NewRow();
				sizeClass = dt.Rows[k]["SizeTypeClass"].ToString().Trim();
				dr["SizeTypeClass"] = sizeClass;
				DataRow[] drs = dtSizeType.Select("SizeTypeClass ='" + sizeClass + "'");
				int m = 1;
				foreach (DataRow _dr in drs)
				{
					dr["S" + m.ToString()] = ConvertService.ConvertToString(_dr["SizeType"]).Trim();
					m++;
				}
				dtSource.Rows.Add(dr);
			}
		}

		/// <summary>
		/// Normalises the typed value for selected module/column pairs, then asks the IDict whether
		/// the value is unacceptable. When it is not, the handler checks for duplicates: by
		/// goods/color pair for goods colors, and by column value for most other modules. A
		/// rejected value sets e.Valid to false and shows a message. This assumes the focused node
		/// resolves to a module, because the result is used without a null check.
		/// </summary>
		private void gvBase_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			#region [通用验证]

			DataTable dataSource = (DataTable)dgBase.DataSource;
			gvBase.PostEditor();
			IDict dt = GetCurrentDictType();
			// FieldName.Contains('S') is case-sensitive, so for sizes it matches S1..Sn and also
			// Size_Class.
			if (dt.ModuleID == "DictColor" && gvBase.FocusedColumn.FieldName == "ColorID" ||	//颜色编号
				dt.ModuleID == "DictLong" && gvBase.FocusedColumn.FieldName == "Long" ||		//系列
				dt.ModuleID == "DictSize" && gvBase.FocusedColumn.FieldName.Contains('S') ||	//尺码
				dt.ModuleID == "GoodsDefinition" && gvBase.FocusedColumn.FieldName == "Caption" ||		//商品自定义
				dt.ModuleID == "CustomerDefinition" && gvBase.FocusedColumn.FieldName == "Caption" ||	//往来单位自定义
				dt.ModuleID == "SupplyDefinition" && gvBase.FocusedColumn.FieldName == "Caption" ||		//往来单位自定义
				dt.ModuleID == "BusinessManDefinition" && gvBase.FocusedColumn.FieldName == "Caption" || 		//业务员自定义
				dt.ModuleID == "WarehouseCustom" && gvBase.FocusedColumn.FieldName == "Caption" ||		//仓库自定义
				dt.ModuleID == "CustomerVIPDefinition" && gvBase.FocusedColumn.FieldName == "Caption")		//顾客自定义
			{
				// Removes every space and every line break, whether real or written as a literal
				// backslash sequence. Example: " RED 01" followed by a line break becomes "RED01".
				e.Value = e.Value.ToString().Replace(" ", "").Replace("\\r", "").Replace("\\n", "").Replace("\r", "").Replace("\n", "");  //去掉所有空格和换行
			}
			// A true result means the value failed the module's check. Only the five column names
			// below set e.Valid to false; for any other column the value is kept, and the message
			// is shown with whatever text errorStr still holds.
			if (dt.ValidatEditor(ConvertService.ConvertToString(e.Value), gvBase, dataSource))
			{
				string errorStr = "";
				#region [验证]
				if (gvBase.FocusedColumn.FieldName == "Category")
				{
					e.Valid = false;
					e.ErrorText = "该类别不存在！";
					errorStr = "该类别不存在！";
				}
				if (gvBase.FocusedColumn.FieldName == "Customer_ID")
				{
					e.Valid = false;
					e.ErrorText = "该店铺不存在！";
					errorStr = "该店铺不存在！";
				}
				//颜色编号的有效性检查
				if (gvBase.FocusedColumn.FieldName == "ColorID")
				{
					e.Valid = false;
					e.ErrorText = "该颜色编号不存在！";
					errorStr = "该颜色编号不存在！";
				}
				//货号的有效性检查
				if (gvBase.FocusedColumn.FieldName == "Goods_No")
				{
					e.Valid = false;
					e.ErrorText = "该货号不存在！";
					errorStr = "该货号不存在！";
				}
				//品牌的有效性检查
				if (gvBase.FocusedColumn.FieldName == "Brand")
				{
					e.Valid = false;
					e.ErrorText = "该品牌不存在！";
					errorStr = "该品牌不存在！";
				}
				Eip.BusinessCommon.ShowMessage(Eip.LanguageManager.GetLanguage("", "", errorStr), "");
				#endregion
			}
			else
			{
				// Goods colors are unique by goods number plus color ID, so the edited value is
				// paired with the other column's current value in the row. Here IsRecordExistRow
				// returning false is treated as a duplicate.
				if (dt.ModuleID == "DictGoodsColor")
				{
					string goodsNo = "";
					if (gvBase.FocusedColumn.FieldName == "Goods_No")
					{
						goodsNo = ConvertService.ConvertToString(e.Value);
						string colorID = ConvertService.ConvertToString(gvBase.GetFocusedRowCellValue("ColorID"));
						if (!dt.IsRecordExistRow(dataSource, goodsNo, colorID, gvBase))
						{
							e.Valid = false;
							e.ErrorText = "该记录已经存在，请重新输入！";
							BusinessCommon.ShowMessage(Eip.LanguageManager.GetLanguage("", "", "该记录已经存在，请重新输入！"), "");
						}
					}

					if (gvBase.FocusedColumn.FieldName == "ColorID")
					{
						goodsNo = ConvertService.ConvertToString(gvBase.GetFocusedRowCellValue("Goods_No"));
						string colorID = ConvertService.ConvertToString(e.Value);
						if (!dt.IsRecordExistRow(dataSource, goodsNo, colorID, gvBase))
						{
							e.Valid = false;
							e.ErrorText = "该记录已经存在，请重新输入！";
							BusinessCommon.ShowMessage(Eip.LanguageManager.GetLanguage("", "", "该记录已经存在，请重新输入！"), "");
						}
					}
				}
			
                // All other modules except goods colors and StockRangeDisplay check the edited
                // value for duplicates within its own column.
                if(dt.ModuleID != "DictGoodsColor" && dt.ModuleID != "StockRangeDisplay")
				{
					if (dt.IsRecordExist(ConvertService.ConvertToString(e.Value), dataSource, gvBase.FocusedColumn.FieldName, gvBase))
					{
						e.Valid = false;
						e.ErrorText = "该记录已经存在，请重新输入！";
						BusinessCommon.ShowMessage(Eip.LanguageManager.GetLanguage("", "", "该记录已经存在，请重新输入！"), "");
					}
				}
			}
            #endregion
        }
        #endregion

        #region 模块树视图 事件

        /// <summary>
        /// Runs when the focused module changes, and is also called directly with nulls to reload
        /// after an import. It sets which optional buttons the module shows, attaches the right
        /// handler to Other5, rebuilds the grid, reapplies the current status and refreshes the tip
        /// line.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
		{
			FocusedNode = tvwType.FocusedNode;
			IDict dictType = GetCurrentDictType();
			if (dictType == null) return;

			// Sizes show the add-column and size construction buttons, and also the main-size
			// button when the user has that right.
			if (dictType.GetType().Equals(typeof(BASE_Size)))
			{
				_BarManager.GetBarItem(ToolbarItems.Other1).Visibility = BarItemVisibility.Always;
				_BarManager.GetBarItem(ToolbarItems.Other2).Visibility = BarItemVisibility.Always;
                if (Eip.AccessRightManager.IsHaveRight("Abase_MainSize"))
                {
                    _BarManager.GetBarItem(ToolbarItems.Other7).Visibility = BarItemVisibility.Always;
                }
			}
			else
			{
				_BarManager.GetBarItem(ToolbarItems.Other1).Visibility = BarItemVisibility.Never;
				_BarManager.GetBarItem(ToolbarItems.Other2).Visibility = BarItemVisibility.Never;
                _BarManager.GetBarItem(ToolbarItems.Other7).Visibility = BarItemVisibility.Never;
			}

			// Only goods colors show Other3, which runs ImportData.
			if (dictType.GetType().Equals(typeof(BASE_GoodsColor)))
			{
				_BarManager.GetBarItem(ToolbarItems.Other3).Visibility = BarItemVisibility.Always;
			}
			else
			{
				_BarManager.GetBarItem(ToolbarItems.Other3).Visibility = BarItemVisibility.Never;
			}

			// These category-like modules get the Excel import button (Other5) and the named
			// export button (Other6).
			if (dictType.ModuleName == "类别" ||
				dictType.ModuleName == "二级类别档案" ||
				dictType.ModuleName == "系列" ||
				dictType.ModuleID == "DictColor" ||
				dictType.ModuleID == "DictPattern" ||
				dictType.ModuleID == "DictReserve1" ||
				dictType.ModuleID.Contains("GoodsDefineValue") ||
				dictType.ModuleID == "DictGoods_Name")
			{
				_BarManager.GetBarItem(ToolbarItems.Other5).Visibility = BarItemVisibility.Always;
				_BarManager.GetBarItem(ToolbarItems.Other6).Visibility = BarItemVisibility.Always;
			}
			else
			{
				_BarManager.GetBarItem(ToolbarItems.Other5).Visibility = BarItemVisibility.Never;
				_BarManager.GetBarItem(ToolbarItems.Other6).Visibility = BarItemVisibility.Never;
			}

			// Removing a handler that is not attached has no effect, so removing both and then
			// adding one leaves exactly one handler on Other5, however many times modules are
			// switched.
			if (dictType.ModuleName == "简易仓位" || dictType.ModuleName == "陈列位")
			{
				_BarManager.GetBarItem(ToolbarItems.Other5).Visibility = BarItemVisibility.Always;
				_BarManager.GetBarItem(ToolbarItems.Other5).ItemClick -= new ItemClickEventHandler(this.ToolbarCategoryImport_Click);
				_BarManager.GetBarItem(ToolbarItems.Other5).ItemClick -= new ItemClickEventHandler(this.ToolbarImportStandard_Click);
				_BarManager.GetBarItem(ToolbarItems.Other5).ItemClick += new ItemClickEventHandler(this.ToolbarImportStandard_Click);
			}
			else
			{
				_BarManager.GetBarItem(ToolbarItems.Other5).ItemClick -= new ItemClickEventHandler(this.ToolbarImportStandard_Click);
				_BarManager.GetBarItem(ToolbarItems.Other5).ItemClick -= new ItemClickEventHandler(this.ToolbarCategoryImport_Click);
				_BarManager.GetBarItem(ToolbarItems.Other5).ItemClick += new ItemClickEventHandler(this.ToolbarCategoryImport_Click);
			}

			// Text editors of the columns still shown are set back to normal casing before the
			// grid is rebuilt for the new module.
			foreach (GridColumn col in gvBase.Columns)
			{
				if (col.RealColumnEdit.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemTextEdit))
				{
					((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)col.RealColumnEdit).CharacterCasing = CharacterCasing.Normal;
				}
			}

			InitGridView();
			SetControlStatus(CurrentEditStatus);

			// The tip is cleared first, so modules whose type does not implement IDict3 show no
			// tip line.
			ShowTip("");
			IDict3 iDict3 = GetCurrentDictType3();
            if (iDict3 != null)
            {
                string tip = iDict3.SetShopTip();
                ShowTip(tip);
            }
		}

		/// <summary>
		/// An empty or null message hides both the label and the icon.
		/// </summary>
		private void ShowTip(string msg)
		{
			lblTip.Text = msg;
			lblTip.Visible = !string.IsNullOrEmpty(msg);
			picTip.Visible = !string.IsNullOrEmpty(msg);
		}

		/// <summary>
		/// Same reflection pattern as GetCurrentDictType2, but for IDict3. It returns null when the
		/// type cannot be resolved or does not implement the interface.
		/// </summary>
		private IDict3 GetCurrentDictType3()
		{
			string t = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("TypeName"));	//类型名称
			Type TypeISreturnType = Type.GetType(t);
			if (TypeISreturnType == null)
			{
				return null;
			}

			IDict3 TypeReturnType = null;

			if (TypeISreturnType.GetInterface("Torvoza.Erp.IDict3") != null)
			{
				ConstructorInfo c = TypeISreturnType.GetConstructor(Type.EmptyTypes);
				TypeReturnType = (IDict3)c.Invoke(new object[] { });
			}

			return TypeReturnType;
		}
		#endregion

		#region GridView 相关事件

		/// <summary>
		/// 初始化新行值
		/// </summary>
		private void gvBase_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			// Optional columns get defaults only if the current module's grid has them: flags
			// become false and Huilv becomes 0.
			if (gvBase.Columns["JiZhang"] != null)
			{
				gvBase.SetRowCellValue(e.RowHandle, "JiZhang", false);
			}
			if (gvBase.Columns["Huilv"] != null)
			{
				gvBase.SetRowCellValue(e.RowHandle, "Huilv", 0);
			}
			if (gvBase.Columns["SetDefault"] != null)
			{
				gvBase.SetRowCellValue(e.RowHandle, "SetDefault", false);
			}

			// Modules whose type implements IDict2 can fill in more defaults for the new row.
			IDict2 TypeReturnType = GetCurrentDictType2();
			if (TypeReturnType != null)
			{
				TypeReturnType.InitNewRowHandle(gvBase, e.RowHandle);
			}

			// Tells gvBase_ValidateRow that a new row was just initialised, so the color
			// explanation check is skipped once for it.
			this.blnInitRow = true;
		}

		/// <summary>
		/// Returning false cancels the delete. The value checked is the focused cell's value, not
		/// one looked up by the rowHandle argument. For modules with no TableName, each known
		/// module ID checks a fixed list of tables, with the node's FileName as the column. Module
		/// IDs not listed fall through and are allowed. Modules with a TableName check that table,
		/// with the exceptions below.
		/// </summary>
		private bool gvBase_BeforeDeleteRow(int rowHandle)
		{
			IDict dict = GetCurrentDictType();
			string tableName = ConvertService.ConvertToString(dict.TableName).Trim();
			string fileName = ConvertService.ConvertToString(dict.FileName).Trim();
			string fieldValue = ConvertService.ConvertToString(gvBase.GetFocusedValue());
			string modelID = ConvertService.ConvertToString(dict.ModuleID).Trim();
			bool blnRes = false;

			if (string.IsNullOrEmpty(tableName))
			{
				if (modelID == "DictAccounts")		//账户
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PrepayCharge", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Subscription", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Payment", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
                    if (Fgs.Agent.Generic.CheckReferenceFieldContent("Payments", fileName, fieldValue))
                    {
                        BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
                        return false;
                    }
					return true;
				}
				if (modelID == "DictCurrency")		//币种
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Orders", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Pureceipt", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Purchase", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PuReturn", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Payment", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				if (modelID == "DictPayway")	//付款方式
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("payments", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("payment", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				if (modelID == "DictFeeItem")	//收付费项目
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Charges", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("ChargesEx", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("AgentCharges", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				// Unlike the other lists, DictMode and DictKind give an explicit column for each
				// referencing table instead of using the node's FileName.
				if (modelID == "DictMode")
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Delivery", "OutMode", fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Orders", "Mode", fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				if (modelID == "DictKind")
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Purchase", "Kind", fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PuRenotice", "ReceiptMode", fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Arrival", "ReceiptMode", fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PuReturn", "ReceiptMode", fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PuReceipt", "ReceiptMode", fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				if (modelID == "DictReceiptMode")
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PuRenotice", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Arrival", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PuReturn", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PuReceipt", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				if (modelID == "DictFreightCorp")
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Delivery", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PreReceiveBoxToCust", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				if (modelID == "DictFreightMode")
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Delivery", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PreReceiveBoxToCust", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Sorting", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				if (modelID == "DictReturnMode")
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Renotice", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("PuReceipt", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
					return true;
				}
				if (modelID == "DictFundType")
				{
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Payment", fileName, fieldValue))
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
                    return true;
				}
                // Items in this module are never deletable, whether or not they are referenced.
                if (modelID.Equals("ReportOutputItemCustomize"))
                {
                    BusinessCommon.ShowMessage(dict.ModuleName + "不能删除！", "提示");
                    return false;
                }
			}
			else	//数据字典资料也同样要检查引用关系
			{
				//商品自定义资料
				if (modelID.Contains("GoodsDefineValue"))
				{
                    // Each custom-value module maps to a Definition column of Goods. Example:
                    // GoodsDefineValue3 is checked against Goods.Definition3.
                    string defineType = modelID.Replace("GoodsDefineValue", "Definition");
					if (Fgs.Agent.Generic.CheckReferenceFieldContent("Goods", defineType, fieldValue))
                    {
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
				}
				else
				{
					// For colors, the check uses the row's ColorID against GoodsColor, whichever
					// cell is focused.
					if (modelID == "DictColor")
					{
						tableName = "GoodsColor";
						int rowhandle = gvBase.FocusedRowHandle;
						fieldValue = ConvertService.ConvertToString(gvBase.GetRowCellValue(rowhandle, "ColorID"));
                    }
                    // For sizes, the check uses the row's Size_Class, whichever size cell is
                    // focused.
                    if (modelID == "DictSize")
                    {
                        int rowhandle = gvBase.FocusedRowHandle;
                        fieldValue = ConvertService.ConvertToString(gvBase.GetRowCellValue(rowhandle, "Size_Class"));
                    }
					blnRes = Fgs.Agent.Generic.CheckReferenceFieldContent(tableName, fileName, fieldValue);
					if (blnRes)
					{
						BusinessCommon.ShowMessage(dict.ModuleName + "已被引用，不能删除！", "提示");
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// For colors, an explanation may not repeat unless the AllowColorExplainRepeat option is
		/// "1"; the check is skipped for a row that InitNewRow has just set up. The flag is reset
		/// on both exit paths. Most modules then have the row's validity decided by the max-length
		/// check.
		/// </summary>
		private void gvBase_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
		{
			IDict dt = GetCurrentDictType();
			if (dt.ModuleID == "DictColor" && !this.blnInitRow)
			{
				DataTable dataSource = (DataTable)dgBase.DataSource;
				// Any option value other than "1", including an empty one, makes explanations
				// unique.
				string allowExplainRepeat = Eip.CacheManager.GetOption("AllowColorExplainRepeat");
				string strExplain = ConvertService.ConvertToString(gvBase.GetFocusedRowCellValue("color"));
				if (allowExplainRepeat != "1")
				{
					//颜色说明不允许重复
					if (DictUtility.IsRecordExist3(strExplain, dataSource, "color", gvBase))
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("颜色说明重复,请检查.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
						e.Valid = false;
						blnInitRow = false;
						return;
					}
				}
			}

			//点击新增后，GridView.InitNewRow还未触发即先调用了GridView.ValidateRow方法，
			//为了解决此问题，专门设置一个中间变量在InitNewRow中被赋值为True，在此处验证，
			//再在此处还原为初始值False，这样就可以达到目的了。
			this.blnInitRow = false;

			// The user-defined caption and custom-value modules skip the length check, so their
			// row validity stays true.
			if (dt.ModuleID != "GoodsDefinition" &&
				dt.ModuleID != "CustomerDefinition" &&
				dt.ModuleID != "SupplyDefinition" &&
				dt.ModuleID != "BusinessManDefinition" &&
				dt.ModuleID != "WarehouseCustom" &&
				dt.ModuleID != "CustomerVIPDefinition" &&
				!dt.ModuleID.Contains("CustomerDefineValue") &&
				!dt.ModuleID.Contains("GoodsDefineValue"))
				e.Valid = Eip.BusinessCommon.CheckMaxLengthGridView(gvBase,e.RowHandle);
		}

		private void gvBase_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
		{
			// Stops the grid from showing its own prompt for an invalid row; the validation
			// handlers show their own messages.
			e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// Only box details react: when the focused row has a size class, the size column captions
        /// are set from that class's size list. Every visible column whose caption is empty after
        /// that becomes read-only, so only that class's sizes can be filled in.
        /// </summary>
        private void gvBase_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            IDict dt = this.GetCurrentDictType();
            if (dt == null || dt.ModuleID != "DictBoxDetail") return;
            DataRow dr = this.gvBase.GetFocusedDataRow();
            if (dr == null) return;
            string sizeClass = ConvertService.ConvertToString(dr["Size_class"]);
            if (string.IsNullOrWhiteSpace(sizeClass)) return;
            string[] strs = BusinessCommon.GetSizeList(sizeClass);
            BusinessCommon.SetGridViewSizeFieldCaption(gvBase, strs, GlobalRegent.CacheManager.MaxSizeCount, false);
            foreach (GridColumn col in gvBase.Columns)
            {
                if (col.VisibleIndex > -1)
                {
                    col.OptionsColumn.AllowEdit = !string.IsNullOrWhiteSpace(col.Caption);
                }
            }
        }

		/// <summary>
		/// Imports a module's values from Excel and replaces any matching existing rows. Custom
		/// goods values read the first sheet column directly into their definition table; the fixed
		/// category modules map the import form's table onto the full database table. Colors
		/// collect rejected rows into an error table. Any error shows the error form and saves
		/// nothing; otherwise the whole built table is saved and the module reloads.
		/// </summary>
		private void ToolbarCategoryImport_Click(object sender, ItemClickEventArgs e)
		{
			string strModelName = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("ModuleName"));
			string strModelID = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("ModuleID"));

			DataSet dsImportData = new DataSet();
			DataTable dtImportError = null;

			string strformText = string.Empty;
			string strTableName = string.Empty;
			string strFieldName = string.Empty;

            // Custom values for every definition type share DictGoodsDefinitionValue and are told
            // apart by DefinitionType. Example: GoodsDefineValue2 maps to "Definition2".
            if (strModelID.Contains("GoodsDefineValue"))
            {
                strformText = "基本资料-" + strModelName;
                strTableName = "DictGoodsDefinitionValue";
                strFieldName = "DefinitionValue";
                string definitionType = strModelID.Replace("GoodsDefineValue", "Definition");

                BillBatchImportForm frm = new BillBatchImportForm(strTableName, strformText, true);
                frm.ImportFields = new List<ImportField>()
                {
                    new ImportField {
                        FieldName = strModelName,
                        Remark = "",
                        OrderIndex = 0,
                        AllowEmpty = false,
                        Select = true
                    }
                };
                if (frm.ShowDialog() != DialogResult.OK) return;

                //先取出现有的内容
                DataTable dt = Fgs.Agent.Generic.GetTableData(strTableName, "*", string.Format(" AND DefinitionType = '{0}' ", definitionType.Replace("'", "''"))).Tables[0].Copy();
                dt.TableName = strTableName;
                //处理自增列，先取得表中的最大编号
                string incrementColumn = string.Empty;
                if (dt.Columns.Contains("DefinitionIndex"))
                {
                    incrementColumn = "DefinitionIndex";
                    if (!string.IsNullOrWhiteSpace(incrementColumn))
                    {
                        // New rows are numbered after the current maximum. Example: a maximum
                        // DefinitionIndex of 7 gives a seed of 8, so the imported rows get 8, 9
                        // and so on. Rows that replace existing ones are renumbered as well.
                        int i = ConvertService.ConvertToInt(dt.Compute(string.Format("max({0})", incrementColumn), ""));
                        dt.Columns[incrementColumn].AutoIncrement = true;
                        dt.Columns[incrementColumn].AutoIncrementSeed = ++i;
                        dt.Columns[incrementColumn].AutoIncrementStep = 1;
                    }
                }

                incrementColumn = string.Empty;
                if (dt.Columns.Contains("AutoID"))
                    incrementColumn = "AutoID";
                else if (dt.Columns.Contains("PkAutoID"))
                    incrementColumn = "PkAutoID";
                // The identity column is dropped so its values are not sent. A DataTable cannot
                // remove a column that is part of its primary key, and this removal comes after
                // DictUtility.RemoveKey.
                if (!string.IsNullOrWhiteSpace(incrementColumn))
                {
                    DictUtility.RemoveKey(dt);
                    dt.Columns.Remove(incrementColumn);
                }

                string fileName = frm.FileName;
                string sheetName = frm.SheetName;

                IWorkbook workBook = null;

                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    workBook = WorkbookFactory.Create(fs);
                    ISheet sheet = null;

                    sheet = workBook.GetSheet(sheetName);
                    if (sheet == null)
                    {
                        BusinessCommon.ShowMessage(Eip.LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                        return;
                    }

                    // The first sheet row is treated as a header, and blank names in the first
                    // cell are skipped.
                    for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
                    {
                        IRow row = sheet.GetRow(i);
                        if (row == null) continue;
                        string categoryName = ConvertService.ConvertToString(row.GetCell(0));

                        if (categoryName == "")
                            continue;

                        DataRow exist = GenericCommon.GetDataRowByDataTableSelect(dt, string.Format("{0} = '{1}' and DefinitionType = '{2}' ", strFieldName, categoryName, definitionType));
                        if (exist != null)
                        {
                            // An existing row with the same value is replaced rather than
                            // duplicated, so importing the same name twice leaves one row.
                            dt.Rows.Remove(exist);
                        }
                        DataRow newrow = dt.NewRow();
                        // Positional assignment assumes that, once the identity column is gone,
                        // the first two columns are the definition type and the value.
                        newrow[0] = definitionType;
                        newrow[1] = categoryName;
                        dt.Rows.Add(newrow);
                    }
                    fs.Close();
                }

                dsImportData.Tables.Add(dt.Copy());
            }
            else
            {
                switch (strModelID)
                {
                    case "DictRange":
                        strformText = "基本资料-" + "系列";
                        strTableName = "DictRange";
                        strFieldName = "Range";
                        break;
                    case "DictCategory":
                        strformText = "基本资料-" + "类别";
                        strTableName = "DictCategory";
                        strFieldName = "Category";
                        break;
                    case "DictCategoryTwo":
                        strformText = "基本资料-" + "二级类别档案";
                        strTableName = "DictCategoryTwo";
                        strFieldName = "Category";
                        break;
                    case "DictColor":
                        strformText = "基本资料-" + "颜色";
                        strTableName = "DictColor";
                        strFieldName = "ColorID";
                        break;
                    case "DictPattern":
                        strformText = "基本资料-" + "款型";
                        strTableName = "DictPattern";
                        strFieldName = "Pattern";
                        break;
                    case "DictReserve1":
                        strformText = "基本资料-" + "折扣类别";
                        strTableName = "DictReserve1";
                        strFieldName = "Reserve1";
                        break;
                    case "DictGoods_Name":
                        strformText = "基本资料-" + "货品名称";
                        strTableName = "DictGoods_Name";
                        strFieldName = "Goods_Name";
                        break;
                }

                // Module IDs not handled by the switch leave the fields empty, so the import quits
                // before any dialog opens.
                if (string.IsNullOrEmpty(strformText) || string.IsNullOrEmpty(strTableName) || string.IsNullOrEmpty(strFieldName)) return;

                BillBatchImportForm frm = new BillBatchImportForm(strTableName, strformText, true);

                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (frm.DtImport == null || !GenericCommon.IsHasRow(frm.DtImport))
                    return;
                DataTable dtFromExcel = frm.DtImport;

                // The whole table is loaded, and imported rows are merged into it by key value, so
                // the saved table holds old and new rows together.
                DataTable dtFromDB = Fgs.Agent.Generic.GetTableData(strTableName, "*", "").Tables[0].Copy();
                dtFromDB.TableName = strTableName;
                string fileName = frm.FileName;
                string sheetName = frm.SheetName;

                IWorkbook workBook = null;
                dtImportError = dtFromExcel.Clone();
                dtImportError.Columns.Add("错误信息", typeof(string));
                // The workbook is opened only to confirm that the chosen sheet exists; the row
                // values come from frm.DtImport.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite))
                {
                    workBook = WorkbookFactory.Create(fs);
                    ISheet sheet = null;

                    sheet = workBook.GetSheet(sheetName);
                    if (sheet == null)
                    {
                        BusinessCommon.ShowMessage(Eip.LanguageManager.GetLanguage("", "", "工作表不正确，请检查！"), "");
                        return;
                    }
                    for (int i = 0; i < dtFromExcel.Rows.Count; i++)
                    {
                        DataRow dr = dtFromExcel.Rows[i];
                        string categoryName = dr[strFieldName].ToString();
                        if (categoryName == "")
                            continue;

                        //判断导入是否正确
                        bool _shutOut = false;
                        if (strModelID == "DictColor")
                        {
                            bool shutOut;

                            #region 验证"停用"值是否合法

                            // Stop values are accepted as true/false text or as 0/1, and blank
                            // counts as false. Example: "1" gives true, while "yes" sends the row
                            // to the error table.
                            string shutOutAsString = dr["ShutOut"].ToString();
                            if (!string.IsNullOrWhiteSpace(shutOutAsString))
                            {
                                if (!bool.TryParse(shutOutAsString, out shutOut))
                                {
                                    if (shutOutAsString == "0")
                                        shutOut = false;
                                    else if (shutOutAsString == "1")
                                        shutOut = true;
                                    else
                                    {
                                        AddErrorRow(dtImportError, dr, "停用字段值类型错误！");
                                        continue;
                                    }
                                }
                                _shutOut = shutOut;
                            }

                            #endregion
                            string allowExplainRepeat = Eip.CacheManager.GetOption("AllowColorExplainRepeat");
                            if (allowExplainRepeat != "1")
                            {
                                // When explanations must be unique, a color is rejected if its
                                // explanation already exists in the database under another color
                                // ID. Rows earlier in the same file are not checked against it.
                                DataRow exist = GenericCommon.GetDataRowByDataTableSelect(dtFromDB, string.Format("Color = '{0}' And ColorID <> '{1}' ", dr["Color"], categoryName));
                                if (exist != null)
                                {
                                    AddErrorRow(dtImportError, dr, "颜色说明不能重复！");
                                    continue;
                                }
                            }
                        }
                        // A database row with the same key value is removed, and the imported row
                        // is added in its place.
                        DataRow dtComparer = GenericCommon.GetDataRowByDataTableSelect(dtFromDB, string.Format("{0} = '{1}' ", strFieldName, categoryName));
                        if (dtComparer != null)
                        {
                            dtFromDB.Rows.Remove(dtComparer);
                        }
                        DataRow drnew = dtFromDB.NewRow();
                        // Values are copied by column position, so the import table's columns must
                        // come in the same order as the database table's. For colors the ID,
                        // explanation and group are stored in upper case.
                        for (int j = 0; j < dr.Table.Columns.Count; j++)
                        {
                            if (strModelID == "DictColor" && dr.Table.Columns[j].ColumnName == "ShutOut")
                                drnew[j] = _shutOut;
                            else if (strModelID == "DictColor" && (dr.Table.Columns[j].ColumnName == "ColorID" || dr.Table.Columns[j].ColumnName == "color" || dr.Table.Columns[j].ColumnName == "ColorGroup"))
                                drnew[j] = ConvertService.ConvertToString(dr[j]).ToUpper();
                            else
                                drnew[j] = dr[j];
                        }
                        dtFromDB.Rows.Add(drnew);
                    }

                    fs.Close();
                }
                dsImportData.Tables.Add(dtFromDB.Copy());
            }

            // The save is all or nothing: a single error row shows the error form, and none of the
            // imported data is saved.
            if (dtImportError != null && dtImportError.Rows.Count > 0)
            {
                Eip.FormImportError frmError = new Eip.FormImportError(dtImportError);
                frmError.ShowDialog();
            }
            else if (dsImportData.Tables.Count > 0)
            {
                Fgs.Agent.Generic.SaveImportDataSet(dsImportData);
                MessageBox.Show("导入成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.treeList1_FocusedNodeChanged(null, null);
                BusinessCommon.RecordOperateLogData(0, FileName, ModuleName, "导入", "", "");
            }
		}

		/// <summary>
		/// Runs for each non-arrow key in the grid and blocks editing of values that are already
		/// used elsewhere, by closing the editor. Each check calls the server on every key press.
		/// </summary>
		private void gridView1_KeyPress(object sender, KeyEventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView dga = sender as DevExpress.XtraGrid.Views.Grid.GridView;
			IDict dictType = GetCurrentDictType();
			string moduleid = ConvertService.ConvertToString(dictType.ModuleID).Trim();
			int r = gvBase.FocusedRowHandle;
			if (moduleid == "DictColor")			//如果是颜色编号
			{
				if (dga.FocusedColumn.FieldName == "ColorID")
				{
					string colorid = ConvertService.ConvertToString(gvBase.GetRowCellValue(r, "ColorID"));
					if (colorid != "")
					{
						bool blnres = Fgs.Agent.Generic.CheckReferenceFieldContent("GoodsColor", "ColorID", colorid);
						if (blnres)
						{
							BusinessCommon.ShowMessage(dictType.ModuleName + "已被引用，不能修改！", "提示");
							gvBase.HideEditor();
							return;
						}
					}
				}
			}
			// Because of the "or", this check runs for the DictLong module and also for any module
			// whose focused column is named long.
			if (moduleid == "DictLong" || dga.FocusedColumn.FieldName == "long")			//如果是长度
			{
				string longValue = ConvertService.ConvertToString(gvBase.GetRowCellValue(r, "long")).Trim();
				if (longValue != "")
				{
					bool blnres = Fgs.Agent.Generic.CheckReferenceFieldContent("GoodsLong", "Long", longValue);
					if (blnres)
					{
						BusinessCommon.ShowMessage(dictType.ModuleName + "已被引用，不能修改！", "提示");
						gvBase.HideEditor();
						return;
					}
				}
			}
            // Editing the size class is refused once goods use it; editing a size cell is refused
            // once a barcode exists for that class and size.
            if (moduleid == "DictSize")			//如果是尺码
            {
                string sizeClass = ConvertService.ConvertToString(gvBase.GetRowCellValue(r, "Size_Class")).Trim();
                if (sizeClass != "")
                {
                    if (dga.FocusedColumn.FieldName == "Size_Class") //如果是尺码大组
                    {
                        bool blnres = Fgs.Agent.Generic.CheckReferenceFieldContent("Goods", "Size_Class", sizeClass);
                        if (blnres)
                        {
                            BusinessCommon.ShowMessage(dictType.ModuleName + "已被引用，不能修改！", "提示");
                            gvBase.HideEditor();
                        }
                    }
                    else
                    {
                        string sizecaption = ConvertService.ConvertToString(gvBase.GetRowCellValue(r, dga.FocusedColumn.FieldName));
                        if (Fgs.Agent.Generic.CheckExistsBarCodeBySizeClass(sizeClass, sizecaption))
                        {
                            BusinessCommon.ShowMessage("该尺码已生成过条形码，不能修改！", "提示");
                            gvBase.HideEditor();
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Arrow keys are let through before any check, so moving around the grid never triggers
		/// the server calls.
		/// </summary>
		private void DgBase_ProcessGridKey(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left) return;

			DevGridControl gc = (DevGridControl)sender;
			gridView1_KeyPress(gc.FocusedView, e);

		}
		#endregion

		#region 内联函数

		/// <summary>
		/// The error table must have the source row's columns in the same order, plus the error
		/// text column. The source row is deleted after copying.
		/// </summary>
		private void AddErrorRow(DataTable ErrorTable, DataRow ErrorRow, string ErrorString)
		{
			DataRow newrow = ErrorTable.NewRow();
			for (int i = 0; i < ErrorRow.Table.Columns.Count; i++)
			{
				newrow[i] = ErrorRow[i];
			}
			newrow["错误信息"] = ErrorString;
			ErrorTable.Rows.Add(newrow);
			ErrorRow.Delete();
		}

		#endregion

		#region 共性功能添加
		/// <summary>
		/// 导出数据到Excel
		/// </summary>
		private void ToolbarOther4_Click(object sender, ItemClickEventArgs e)
		{
			// Like ToolbarExport_Click, but also passes the module name from the tree to the
			// export helper.
			if (dgBase.DataSource == null) return;
			string name = ConvertService.ConvertToString(tvwType.FocusedNode.GetValue("ModuleName"));
			BusinessCommon.GridViewExportToExcel(gvBase, true,name);
		}
        #endregion

        /// <summary>
        /// 设置为主尺码或取消主尺码
        /// </summary>
        private void ToolbarMainSize_Click(object sender, ItemClickEventArgs e)
        {
            // Needs a real data row (a negative handle means no data row is focused), a size cell
            // such as S3, and a size module, before it hands the cell to BASE_Size.SetMainSize.
            if (gvBase.FocusedRowHandle < 0 || gvBase.FocusedColumn == null || !IsSizeColumn(gvBase.FocusedColumn.FieldName)) return;
            IDict dict = this.GetCurrentDictType();
            if (dict == null || !(dict is BASE_Size)) return;
            ((BASE_Size)dict).SetMainSize(gvBase,gvBase.FocusedRowHandle,gvBase.FocusedColumn.FieldName);
        }

        /// <summary>
        /// True for "S" or "s" followed by digits only. Examples: "S12" and "s3" are true; "S",
        /// "Size_Class" and "S1a" are false.
        /// </summary>
        public static bool IsSizeColumn(string colName)
        {
            if (colName.Length > 1)
            {
                if (colName.Substring(0, 1).ToLower() == "s" && Regex.IsMatch(colName.Substring(1), @"^[0-9]+$"))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
