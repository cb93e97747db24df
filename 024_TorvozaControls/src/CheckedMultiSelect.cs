/*
 * A DevExpress user control that lays out a selection grid beside a filter area and above a bottom
 * button panel. Both the grid's properties and the button panel are bound to the same data.
 * Whenever the properties raise DataSourceChanged, the button panel is rebound to the new table
 * and to the grid's view. A right-click menu on the grid forwards Select All, Unselect and Clear
 * to the button panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace Torvoza.Controls
{
    public class CheckedMultiSelect : DevExpress.XtraEditors.XtraUserControl
    {        
        private IContainer components = null;
        private PanelControl panelControl1;
        private SplitContainer splitContainer1;
        private BaseCheckedMultiSelect baseCheckedMultiSelect3;
        private SelectButtonPanel selectButtonPanel2;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButton_unall;
        private BarButtonItem barButton_all;
        private BarButtonItem barButton_unclear;
        private PopupMenu popupMenu1;

        public SelectButtonPanel SelectButtonPanel
        {
            get
            {
                return this.selectButtonPanel2;
            }
        }
        public BaseMultiSelectProperties SelectProperties
        {
            get
            {
                return this.baseCheckedMultiSelect3.SelectProperties;
            }
            // Replacing the properties subscribes to the new object's DataSourceChanged so the
            // button panel follows its data.
            set
            {
                this.baseCheckedMultiSelect3.SelectProperties = value;

                //监听
                this.SelectProperties.DataSourceChanged+=new BaseMultiSelectProperties.DataSourceChangedEventHandler(SelectProperties_DataSourceChanged);
            }
        }
        private BaseSelectFilterProperties _filterProperties;
        public BaseSelectFilterProperties FilterProperties
        {
            get
            {
                return this._filterProperties;
            }
            set
            {
                this._filterProperties = value;
            }
        }
        public CheckedMultiSelect()
        {
            InitializeComponent();
            // The filter settings are built over the split container, whose first panel is
            // otherwise left empty.
            this._filterProperties = new BaseSelectFilterProperties(this, this.splitContainer1);
            this.SelectProperties.DataSourceChanged += new BaseMultiSelectProperties.DataSourceChangedEventHandler(SelectProperties_DataSourceChanged);
        }
        void CheckedMultiSelect_Load(object sender, EventArgs e)
        {
            // The filter panel stays visible only when it was requested and at least one filter
            // control is registered.
            this.FilterProperties.ShowFilterPanel = this.FilterProperties.AlFilterControls.Count >= 1 && this.FilterProperties.ShowFilterPanel;
            this.FilterProperties.InitControls();

            //触发布局
            this.selectButtonPanel2.DataSource = this.SelectProperties.DataSource;
            this.selectButtonPanel2.SelectedColumnName = this.SelectProperties.SelColName;
        }
        /// <summary>
        /// 资料改变
        /// </summary>
        private bool SelectProperties_DataSourceChanged(DataTable dt)
        {
            this.selectButtonPanel2.DataSource = this.SelectProperties.DataSource;
            this.selectButtonPanel2.GetGridView = this.baseCheckedMultiSelect3.gridView1;

            return true;
        }
        private void barButton_all_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.selectButtonPanel2.all();
        }
        private void barButton_unclear_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.selectButtonPanel2.clear();
        }
        private void barButton_unall_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.selectButtonPanel2.unselect();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Docks the button panel at the bottom, fills the rest with the split container holding
        /// the grid in its second panel, and attaches the popup menu to the grid through the bar
        /// manager.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelControl1 = new PanelControl();
            this.selectButtonPanel2 = new SelectButtonPanel();
            this.splitContainer1 = new SplitContainer();
            this.baseCheckedMultiSelect3 = new BaseCheckedMultiSelect();
            this.barManager1 = new BarManager(this.components);
            this.popupMenu1 = new PopupMenu(this.components);
            this.barButton_all = new BarButtonItem();
            this.barButton_unclear = new BarButtonItem();
            this.barButton_unall = new BarButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.selectButtonPanel2);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 275);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(328, 37);
            this.panelControl1.TabIndex = 0;
            // 
            // selectButtonPanel2
            // 
            this.selectButtonPanel2.Appearance.BackColor = Color.Transparent;
            this.selectButtonPanel2.Appearance.Options.UseBackColor = true;
            this.selectButtonPanel2.AutoSize = true;
            this.selectButtonPanel2.DataSource = null;
            this.selectButtonPanel2.Dock = DockStyle.Fill;
            this.selectButtonPanel2.Location = new Point(2, 2);
            this.selectButtonPanel2.Name = "selectButtonPanel2";
            this.selectButtonPanel2.SelectedColumnName = null;
            this.selectButtonPanel2.Size = new Size(324, 33);
            this.selectButtonPanel2.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel2.Controls.Add(this.baseCheckedMultiSelect3);
            this.splitContainer1.Size = new Size(328, 275);
            this.splitContainer1.SplitterDistance = 109;
            this.splitContainer1.TabIndex = 0;
            // 
            // baseCheckedMultiSelect3
            // 
            this.baseCheckedMultiSelect3.Dock = DockStyle.Fill;
            this.baseCheckedMultiSelect3.Location = new Point(0, 0);
            this.baseCheckedMultiSelect3.Name = "baseCheckedMultiSelect3";
            this.barManager1.SetPopupContextMenu(this.baseCheckedMultiSelect3, this.popupMenu1);
            this.baseCheckedMultiSelect3.Size = new Size(215, 275);
            this.baseCheckedMultiSelect3.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.barButton_all,
            this.barButton_unall,
            this.barButton_unclear});
            this.barManager1.MaxItemId = 17;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButton_all),
            new LinkPersistInfo(this.barButton_unall),
            new LinkPersistInfo(this.barButton_unclear)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButton_all
            // 
            this.barButton_all.Caption = "Select All";
            this.barButton_all.Id = 10;
            this.barButton_all.Name = "barButton_all";
            this.barButton_all.ItemClick += new ItemClickEventHandler(this.barButton_all_ItemClick);
            // 
            // barButton_unclear
            // 
            this.barButton_unclear.Caption = "Clear";
            this.barButton_unclear.Id = 11;
            this.barButton_unclear.Name = "barButton_unclear";
            this.barButton_unclear.ItemClick += new ItemClickEventHandler(this.barButton_unclear_ItemClick);
            // 
            // barButton_unall
            // 
            this.barButton_unall.Caption = "Unselect";
            this.barButton_unall.Id = 5;
            this.barButton_unall.Name = "barButton_unall";
            this.barButton_unall.ItemClick += new ItemClickEventHandler(this.barButton_unall_ItemClick);
            // 
            // CheckedMultiSelect
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CheckedMultiSelect";
            this.Size = new Size(328, 312);
            this.Load += new EventHandler(this.CheckedMultiSelect_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
