/*
 * Implements a search dialog: the embedded ShopBalanceFilter supplies criteria, Balance.Find runs
 * the query, and the resulting table is shown in the grid. In grid mode, OK or a double-click
 * copies the focused row's BalanceID into BillID and closes with DialogResult.OK, so callers read
 * BillID after the dialog returns. Without a grid, Load hides the grid and Find button, so only
 * the filter and OK/Cancel remain.
 */
namespace Torvoza.Eip
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Torvoza.Core;
    using Torvoza.Fgs.Agent;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class ShopBalanceFind : Torvoza.Controls.Form
    {
        /// <summary>
        /// Stays false with the parameterless constructor, which puts the dialog in filter-only
        /// mode.
        /// </summary>
        private bool _HaveGridView;
        /// <summary>
        /// Starts empty and changes only through GetBillID, so it is still empty after Cancel or
        /// when no search was run.
        /// </summary>
        private string _BillID = "";
        private IContainer components = null;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private SimpleButton btnFind;
        private Torvoza.Controls.DevGridControl dgData;
        private SimpleButton btnCancel;
        private SimpleButton btnOK;
        private ShopBalanceFilter shopBalanceFilter1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lciFind;
        private LayoutControlItem lcidgData;

        public ShopBalanceFind(bool haveGridView)
        {
            this.InitializeComponent();
            this._HaveGridView = haveGridView;
        }

        public ShopBalanceFind()
        {
            this.InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes with DialogResult.No, not Cancel, and leaves BillID unchanged.
            base.DialogResult = DialogResult.No;
            base.Close();
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Setting the data source raises dgData_DataSourceChanged, which relabels and sizes
            // the new columns.
            this.dgData.DataSource = this.GetFindData();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Filter-only mode has no grid row to read, so BillID is not set on this path.
            if (!this._HaveGridView)
            {
                this.GetFindData();
            }
            else
            {
                this.GetBillID();
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void dgData_DataSourceChanged(object sender, EventArgs e)
        {
            // Field names and captions are matched by position, so the two arrays must keep the
            // same length and order.
            Torvoza.Common.GenericCommon.GridViewSetCaption(this.gvData, "", new string[] { "BalanceID", "Balance_Date", "Posted", "Customer_ID", "Abbrev", "Quantity", "Remark" }, new string[] { "损益单", "日期", "审核", "店铺编号", "店铺简称", "数量", "备注" });
            Torvoza.Common.GenericCommon.GridViewBestFitColumns(this.gvData);
        }

        private void GetBillID()
        {
            if (this.dgData.DataSource != null)
            {
                // Uses whichever row has focus after the most recent Find.
                this._BillID = ConvertService.ConvertToString(this.gvData.GetFocusedRowCellValue("BalanceID"));
            }
        }

        public DataTable GetFindData()
        {
            // Each call queries again with the filter's current state, and nothing is cached
            // between calls.
            return Balance.Find(shopBalanceFilter1.GetFilter());
        }

        private void gvData_DoubleClick(object sender, EventArgs e)
        {
            this.GetBillID();
            // A double-click acts like OK in grid mode.
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.dgData = new Torvoza.Controls.DevGridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnFind = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.shopBalanceFilter1 = new ShopBalanceFilter();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.lciFind = new LayoutControlItem();
            this.lcidgData = new LayoutControlItem();
            this.layoutControl1.BeginInit();
            this.layoutControl1.SuspendLayout();
            this.dgData.BeginInit();
            this.gvData.BeginInit();
            this.layoutControlGroup1.BeginInit();
            this.layoutControlItem1.BeginInit();
            this.layoutControlItem2.BeginInit();
            this.layoutControlItem3.BeginInit();
            this.emptySpaceItem1.BeginInit();
            this.lciFind.BeginInit();
            this.lcidgData.BeginInit();
            base.SuspendLayout();
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.dgData);
            this.layoutControl1.Controls.Add(this.btnFind);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOK);
            this.layoutControl1.Controls.Add(this.shopBalanceFilter1);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(0x311, 0x1e3);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.dgData.Location = new System.Drawing.Point(12, 0x9b);
            this.dgData.MainView = this.gvData;
            this.dgData.Name = "dgData";
            this.dgData.Size = new Size(0x2f5, 320);
            this.dgData.TabIndex = 15;
            this.dgData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvData });
            this.dgData.DataSourceChanged += new EventHandler(this.dgData_DataSourceChanged);
            this.gvData.GridControl = this.dgData;
            this.gvData.Name = "gvData";
            this.gvData.OptionsBehavior.Editable = false;
            this.gvData.OptionsView.ShowGroupPanel = false;
            this.gvData.DoubleClick += new EventHandler(this.gvData_DoubleClick);
            this.btnFind.Location = new System.Drawing.Point(0x288, 0x7a);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(0x3b, 0x1d);
            this.btnFind.StyleController = this.layoutControl1;
            this.btnFind.TabIndex = 7;
            this.btnFind.Text = "查找(&F)";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.btnCancel.Location = new System.Drawing.Point(0x2c7, 0x7a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x3e, 0x1d);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消(&Q)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnOK.Location = new System.Drawing.Point(0x246, 0x7a);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x3e, 0x1d);
            this.btnOK.StyleController = this.layoutControl1;
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确认(&O)";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.shopBalanceFilter1.dtFilter = null;
            this.shopBalanceFilter1.EnableIXtraResizeableControlInterfaceProxy = false;
            this.shopBalanceFilter1.FilterData = null;
            this.shopBalanceFilter1.Location = new System.Drawing.Point(12, 12);
            this.shopBalanceFilter1.ModuleID = null;
            this.shopBalanceFilter1.Name = "shopBalanceFilter1";
            this.shopBalanceFilter1.Size = new Size(0x2f5, 0x6a);
            this.shopBalanceFilter1.TabIndex = 4;
            this.shopBalanceFilter1.UserID = null;
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.emptySpaceItem1, this.lciFind, this.lcidgData });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new Size(0x311, 0x1e3);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.shopBalanceFilter1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(0, 0x6e);
            this.layoutControlItem1.MinSize = new Size(5, 0x6e);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(0x2f9, 0x6e);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.btnOK;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(570, 110);
            this.layoutControlItem2.MinSize = new Size(0x42, 0x1a);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(0x42, 0x21);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem3.Control = this.btnCancel;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0x2bb, 110);
            this.layoutControlItem3.MinSize = new Size(0x42, 0x1a);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(0x42, 0x21);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem1.MaxSize = new Size(0, 0x21);
            this.emptySpaceItem1.MinSize = new Size(0x68, 0x21);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(570, 0x21);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            this.lciFind.Control = this.btnFind;
            this.lciFind.CustomizationFormText = "lciFind";
            this.lciFind.Location = new System.Drawing.Point(0x27c, 110);
            this.lciFind.MinSize = new Size(0x3f, 0x1a);
            this.lciFind.Name = "lciFind";
            this.lciFind.Size = new Size(0x3f, 0x21);
            this.lciFind.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFind.Text = "lciFind";
            this.lciFind.TextSize = new Size(0, 0);
            this.lciFind.TextVisible = false;
            this.lcidgData.Control = this.dgData;
            this.lcidgData.CustomizationFormText = "lcidgData";
            this.lcidgData.Location = new System.Drawing.Point(0, 0x8f);
            this.lcidgData.Name = "lcidgData";
            this.lcidgData.Size = new Size(0x2f9, 0x144);
            this.lcidgData.Text = "lcidgData";
            this.lcidgData.TextSize = new Size(0, 0);
            this.lcidgData.TextVisible = false;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x311, 0x1e3);
            base.Controls.Add(this.layoutControl1);
            base.Name = "ShopBalanceFind";
            this.Text = "";
            base.Load += new EventHandler(this.ShopBalanceFind_Load);
            this.layoutControl1.EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.dgData.EndInit();
            this.gvData.EndInit();
            this.layoutControlGroup1.EndInit();
            this.layoutControlItem1.EndInit();
            this.layoutControlItem2.EndInit();
            this.layoutControlItem3.EndInit();
            this.emptySpaceItem1.EndInit();
            this.lciFind.EndInit();
            this.lcidgData.EndInit();
            base.ResumeLayout(false);
        }

        private void ShopBalanceFind_Load(object sender, EventArgs e)
        {
            if (!this._HaveGridView)
            {
                this.lcidgData.Visibility = LayoutVisibility.Never;
                this.lciFind.Visibility = LayoutVisibility.Never;
                // A height of 300 leaves room for the filter and buttons once the grid rows are
                // hidden.
                base.Height = 300;
            }
        }

        public string BillID
        {
            get
            {
                return this._BillID;
            }
        }
    }
}
