using Torvoza.Controls;

namespace Torvoza.Eip.SmartAllocation
{
    partial class SortingRule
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
            this.dgOutItemFilterConditions = new DevExpress.XtraGrid.GridControl();
            this.gvOutItemFilterConditions = new OptionsGridView();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.bte_SelectWarehouse = new ConditionControl();
            this.bte_SelectCustomer = new ConditionControl();
            this.bte_SelectGoods = new ConditionControl();
            this.btnDown = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUp = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dgOutItemFilterConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOutItemFilterConditions)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgOutItemFilterConditions
            // 
            this.dgOutItemFilterConditions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOutItemFilterConditions.Location = new System.Drawing.Point(3, 3);
            this.dgOutItemFilterConditions.MainView = this.gvOutItemFilterConditions;
            this.dgOutItemFilterConditions.Name = "dgOutItemFilterConditions";
            this.dgOutItemFilterConditions.Size = new System.Drawing.Size(985, 427);
            this.dgOutItemFilterConditions.TabIndex = 14;
            this.dgOutItemFilterConditions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOutItemFilterConditions});
            // 
            // gvOutItemFilterConditions
            // 
            this.gvOutItemFilterConditions.GridControl = this.dgOutItemFilterConditions;
            this.gvOutItemFilterConditions.Name = "gvOutItemFilterConditions";
            this.gvOutItemFilterConditions.OptionsBehavior.Editable = false;
            this.gvOutItemFilterConditions.OptionsCustomization.AllowFilter = false;
            this.gvOutItemFilterConditions.OptionsCustomization.AllowSort = false;
            this.gvOutItemFilterConditions.OptionsView.ColumnAutoWidth = false;
            this.gvOutItemFilterConditions.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvOutItemFilterConditions.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvOutItemFilterConditions.OptionsView.ShowGroupPanel = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.bte_SelectWarehouse);
            this.flowLayoutPanel1.Controls.Add(this.bte_SelectCustomer);
            this.flowLayoutPanel1.Controls.Add(this.bte_SelectGoods);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(17, 3, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1032, 38);
            this.flowLayoutPanel1.TabIndex = 43;
            // 
            // bte_SelectWarehouse
            // 
            this.bte_SelectWarehouse.GroupID = 0;
            this.bte_SelectWarehouse.IsMultiSelect = true;
            this.bte_SelectWarehouse.IsReadOnly = false;
            this.bte_SelectWarehouse.labelText = "仓库条件";
            this.bte_SelectWarehouse.Language = "A";
            this.bte_SelectWarehouse.Location = new System.Drawing.Point(37, 3);
            this.bte_SelectWarehouse.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.bte_SelectWarehouse.Name = "bte_SelectWarehouse";
            this.bte_SelectWarehouse.QueryCondition = null;
            this.bte_SelectWarehouse.ReturnID = 0;
            this.bte_SelectWarehouse.ReturnMessage = "没有数据";
            this.bte_SelectWarehouse.SelectedCondition = null;
            this.bte_SelectWarehouse.SelectFormType = SelectFormCommon.SelectFormType.Warehouse;
            this.bte_SelectWarehouse.Size = new System.Drawing.Size(271, 30);
            this.bte_SelectWarehouse.TabIndex = 1;
            // 
            // bte_SelectCustomer
            // 
            this.bte_SelectCustomer.GroupID = 0;
            this.bte_SelectCustomer.IsMultiSelect = true;
            this.bte_SelectCustomer.IsReadOnly = false;
            this.bte_SelectCustomer.labelText = "渠道条件";
            this.bte_SelectCustomer.Language = "A";
            this.bte_SelectCustomer.Location = new System.Drawing.Point(328, 3);
            this.bte_SelectCustomer.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.bte_SelectCustomer.Name = "bte_SelectCustomer";
            this.bte_SelectCustomer.QueryCondition = null;
            this.bte_SelectCustomer.ReturnID = 0;
            this.bte_SelectCustomer.ReturnMessage = "没有数据";
            this.bte_SelectCustomer.SelectedCondition = null;
            this.bte_SelectCustomer.SelectFormType = SelectFormCommon.SelectFormType.Customer;
            this.bte_SelectCustomer.Size = new System.Drawing.Size(271, 30);
            this.bte_SelectCustomer.TabIndex = 1;
            // 
            // bte_SelectGoods
            // 
            this.bte_SelectGoods.GroupID = 0;
            this.bte_SelectGoods.IsMultiSelect = true;
            this.bte_SelectGoods.IsReadOnly = false;
            this.bte_SelectGoods.labelText = "货号条件";
            this.bte_SelectGoods.Language = "A";
            this.bte_SelectGoods.Location = new System.Drawing.Point(619, 3);
            this.bte_SelectGoods.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.bte_SelectGoods.Name = "bte_SelectGoods";
            this.bte_SelectGoods.QueryCondition = null;
            this.bte_SelectGoods.ReturnID = 0;
            this.bte_SelectGoods.ReturnMessage = "没有数据";
            this.bte_SelectGoods.SelectedCondition = null;
            this.bte_SelectGoods.SelectFormType = SelectFormCommon.SelectFormType.Goods;
            this.bte_SelectGoods.Size = new System.Drawing.Size(271, 30);
            this.bte_SelectGoods.TabIndex = 1;
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(6, 53);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(29, 23);
            this.btnDown.TabIndex = 15;
            this.btnDown.Text = " ∨";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.btnDown, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnUp, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 38);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(41, 433);
            this.tableLayoutPanel4.TabIndex = 44;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(6, 23);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(29, 23);
            this.btnUp.TabIndex = 16;
            this.btnUp.Text = " ∧";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.dgOutItemFilterConditions, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(41, 38);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(991, 433);
            this.tableLayoutPanel5.TabIndex = 45;
            // 
            // SortingRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel5);
            this.Controls.Add(this.tableLayoutPanel4);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SortingRule";
            this.Size = new System.Drawing.Size(1032, 471);
            ((System.ComponentModel.ISupportInitialize)(this.dgOutItemFilterConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOutItemFilterConditions)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl dgOutItemFilterConditions;
        private OptionsGridView gvOutItemFilterConditions;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnDown;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton btnUp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private ConditionControl bte_SelectCustomer;
        private ConditionControl bte_SelectWarehouse;
        private ConditionControl bte_SelectGoods;
    }
}
