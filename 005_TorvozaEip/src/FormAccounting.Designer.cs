namespace Torvoza.Eip
{
    partial class FormAccounting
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.dgAccounting = new DevExpress.XtraGrid.GridControl();
            this.gvAccounting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dgAccountingList = new DevExpress.XtraGrid.GridControl();
            this.gvAccountingList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.licView2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAccountingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgAccounting
            // 
            this.dgAccounting.Location = new System.Drawing.Point(12, 12);
            this.dgAccounting.MainView = this.gvAccounting;
            this.dgAccounting.Name = "dgAccounting";
            this.dgAccounting.Size = new System.Drawing.Size(241, 376);
            this.dgAccounting.TabIndex = 1;
            this.dgAccounting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccounting});
            // 
            // gvAccounting
            // 
            this.gvAccounting.GridControl = this.dgAccounting;
            this.gvAccounting.Name = "gvAccounting";
            this.gvAccounting.OptionsBehavior.Editable = false;
            this.gvAccounting.OptionsCustomization.AllowGroup = false;
            this.gvAccounting.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvAccounting.OptionsSelection.InvertSelection = true;
            this.gvAccounting.OptionsView.ColumnAutoWidth = false;
            this.gvAccounting.OptionsView.ShowGroupPanel = false;
            this.gvAccounting.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvAccounting_InitNewRow);
            this.gvAccounting.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvAccounting_FocusedRowChanged);
            this.gvAccounting.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvAccounting_KeyDown);
            this.gvAccounting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gvAccounting_KeyPress);
            this.gvAccounting.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvAccounting_ValidatingEditor);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dgAccountingList);
            this.layoutControl1.Controls.Add(this.dgAccounting);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(707, 400);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dgAccountingList
            // 
            this.dgAccountingList.Location = new System.Drawing.Point(262, 12);
            this.dgAccountingList.MainView = this.gvAccountingList;
            this.dgAccountingList.Name = "dgAccountingList";
            this.dgAccountingList.Size = new System.Drawing.Size(433, 376);
            this.dgAccountingList.TabIndex = 10;
            this.dgAccountingList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccountingList});
            this.dgAccountingList.Visible = false;
            // 
            // gvAccountingList
            // 
            this.gvAccountingList.GridControl = this.dgAccountingList;
            this.gvAccountingList.Name = "gvAccountingList";
            this.gvAccountingList.OptionsBehavior.Editable = false;
            this.gvAccountingList.OptionsCustomization.AllowFilter = false;
            this.gvAccountingList.OptionsView.ColumnAutoWidth = false;
            this.gvAccountingList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvAccountingList.OptionsView.ShowFooter = true;
            this.gvAccountingList.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.licView2,
            this.splitterItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(707, 400);
            this.layoutControlGroup1.Text = "Root";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dgAccounting;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(245, 380);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // licView2
            // 
            this.licView2.Control = this.dgAccountingList;
            this.licView2.CustomizationFormText = "layoutControlItem2";
            this.licView2.Location = new System.Drawing.Point(250, 0);
            this.licView2.Name = "licView2";
            this.licView2.Size = new System.Drawing.Size(437, 380);
            this.licView2.Text = "licView2";
            this.licView2.TextSize = new System.Drawing.Size(0, 0);
            this.licView2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(245, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 380);
            // 
            // FormAccounting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "FormAccounting";
            this.Size = new System.Drawing.Size(707, 400);
            this.Load += new System.EventHandler(this.FormAccounting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgAccounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccounting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAccountingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccountingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl dgAccounting;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccounting;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl dgAccountingList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccountingList;
        private DevExpress.XtraLayout.LayoutControlItem licView2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
    }
}
