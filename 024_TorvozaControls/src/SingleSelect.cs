/*
 * A user control that places a single-selection grid (BaseSingleSelect) in the second pane of a
 * SplitContainer, which is also handed to FilterProperties. It exposes the grid's selected row and
 * properties and forwards the grid's SelectedChanged. On Load it raises InitFilter so the host can
 * register filter controls, then decides whether the filter panel is shown and initialises those
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;

namespace Torvoza.Controls {
    public class SingleSelect : XtraUserControl {
        #region 使用於前置作業事件

        public delegate void OnInitFilterEventHander(object sender, EventArgs e);

        public event OnInitFilterEventHander InitFilter;
        #endregion

        #region 可供外部讀取之事件
        public delegate void SelectedChangedEventHandler();

        public event SelectedChangedEventHandler SelectedChanged;
        #endregion

        #region 可供外部讀取的物件
        //取到選取的那個值
        public DataRow GridSelectedDataRow {
            get { return this.SelectGrid.GridSelectedDataRow; }
        }

        //選取物件顯示的屬性
        public BaseSingleSelectProperties SelectProperties {
            get { return this.SelectGrid.SelectProperties; }
        }

        //過濾物件顯示的屬性
        public BaseSelectFilterProperties FilterProperties { get; set; }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer SplitContainer;
        private BaseSingleSelect SelectGrid;

        public SingleSelect() {
            InitializeComponent();
            // FilterProperties can only be built after InitializeComponent, because it needs the
            // SplitContainer created there.
            FilterProperties = new BaseSelectFilterProperties(this, SplitContainer);
            this.SelectGrid.SelectedChanged += new BaseSingleSelect.SelectedChangedEventHandler(SelectGrid_SelectedChanged);
        }

        #region 轉發選取改變事件
        void SelectGrid_SelectedChanged() {
            // The grid's notification is passed on without arguments, and nothing happens when no
            // one subscribes.
            if (this.SelectedChanged != null)
                this.SelectedChanged();
        }
        #endregion

        #region 進行前置作業
        private void OnInitFilterEvent(object sender, EventArgs e) {
            if (this.InitFilter != null)
                this.InitFilter(sender, e);
            // The filter panel is only shown if at least one filter control is registered. This is
            // applied after InitFilter, so controls added inside the handler count.
            FilterProperties.ShowFilterPanel = FilterProperties.AlFilterControls.Count >= 1 && FilterProperties.ShowFilterPanel;
            // Controls are initialised after the show flag is final, so they see whether the panel
            // is actually displayed.
            FilterProperties.InitControls();
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Load is wired here to OnInitFilterEvent, so filter setup runs when the control loads
        /// rather than in the constructor, after the host has had time to subscribe to InitFilter.
        /// </summary>
        private void InitializeComponent() {
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.SelectGrid = new BaseSingleSelect();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitContainer
            // 
            this.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.SplitContainer.Name = "SplitContainer";
            this.SplitContainer.Panel2.Controls.Add(this.SelectGrid);
            this.SplitContainer.Size = new System.Drawing.Size(575, 391);
            this.SplitContainer.SplitterDistance = 220;
            this.SplitContainer.TabIndex = 0;
            // 
            // SelectGrid
            // 
            this.SelectGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectGrid.Location = new System.Drawing.Point(0, 0);
            this.SelectGrid.Name = "SelectGrid";
            this.SelectGrid.Size = new System.Drawing.Size(351, 391);
            this.SelectGrid.TabIndex = 0;
            // 
            // SingleSelect
            // 
            this.Controls.Add(this.SplitContainer);
            this.Name = "SingleSelect";
            this.Size = new System.Drawing.Size(575, 391);
            this.Load += new System.EventHandler(this.OnInitFilterEvent);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
