/*
 * Shows available stock for the warehouses, goods and channel the user picks. On Load, Initialize
 * attaches a filter panel to each multi-select editor. Each panel's DatsSourceChanged event
 * refills that editor's pick list. Query turns the current selections into a filter dataset, runs
 * the stock query and binds the first result table to the banded grid. Export writes out whatever
 * the grid currently shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Regent.Windows;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// 可用库存界面
    /// </summary>
    public class StockForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Holds the latest query result. It is replaced on every refresh and is the grid's data
        /// source.
        /// </summary>
        private DataTable _dtStock = null;
        /// <summary>
        /// 货号
        /// </summary>
        private string _GoodsNo = string.Empty;

        /// <summary>
        /// 货号
        /// </summary>
        public string GoodsNo
        {
            get { return _GoodsNo; }
            set { _GoodsNo = value; }
        }

        public StockForm()
        {
            // Builds the controls and wires Load and the button clicks; the filter panels are
            // attached later, on Load.
            InitializeComponent();
        }

        private void StockForm_Load(object sender, EventArgs e)
        {
            Initialize();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            RefreshDataSource();
        }


        public void RefreshDataSource()
        {

            // The first table of this dataset collects one filter row per condition, and the whole
            // dataset is passed to QueryStock.
            DataSet ds = BusinessCommon.GetFilterDataSet();
            DataTable dtFilter = ds.Tables[0];
            // The current static user ID is added on every query; Program sets it to "SYSTEM" at
            // startup.
            BusinessCommon.AddFilter("UserNo", Regent.Generic.GlobalRegent.StaticUserID, dtFilter);
            customerTreeButtonEdit1.AddFilterFromSelectData(dtFilter);
            // Adds a filter under the key "m_g_goods_no", taken from the "Goods_No" values
            // selected in bmsGoods; the warehouse line does the same for warehouses.
            BusinessCommon.AddFilterFromButtonEditMultiSelect(dtFilter, "m_g_goods_no", "Goods_No", bmsGoods);
            BusinessCommon.AddFilterFromButtonEditMultiSelect(dtFilter, "m_w_warehouse_no", "Warehouse_No", bmsWarehouse);
            // Only the first table of the returned dataset is kept.
            _dtStock = Torvoza.Fgs.Agent.Stock.QueryStock(ds).Tables[0];
            bandGridControl1.DataSource = _dtStock;
            bandGridControl1.RefreshDataSource();
        }

        public void Initialize()
        {
            //货品ButtonEditMultiSelect过滤设置
            RegentControl regentControlGoods = new RegentControl();
            GoodsSelectFilter goodsFilter = new GoodsSelectFilter();
            // The handler is subscribed before the panel is registered, so every change made
            // through the panel replaces the editor's data source.
            goodsFilter.DatsSourceChanged += new EventHandler<EventArgs>(GoodsFilter_DatsSourceChanged);
            regentControlGoods.Control = goodsFilter;
            bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControlGoods);
            // The editor's column captions come from the filter panel, so both show the same
            // headings.
            bmsGoods.SelectProperties.DataSourceCaptions = goodsFilter.GetGridCaption();
            //仓库ButtonEditMultiSelect过滤设置
            RegentControl regentControlWarehouse = new RegentControl();
            WarehouseSelectFilter warehouseFilter = new WarehouseSelectFilter();
            warehouseFilter.DatsSourceChanged += new EventHandler<EventArgs>(WarehouseFilter_DatsSourceChanged);
            regentControlWarehouse.Control = warehouseFilter;
            bmsWarehouse.FormMultiSelect.FilterProperties.AlFilterControls.Add(regentControlWarehouse);
            bmsWarehouse.SelectProperties.DataSourceCaptions = warehouseFilter.GetGridCaption();

        }

        /// <summary>
        /// 货品过滤数据源修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GoodsFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            // The cast relies on sender being the GoodsSelectFilter subscribed in Initialize.
            GoodsSelectFilter gsf = (GoodsSelectFilter)sender;
            bmsGoods.SelectProperties.DataSource = gsf.DataSource;
        }

        /// <summary>
        /// 仓库过滤数据源修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WarehouseFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            WarehouseSelectFilter wsf = (WarehouseSelectFilter)sender;
            bmsWarehouse.SelectProperties.DataSource = wsf.DataSource;
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            bandGridControl1.Export();
        }

        #region Windows Form Designer generated code

        private PanelRegent panelRegent1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private ButtonRegent btnQuery;
        private ButtonRegent btnExport;
        public BandGridControl bandGridControl1;
        private ButtonEditMultiSelect bmsWarehouse;
        private ButtonEditMultiSelect bmsGoods;
        private CustomerTreeButtonEdit customerTreeButtonEdit1;

        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockForm));
            this.panelRegent1 = new PanelRegent();
            this.customerTreeButtonEdit1 = new CustomerTreeButtonEdit();
            this.bmsWarehouse = new ButtonEditMultiSelect();
            this.bmsGoods = new ButtonEditMultiSelect();
            this.btnExport = new ButtonRegent();
            this.btnQuery = new ButtonRegent();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bandGridControl1 = new BandGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).BeginInit();
            this.panelRegent1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelRegent1
            // 
            this.panelRegent1.Controls.Add(this.customerTreeButtonEdit1);
            this.panelRegent1.Controls.Add(this.bmsWarehouse);
            this.panelRegent1.Controls.Add(this.bmsGoods);
            this.panelRegent1.Controls.Add(this.btnExport);
            this.panelRegent1.Controls.Add(this.btnQuery);
            this.panelRegent1.Controls.Add(this.label3);
            this.panelRegent1.Controls.Add(this.label2);
            this.panelRegent1.Controls.Add(this.label1);
            this.panelRegent1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRegent1.Location = new System.Drawing.Point(0, 0);
            this.panelRegent1.Margin = new System.Windows.Forms.Padding(1);
            this.panelRegent1.Name = "panelRegent1";
            this.panelRegent1.Size = new System.Drawing.Size(807, 63);
            this.panelRegent1.TabIndex = 0;
            // 
            // customerTreeButtonEdit1
            // 
            this.customerTreeButtonEdit1.AllControlStauts = true;
            this.customerTreeButtonEdit1.EditValue = "";
            this.customerTreeButtonEdit1.EnterMoveNextControl = true;
            this.customerTreeButtonEdit1.IsByCustomerGroup = false;
            this.customerTreeButtonEdit1.Location = new System.Drawing.Point(227, 18);
            this.customerTreeButtonEdit1.Name = "customerTreeButtonEdit1";
            this.customerTreeButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeButtonEdit1.Properties.ReadOnly = true;
            this.customerTreeButtonEdit1.SelectData = null;
            this.customerTreeButtonEdit1.Size = new System.Drawing.Size(128, 20);
            this.customerTreeButtonEdit1.TabIndex = 14;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(49, 18);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(135, 20);
            this.bmsWarehouse.TabIndex = 13;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(398, 18);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Size = new System.Drawing.Size(111, 20);
            this.bmsGoods.TabIndex = 12;
            // 
            // btnExport
            // 
            this.btnExport.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnExport.Appearance.Options.UseForeColor = true;
            this.btnExport.ButtonName = "";
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(607, 13);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 30);
            this.btnExport.TabIndex = 11;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.btnQuery.Appearance.Options.UseForeColor = true;
            this.btnQuery.ButtonName = "";
            this.btnQuery.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.Image")));
            this.btnQuery.Location = new System.Drawing.Point(522, 13);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(79, 30);
            this.btnQuery.TabIndex = 10;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(361, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "货号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(190, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "渠道";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "仓库";
            // 
            // bandGridControl1
            // 
            this.bandGridControl1.AddTopEmptyBand = false;
            this.bandGridControl1.AloneWhenEmptyBand = true;
            this.bandGridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bandGridControl1.BandedSeparator = '$';
            this.bandGridControl1.DataSource = null;
            this.bandGridControl1.DefaultFixFieldList = null;
            this.bandGridControl1.DefaultFixToLeft = true;
            this.bandGridControl1.Location = new System.Drawing.Point(0, 63);
            this.bandGridControl1.Name = "bandGridControl1";
            this.bandGridControl1.NoVisibleFieldList = null;
            this.bandGridControl1.ShowBands = null;
            this.bandGridControl1.ShowExportMenu = true;
            this.bandGridControl1.Size = new System.Drawing.Size(802, 422);
            this.bandGridControl1.TabIndex = 1;
            // 
            // StockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 487);
            this.Controls.Add(this.bandGridControl1);
            this.Controls.Add(this.panelRegent1);
            this.Name = "StockForm";
            this.Text = "采购单-可用库存";
            this.Load += new System.EventHandler(this.StockForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelRegent1)).EndInit();
            this.panelRegent1.ResumeLayout(false);
            this.panelRegent1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
