namespace Torvoza.Controls
{
    using System;

    public class MultiSelect : DevExpress.XtraEditors.XtraUserControl
    {
        // Fields
        private System.ComponentModel.IContainer components;
        private bool isInitControlsWhenLoad;
        private System.Windows.Forms.SplitContainer splitContainerControl1;
        private BaseMultiSelect baseMultiSelect;

        // Methods
        public MultiSelect()
        {
            this.isInitControlsWhenLoad = true;
            this.components = null;
            this.InitializeComponent();
            this.FilterProperties = new BaseSelectFilterProperties(this, this.splitContainerControl1);
        }
        
        // Events
        public event MultiSelect.OnInitFilterEventHander InitFilter;

        // Properties
        public BaseMultiSelectProperties SelectProperties
        {
            get
            {
                return this.baseMultiSelect.SelectProperties;
            }
        }

        public BaseSelectFilterProperties FilterProperties { get; set; }

        public bool ReadOnly
        {
            get
            {
                return this.baseMultiSelect.ReadOnly;
            }
            set
            {
                this.baseMultiSelect.ReadOnly = value;
            }
        }

        public bool IsInitControlsWhenLoad
        {
            get
            {
                return this.isInitControlsWhenLoad;
            }
            set
            {
                this.isInitControlsWhenLoad = value;
            }
        }

        public BaseMultiSelect BaseMultiSelect
        {
            get
            {
                return this.baseMultiSelect;
            }
        }

        // Methods

        private void MultiSelect_Load(object sender, EventArgs e)
        {
            if (!this.isInitControlsWhenLoad)
            {
                return;
            }
            if (this.InitFilter != null)
            {
                this.InitFilter(sender, e);
            }
            this.FilterProperties.ShowFilterPanel = (this.FilterProperties.AlFilterControls.Count >= 1) && this.FilterProperties.ShowFilterPanel;
            this.FilterProperties.InitControls();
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
            this.splitContainerControl1 = new System.Windows.Forms.SplitContainer();
            this.baseMultiSelect = new Torvoza.Controls.BaseMultiSelect();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            base.SuspendLayout();
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel2.Controls.Add(this.baseMultiSelect);
            this.splitContainerControl1.Size = new System.Drawing.Size(575, 391);
            this.splitContainerControl1.SplitterDistance = 173;
            this.splitContainerControl1.TabIndex = 0;
            this.baseMultiSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.baseMultiSelect.Location = new System.Drawing.Point(0, 0);
            this.baseMultiSelect.Name = "baseMultiSelect";
            this.baseMultiSelect.ReadOnly = false;
            this.baseMultiSelect.Size = new System.Drawing.Size(398, 391);
            this.baseMultiSelect.TabIndex = 0;
            base.Controls.Add(this.splitContainerControl1);
            base.Name = "MultiSelect";
            base.Size = new System.Drawing.Size(575, 391);
            base.Load += new System.EventHandler(this.MultiSelect_Load);
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            this.splitContainerControl1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public delegate void OnInitFilterEventHander(object sender, EventArgs e);
    }
}
