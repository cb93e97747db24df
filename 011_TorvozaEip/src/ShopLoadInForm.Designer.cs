namespace Torvoza.Eip
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using Torvoza.Controls;

    /// <summary>
    /// 门店调入: the list tab holds the bill list over the filter; the bill tab holds the header
    /// fields, the goods inputer and the detail tabs 原单 (the transfer-out quantities), 实收 (the
    /// quantities received) and 差异.
    /// </summary>
    public partial class ShopLoadInForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtShopTinID = new TextEdit();
            this.deTin_Date = new DateEdit();
            this.txtManual_ID = new TextEdit();
            this.bteShopToutID = new ButtonEdit();
            this.sltTinShop = new SelectControl();
            this.sltToutShop = new SelectControl();
            this.sltBuisnessManID = new SelectControl();
            this.chkPosted = new CheckEdit();
            this.chkJiZhang = new CheckEdit();
            this.txtRemark = new MemoEdit();
            this.btnFind = new SimpleButton();
            this.shopLoadInFilter1 = new ShopLoadInFilter();
            this.goodsIntegrateInputer1 = new GoodsIntegrateInputer();
            this.panelControl2 = new PanelControl();
            this.panelControl3 = new PanelControl();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.xtraTabControl2 = new XtraTabControl();
            this.xtraTabPage3 = new XtraTabPage();
            this.xtraTabPage4 = new XtraTabPage();
            this.xtraTabPage5 = new XtraTabPage();
            this.splitContainerControl1 = new SplitContainerControl();
            this.splitContainerControl2 = new SplitContainerControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dgGoodsDetail = this.NewGrid("dgGoodsDetail", out this.gvGoodsDetail, "gvGoodsDetail", this.dgGoodsDetail_DataSourceChanged);
            this.dgSizeDetail = this.NewGrid("dgSizeDetail", out this.gvSizeDetail, "gvSizeDetail", this.dgSizeDetail_DataSourceChanged);
            this.dgSSGoodsDetail = this.NewGrid("dgSSGoodsDetail", out this.gvSSGoodsDetail, "gvSSGoodsDetail", this.dgSSGoodsDetail_DataSourceChanged);
            this.dgSSSizeDetail = this.NewGrid("dgSSSizeDetail", out this.gvSSSizeDetail, "gvSSSizeDetail", this.dgSSSizeDetail_DataSourceChanged);
            this.dgDiff = this.NewGrid("dgDiff", out this.gvDiff, "gvDiff", this.dgDiff_DataSourceChanged);
            this.gridView1.GridControl = this.dgSSGoodsDetail;
            this.gridView2.GridControl = this.dgGoodsDetail;
            //
            // the header fields
            //
            this.txtShopTinID.Name = "txtShopTinID";
            this.txtShopTinID.Properties.ReadOnly = true;
            this.deTin_Date.Name = "deTin_Date";
            this.txtManual_ID.Name = "txtManual_ID";
            this.bteShopToutID.Name = "bteShopToutID";
            this.bteShopToutID.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteShopToutID_ButtonClick);
            this.bteShopToutID.Validating += new System.ComponentModel.CancelEventHandler(this.bteShopToutID_Validating);
            this.bteShopToutID.EditValueChanged += new System.EventHandler(this.bteShopToutID_EditValueChanged);
            this.sltTinShop.Name = "sltTinShop";
            this.sltTinShop.Validating += new System.ComponentModel.CancelEventHandler(this.sltTinShop_Validating);
            this.sltToutShop.Name = "sltToutShop";
            this.sltToutShop.Validating += new System.ComponentModel.CancelEventHandler(this.sltToutShop_Validating);
            this.sltToutShop.BeforeButtonClick += new System.EventHandler<BeforeFireEventArgs>(this.sltToutShop_BeforeButtonClick);
            this.sltBuisnessManID.Name = "sltBuisnessManID";
            this.sltBuisnessManID.BeforeButtonClick += new System.EventHandler<BeforeFireEventArgs>(this.sltBuisnessManID_BeforeButtonClick);
            foreach (SelectControl select in new[] { this.sltTinShop, this.sltToutShop, this.sltBuisnessManID })
            {
                ((System.ComponentModel.ISupportInitialize)(select.Properties)).BeginInit();
                select.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
                ((System.ComponentModel.ISupportInitialize)(select.Properties)).EndInit();
            }
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Text = "审核";
            this.chkPosted.Properties.ReadOnly = true;
            this.chkJiZhang.Name = "chkJiZhang";
            this.chkJiZhang.Text = "记账";
            this.chkJiZhang.Properties.ReadOnly = true;
            this.txtRemark.Name = "txtRemark";
            this.label1 = NewLabel("label1", "调入单号");
            this.label2 = NewLabel("label2", "调入日期");
            this.label3 = NewLabel("label3", "手工单号");
            this.label4 = NewLabel("label4", "营业员");
            this.label5 = NewLabel("label5", "备注");
            this.linkLabel1 = NewLinkLabel("linkLabel1", "调入店铺");
            this.linkLabel2 = NewLinkLabel("linkLabel2", "调出店铺");
            this.linkLabel3 = NewLinkLabel("linkLabel3", "调出单号");
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.RowCount = 3;
            Control[] header = {
                this.label1, this.txtShopTinID, this.label2, this.deTin_Date, this.linkLabel3, this.bteShopToutID, this.label3, this.txtManual_ID,
                this.linkLabel1, this.sltTinShop, this.linkLabel2, this.sltToutShop, this.label4, this.sltBuisnessManID, this.chkPosted, this.chkJiZhang,
                this.label5, this.txtRemark };
            for (int i = 0; i < header.Length; i++)
            {
                if (!(header[i] is Label)) header[i].Dock = DockStyle.Fill;
                this.tableLayoutPanel1.Controls.Add(header[i], i % 8, i / 8);
            }
            this.tableLayoutPanel1.SetColumnSpan(this.txtRemark, 7);
            this.tableLayoutPanel1.MouseUp += new MouseEventHandler(this.tableLayoutPanel1_MouseUp);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Dock = DockStyle.Top;
            this.panelControl3.Height = 96;
            this.panelControl3.Controls.Add(this.tableLayoutPanel1);
            this.goodsIntegrateInputer1.Name = "goodsIntegrateInputer1";
            this.goodsIntegrateInputer1.Dock = DockStyle.Fill;
            this.goodsIntegrateInputer1.UseBoxScan = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Height = 35;
            this.panelControl2.Controls.Add(this.goodsIntegrateInputer1);
            //
            // the detail tabs
            //
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Panel1.Controls.Add(this.dgGoodsDetail);
            this.splitContainerControl1.Panel2.Controls.Add(this.dgSizeDetail);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Dock = DockStyle.Fill;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Panel1.Controls.Add(this.dgSSGoodsDetail);
            this.splitContainerControl2.Panel2.Controls.Add(this.dgSSSizeDetail);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Text = "原单";
            this.xtraTabPage3.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Text = "实收";
            this.xtraTabPage4.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Text = "差异";
            this.xtraTabPage5.Controls.Add(this.dgDiff);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.Dock = DockStyle.Fill;
            this.xtraTabControl2.TabPages.AddRange(new XtraTabPage[] { this.xtraTabPage3, this.xtraTabPage4, this.xtraTabPage5 });
            this.xtraTabControl2.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            this.xtraTabPage2.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage2.Controls.Add(this.panelControl2);
            this.xtraTabPage2.Controls.Add(this.panelControl3);
            this.gvSSGoodsDetail.DoubleClick += new System.EventHandler(this.gvSSGoodsDetail_DoubleClick);
            this.gvSSGoodsDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvSSGoodsDetail_FocusedRowChanged);
            this.gvSSGoodsDetail.KeyDown += new KeyEventHandler(this.gvSSGoodsDetail_KeyDown);
            this.gvSSGoodsDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvSSGoodsDetail_ValidatingEditor);
            this.gvSSGoodsDetail.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSSGoodsDetail_CellValueChanged);
            this.gvSSGoodsDetail.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gvSSGoodsDetail_InitNewRow);
            this.gvSSGoodsDetail.BeforeDeleteRow += new DevGridView.OnBeforeDeleteRowEventHander(this.gvSSGoodsDetail_BeforeDeleteRow);
            this.gvGoodsDetail.OptionsBehavior.Editable = false;
            this.gvGoodsDetail.DoubleClick += new System.EventHandler(this.gvGoodsDetail_DoubleClick);
            this.gvGoodsDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGoodsDetail_FocusedRowChanged);
            this.gvGoodsDetail.KeyDown += new KeyEventHandler(this.gvGoodsDetail_KeyDown);
            this.gvDiff.OptionsBehavior.Editable = false;
            //
            // the list tab's filter
            //
            this.shopLoadInFilter1.Name = "shopLoadInFilter1";
            this.shopLoadInFilter1.Location = new Point(0, 0);
            this.shopLoadInFilter1.Size = new Size(480, 96);
            this.btnFind.Name = "btnFind";
            this.btnFind.Text = "查询";
            this.btnFind.Location = new Point(490, 66);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            this.panelControl1.Height = 100;
            this.panelControl1.Controls.Add(this.shopLoadInFilter1);
            this.panelControl1.Controls.Add(this.btnFind);
            //
            // ShopLoadInForm
            //
            this.Name = "ShopLoadInForm";
            this.Text = "店铺调入";
            this.ClientSize = new Size(900, 600);
            this.Load += new System.EventHandler(this.ShopReceiveForm_Load);
            this.Shown += new System.EventHandler(this.ShopLoadInForm_Shown);
            this.KeyDown += new KeyEventHandler(this.ShopLoadInForm_KeyDown);
        }

        private DevGridControl NewGrid(string name, out DevGridView view, string viewName, System.EventHandler dataSourceChanged)
        {
            DevGridControl grid = new DevGridControl();
            view = new DevGridView();
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.GridControl = grid;
            view.Name = viewName;
            view.OptionsView.ShowGroupPanel = false;
            grid.DataSourceChanged += dataSourceChanged;
            return grid;
        }

        private static Label NewLabel(string name, string text)
        {
            return new Label { Name = name, Text = text, AutoSize = true, Anchor = AnchorStyles.Left };
        }

        private static LinkLabel NewLinkLabel(string name, string text)
        {
            // Out of the tab order, as LinkControlManager sets it: Mono's LinkLabel makes itself a tab stop again
            // whenever it lays out its link, and a focused one keeps Tab.
            LinkLabel link = new LinkLabel { Name = name, Text = text, AutoSize = true, Anchor = AnchorStyles.Left };
            link.TabStopChanged += (s, e) => link.TabStop = false;
            return link;
        }
    }
}
