using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Torvoza.Common;

namespace Torvoza.Eip
{
    public class PromoType7Form : PromoMainForm, IPromoImplementor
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType7Form));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.ddbSetData = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.txtDiscount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.txtPrice = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.promoGoodsCondition1 = new Torvoza.Eip.PromoGoodsCondition();
            this.dgPromo = new Regent.Windows.DataGridViewRegent();
            this.gvPromo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnBatchImport = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Root1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.SelectedTabPage = this.tpDetail;
            this.tcDetail.Size = new System.Drawing.Size(985, 355);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.layoutControl1);
            this.tpDetail.Size = new System.Drawing.Size(979, 326);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Size = new System.Drawing.Size(985, 536);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(991, 565);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Size = new System.Drawing.Size(985, 536);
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
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.ddbSetData);
            this.layoutControl1.Controls.Add(this.promoGoodsCondition1);
            this.layoutControl1.Controls.Add(this.dgPromo);
            this.layoutControl1.Controls.Add(this.btnBatchImport);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(206, 69, 835, 529);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(979, 326);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(791, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 22);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 84;
            this.btnExport.Text = "导出价格";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // ddbSetData
            // 
            this.ddbSetData.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.ddbSetData.DropDownControl = this.popupMenu2;
            this.ddbSetData.Location = new System.Drawing.Point(884, 3);
            this.ddbSetData.Name = "ddbSetData";
            this.ddbSetData.Size = new System.Drawing.Size(92, 22);
            this.ddbSetData.StyleController = this.layoutControl1;
            this.ddbSetData.TabIndex = 83;
            this.ddbSetData.Text = "批量设置";
            // 
            // popupMenu2
            // 
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem1, "", false, false, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barEditItem2, "价格：", false, false, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.popupMenu2.Manager = this.barManager2;
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.ShowNavigationHeader = DevExpress.Utils.DefaultBoolean.True;
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "折扣：";
            this.barEditItem1.Edit = this.txtDiscount;
            this.barEditItem1.Id = 3;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 100;
            // 
            // txtDiscount
            // 
            this.txtDiscount.AutoHeight = false;
            this.txtDiscount.Name = "txtDiscount";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "价格：";
            this.barEditItem2.Edit = this.txtPrice;
            this.barEditItem2.Id = 2;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 100;
            // 
            // txtPrice
            // 
            this.txtPrice.AutoHeight = false;
            this.txtPrice.Name = "txtPrice";
            // 
            // barManager2
            // 
            this.barManager2.DockControls.Add(this.barDockControl5);
            this.barManager2.DockControls.Add(this.barDockControl6);
            this.barManager2.DockControls.Add(this.barDockControl7);
            this.barManager2.DockControls.Add(this.barDockControl8);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1,
            this.barEditItem2});
            this.barManager2.MaxItemId = 4;
            this.barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtDiscount,
            this.txtPrice});
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Size = new System.Drawing.Size(991, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 623);
            this.barDockControl6.Size = new System.Drawing.Size(991, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Size = new System.Drawing.Size(0, 623);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(991, 0);
            this.barDockControl8.Size = new System.Drawing.Size(0, 623);
            // 
            // promoGoodsCondition1
            // 
            this.promoGoodsCondition1.DataSource = null;
            this.promoGoodsCondition1.GroupType = 1;
            this.promoGoodsCondition1.GroupVisible = true;
            this.promoGoodsCondition1.Language = "A";
            this.promoGoodsCondition1.Location = new System.Drawing.Point(1, 1);
            this.promoGoodsCondition1.Margin = new System.Windows.Forms.Padding(0);
            this.promoGoodsCondition1.Name = "promoGoodsCondition1";
            this.promoGoodsCondition1.ReturnID = 0;
            this.promoGoodsCondition1.ReturnMessage = "没有数据";
            this.promoGoodsCondition1.Size = new System.Drawing.Size(420, 324);
            this.promoGoodsCondition1.SPromoID = "";
            this.promoGoodsCondition1.TabIndex = 82;
            // 
            // dgPromo
            // 
            this.dgPromo.Location = new System.Drawing.Point(428, 29);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Margin = new System.Windows.Forms.Padding(0);
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(548, 294);
            this.dgPromo.TabIndex = 77;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromo});
            // 
            // gvPromo
            // 
            this.gvPromo.GridControl = this.dgPromo;
            this.gvPromo.IndicatorWidth = 40;
            this.gvPromo.Name = "gvPromo";
            this.gvPromo.OptionsBehavior.Editable = false;
            this.gvPromo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvPromo.OptionsSelection.MultiSelect = true;
            this.gvPromo.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gvPromo.OptionsView.ShowGroupPanel = false;
            this.gvPromo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvPromo_CustomDrawRowIndicator);
            // 
            // btnBatchImport
            // 
            this.btnBatchImport.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchImport.Image")));
            this.btnBatchImport.Location = new System.Drawing.Point(700, 3);
            this.btnBatchImport.Name = "btnBatchImport";
            this.btnBatchImport.Size = new System.Drawing.Size(87, 22);
            this.btnBatchImport.StyleController = this.layoutControl1;
            this.btnBatchImport.TabIndex = 81;
            this.btnBatchImport.Text = "导入价格";
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Root1});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(979, 326);
            this.Root.Text = "Root";
            this.Root.TextVisible = false;
            // 
            // Root1
            // 
            this.Root1.CustomizationFormText = "Root";
            this.Root1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.splitterItem1,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.simpleSeparator1});
            this.Root1.Location = new System.Drawing.Point(0, 0);
            this.Root1.Name = "Root1";
            this.Root1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root1.Size = new System.Drawing.Size(979, 326);
            this.Root1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root1.Text = "Root";
            this.Root1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dgPromo;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(425, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(552, 298);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(420, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 324);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.promoGoodsCondition1;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(420, 324);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnBatchImport;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(697, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(91, 26);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ddbSetData;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(881, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(96, 26);
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnExport;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(788, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(91, 26);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(425, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(272, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "simpleSeparator1";
            this.simpleSeparator1.Location = new System.Drawing.Point(879, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(2, 26);
            this.simpleSeparator1.Text = "simpleSeparator1";
            // 
            // PromoType7Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 623);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Name = "PromoType7Form";
            this.Text = "PromoType7Form";
            this.Load += new System.EventHandler(this.PromoType7Form_Load);
            this.Controls.SetChildIndex(this.barDockControl5, 0);
            this.Controls.SetChildIndex(this.barDockControl6, 0);
            this.Controls.SetChildIndex(this.barDockControl8, 0);
            this.Controls.SetChildIndex(this.barDockControl7, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private int _SPromoTypeID = 7;
        private string _ModuleID = "SpromoRetailPrice";

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private PromoGoodsCondition promoGoodsCondition1;
        private Regent.Windows.DataGridViewRegent dgPromo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPromo;
        private DevExpress.XtraEditors.SimpleButton btnBatchImport;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup Root1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.DropDownButton ddbSetData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtDiscount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtPrice;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;

        //批量折扣
        private System.Collections.Generic.List<object[]> cells = new System.Collections.Generic.List<object[]>();

        public PromoType7Form()
        {
            InitializeComponent();
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();

        #region implementor

        /// <summary>
        /// 促销类型
        /// </summary>
        public int SPromoTypeID
        {
            set
            {
                _SPromoTypeID = value;
            }
            get
            {
                return _SPromoTypeID;
            }
        }

        /// <summary>
        /// 模块ID
        /// </summary>
        public string ModuleID
        {
            set
            {
                _ModuleID = value;
            }
            get
            {
                return _ModuleID;
            }
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        /// <param name="edit">是否可用编辑</param>
        private void SetControlStatus(bool edit)
        {
            Control[] ignoreControl = new Control[] { dgPromo };
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, ignoreControl);
            gvPromo.OptionsBehavior.Editable = edit;
            ddbSetData.Enabled = edit;
            btnBatchImport.Enabled = edit;
            promoGoodsCondition1.SetControlStatus(edit);
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
        }

        /// <summary>
        /// 根据编辑状态设置控件状态
        /// </summary>
        /// <param name="currentEditStatus">当前编辑状态</param>
        public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.Browse:
                    SetControlStatus(false);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Edit:
                    SetControlStatus(true);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.New:
                    SetControlStatus(true);
                    break;
            }
        }

        /// <summary>
        /// 加载主窗口
        /// </summary>
        public void LoadForm()
        {
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoVIPCondition = Utility.LoadVipPage(this, 2);
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        /// <summary>
        /// 设置促销选项
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "IsUnitPriceType", "1");
        }

        /// <summary>
        /// 设置主从窗体绑定的数据
        /// </summary>
        /// <param name="ds"></param>
        public void ShowDetailData(DataSet ds)
        {
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType7"];

            if (_DsMain.Tables["SPromoExSpType7"].Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(Core.ConvertService.ConvertToString(_DsMain.Tables["SPromoExSpType7"].Rows[0]["Goods_No"])))
                    gvPromo.Columns["Goods_No"].Visible = true;
                else
                    gvPromo.Columns["Goods_No"].Visible = false;
            }

            gvPromo.Columns["Discount"].DisplayFormat.FormatString = "n2";
            gvPromo.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvPromo.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";
            gvPromo.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            //促销明细
            gvPromo.ActiveFilter.Clear();
            if (_DsMain.Tables["SpromoEx"].Rows.Count > 0) promoGoodsCondition1.SPromoID = _DsMain.Tables["SpromoEx"].Rows[0]["SPromoID"].ToString();
            promoGoodsCondition1.DataSource = _DsMain.Tables["SPromoExGoodsCondition"];
        }

        /// <summary>
        /// 检查数据合法性
        /// </summary>
        /// <returns >检查通过:true 否则:false</returns>
        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式", "数据检查");
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }
            foreach (DataRow row in _DsMain.Tables["SPromoExSpType7"].Rows)
            {
                if (row["UnitPrice"] == System.DBNull.Value)
                {
                    row["UnitPrice"] = 0;
                }
            }
            string result = _DsMain.Tables["SPromoExSpType7"].AsEnumerable().Where(r => r.Field<bool>("IsDiscount") == false && r.Field<decimal>("UnitPrice") < 0).Count() > 0 ? "零售价小于0" : null;

            if (!string.IsNullOrEmpty(result))
            {
                Regent.Common.Utility.ShowMessage(result, "数据检查");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void Reset()
        {
            promoGoodsCondition1.Reset();
            foreach (DataRow row in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string name = Core.ConvertService.ConvertToString(row["Name"]);
                if (name.Equals("Digits", StringComparison.OrdinalIgnoreCase))
                {
                    row["Value"] = "";
                }
            }
        }

        /// <summary>
        /// 确保所有控件后期绑定更新
        /// </summary>
        public void PostEditor()
        {
            gvPromo.PostEditor();
        }

        /// <summary>
        /// 自定义设计单元格EditType，并为指定列设置特殊的属性
        /// </summary>
        /// <param name="e"></param>
        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
            //选项表格
            string controlType = Core.ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            //属性名称
            string name = Core.ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
            //删除数值编辑框SpinEdit的向上和向下按钮
            if (controlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit spinEdit = (DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem;
                spinEdit.Buttons.RemoveAt(0);

                //设置
                if (name.Equals("Digits", StringComparison.OrdinalIgnoreCase))
                {
                    spinEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    spinEdit.Mask.EditMask = "\\d*";
                }
            }
        }

        /// <summary>
        /// 调整BillOption里面的部分过长文本,适当缩短文本
        /// </summary>
        public void SetBillOptionData()
        {
            DataRow row = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(_DsMain.Tables["SPromoExProp"], "Name = 'RestoreDpPrice'");
            if (row != null)
            {
                //缩短描述 
                row["Caption"] = "启用会员折扣判断";
                //缩短首列说明文字
                row["Description"] = "会员卡折扣<零售价折扣，取会员卡折扣；会员卡折扣>=零售价折扣，取零售价折扣。";
            }
        }

        #endregion

        private void PromoType7Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(PromoType7Form_Shown);
            this.promoGoodsCondition1.gvDetail.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gvDetail_FocusedRowChanged);
            this.promoGoodsCondition1.Click += new EventHandler<Regent.Generic.ObjectEventArgs>(promoGoodsCondition1_Click);
            this.dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            this.gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);
            this.gvPromo.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvPromo_CustomDrawCell);
            this.gvPromo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvPromo_CellValueChanged);
            this.btnBatchImport.Click += new EventHandler(btnBatchImport_Click);
            this.txtDiscount.EditValueChanged += new EventHandler(txtDiscount_EditValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(barItemPrice_KeyDown);
            this.txtPrice.EditValueChanged += new EventHandler(txtPrice_EditValueChanged);
            this.txtDiscount.KeyDown += new KeyEventHandler(barItemDiscount_KeyDown);
            this.txtPrice.Leave += new EventHandler(txtPrice_Leave);
            this.txtDiscount.Leave += new EventHandler(txtDiscount_Leave);

            //自适应窗口大小
            dgPromo.Height = tpDetail.Height - 40;
            dgPromo.Width = tpDetail.Width;

        }

        private void PromoType7Form_Shown(object sender, EventArgs e)
        {
            promoGoodsCondition1.GroupVisible = false;
            gvPromo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }

        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgPromo.DataSource != null)
            {
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["GroupID"].Visible = false;
                gvPromo.Columns["Goods_No"].Caption = "货号";
                gvPromo.Columns["Goods_No"].OptionsColumn.AllowEdit = false;
                gvPromo.Columns["Goods_Name"].Caption = "品名";
                gvPromo.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
                gvPromo.Columns["IsDiscount"].Caption = "折扣方式";
                gvPromo.Columns["Discount"].Caption = "折扣";
                gvPromo.Columns["UnitPrice"].Caption = "零售价";

                GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// 检查是否设置促销方式
        /// </summary>
        /// <returns></returns>
        private bool CheckPromoMathod()
        {
            DataTable dtPromoEx = dgPromo.DataSource as DataTable;
            if (!GenericCommon.IsHasRow(dtPromoEx))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 促销分组 切换焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvDetail_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DataRow row = gv.GetDataRow(gv.FocusedRowHandle);
            string groupID = Core.ConvertService.ConvertToString(gv.GetFocusedRowCellValue("GroupID"));
            string fieldCaption = Core.ConvertService.ConvertToString(gv.GetFocusedRowCellValue("FieldCaption"));
            bool isGoodsNo = false;

            isGoodsNo = fieldCaption.Equals("货号") ? true : false;

            gvPromo.Columns["Goods_No"].Visible = isGoodsNo;

            string filter = string.Format(" TRIM(GroupID) = '{0}'", groupID);
            gvPromo.ActiveFilter.Add(gvPromo.Columns["GroupID"],
                          new DevExpress.XtraGrid.Columns.ColumnFilterInfo(filter, String.Empty));
        }

        /// <summary>
        /// 批零组编辑面板添加数据后触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void promoGoodsCondition1_Click(object sender, Regent.Generic.ObjectEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (Core.ConvertService.ConvertToString(e.ObjectRegent) == "Add" || Core.ConvertService.ConvertToString(e.ObjectRegent) == "Modify")
            {
                AddData(gv);
            }
            else if (Core.ConvertService.ConvertToString(e.ObjectRegent) == "Delete")
            {
                DeleteData(gv);
            }
        }

        /// <summary>
        /// 根据 GOODS_NO 添加TB_SPROMO_EX_SP_TYPE7
        /// 没有 根据 GOODSNAME 添加aTB_SPROMO_EX_SP_TYPE7
        /// </summary>
        private void AddData(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            bool isGoodsNo = false;
            string groupID = Core.ConvertService.ConvertToString(gv.GetFocusedRowCellValue("GroupID"));
            if (string.IsNullOrEmpty(groupID))
                return;
            string fieldCaption = Core.ConvertService.ConvertToString(gv.GetFocusedRowCellValue("FieldCaption"));

            isGoodsNo = fieldCaption.Equals("货号") ? true : false;

            gvPromo.Columns["Goods_No"].Visible = isGoodsNo;

            if (isGoodsNo)
            {
                DataRow[] rowGoodCodes = _DsMain.Tables["SPromoExGoodsCondition"].Select(string.Format("GroupID={0} AND FieldName = 'Goods_No'", groupID));
                //求商品PK，通过Select查找出来
                DataTable dtGoods = new DataTable();
                dtGoods.Columns.Add("Goods_No", typeof(string));

                string goodsNo = "";
                DataTable dtPromoDetail = dgPromo.DataSource as DataTable;
                DataView dv = new DataView(dtPromoDetail);
                dv.RowFilter = "GroupID=" + groupID;
                foreach (DataRowView dr in dv)
                {
                    bool rowExist = false;
                    string rowGoodsNo = Core.ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                    foreach (DataRow r in rowGoodCodes)
                    {
                        if (rowGoodsNo == Core.ConvertService.ConvertToString(r["Value"]).Trim())
                        {
                            rowExist = true;
                            break;
                        }
                    }
                    if (!rowExist)
                    {
                        dtPromoDetail.Rows.Remove(dr.Row);
                    }
                }
                for (int j = 0; j < rowGoodCodes.Length; j++)
                {
                    goodsNo = Core.ConvertService.ConvertToString(rowGoodCodes[j]["Value"]);


                    if (Regent.Generic.GenericObject.GetDataRowByDataTableSelect(dtPromoDetail, string.Format("GroupID={0} AND Goods_No='{1}'", groupID, goodsNo)) == null)

                        dtGoods.Rows.Add(goodsNo);

                }
                DataTable dt = Fgs.Agent.Goods.Select("", "", dtGoods, "Goods_No,Goods_Name,Goods.UnitPrice");
                string SpromoID = _DsMain.Tables["SpromoEx"].Rows[0]["SPromoID"].ToString();
                foreach (DataRow row in dt.Rows)
                {
                    DataRow rowNew = dtPromoDetail.NewRow();
                    rowNew["GroupID"] = groupID;
                    rowNew["Goods_No"] = Core.ConvertService.ConvertToString(row["Goods_No"]);
                    rowNew["Goods_Name"] = Core.ConvertService.ConvertToString(row["Goods_Name"]);
                    rowNew["IsDiscount"] = false;
                    rowNew["Discount"] = 0;
                    rowNew["UnitPrice"] = row["UnitPrice"];
                    rowNew["SPromoID"] = SpromoID;
                    dtPromoDetail.Rows.Add(rowNew);
                }
            }
            else
            {
                DataTable dtPromoDetail = dgPromo.DataSource as DataTable;
                DataRow row = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(dtPromoDetail, string.Format("GroupID = '{0}' and Goods_no = '{1}'", groupID, ""));
                string SpromoID = _DsMain.Tables["SpromoEx"].Rows[0]["SPromoID"].ToString();
                if (row == null)
                {
                    row = dtPromoDetail.NewRow();
                    dtPromoDetail.Rows.Add(row);
                }
                row["GroupID"] = groupID;
                row["Goods_No"] = "";
                row["IsDiscount"] = true;
                row["Discount"] = 1;
                row["UnitPrice"] = 0;
                row["SPromoID"] = SpromoID;
            }
        }

        private void DeleteData(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            string groupID = Core.ConvertService.ConvertToString(gv.GetFocusedRowCellValue("GroupID"));
            if (string.IsNullOrEmpty(groupID))
                return;
            DataTable dtDetail = (DataTable)dgPromo.DataSource;
            DataRow[] rows = dtDetail.Select("GroupID = '" + groupID + "'");
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    dtDetail.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// 判断折扣或者单价 
        /// 更改折扣，相应的单价会随着更改，更改单价，对应折扣的更改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (gvPromo.FocusedColumn.FieldName == "Discount")
            {
                e.Value = Math.Round(Core.ConvertService.ConvertToDecimal(e.Value), 2);
                decimal discount = Core.ConvertService.ConvertToDecimal(e.Value);
                if (discount != decimal.Zero)
                {
                    string goodsno = Core.ConvertService.ConvertToString(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["Goods_no"]);
                    if (!string.IsNullOrWhiteSpace(goodsno))
                    {
                        Regent.Generic.WsRegentGeneric.Goods g = wsRegentGeneric.GetGoods(goodsno);
                        gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, gvPromo.Columns["UnitPrice"], Math.Round(g.UnitPrice * discount, 2));
                    }
                }
            }
            if (gvPromo.FocusedColumn.FieldName == "UnitPrice")
            {
                e.Value = Math.Round(Core.ConvertService.ConvertToDecimal(e.Value), 2);
                decimal unitPrice = Core.ConvertService.ConvertToDecimal(e.Value);
                if (unitPrice != decimal.Zero)
                {
                    string goodsno = Core.ConvertService.ConvertToString(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["Goods_no"]);
                    if (!string.IsNullOrEmpty(goodsno))
                    {
                        Regent.Generic.WsRegentGeneric.Goods g = wsRegentGeneric.GetGoods(goodsno);
                        gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, gvPromo.Columns["Discount"], (g.UnitPrice == decimal.Zero ? decimal.Zero : Math.Round(unitPrice / g.UnitPrice, 2)));
                    }
                }
            }
        }

        /// <summary>
        /// 绘制单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvPromo_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (gvPromo.FocusedRowHandle < 0) return;
            bool isDiscount = false;
            isDiscount = Core.ConvertService.ConvertToBool(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["IsDiscount"]);
            gvPromo.Columns["Discount"].OptionsColumn.AllowEdit = isDiscount;
            gvPromo.Columns["UnitPrice"].OptionsColumn.AllowEdit = !isDiscount;

        }

        /// <summary>
        /// 单元格值改变时，记录所有折扣方式的行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvPromo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            cells = new List<object[]>();
            DataTable data = dgPromo.DataSource as DataTable;

            foreach (DataRow row in data.Rows)
            {
                if (Core.ConvertService.ConvertToBool(row["IsDiscount"]))
                {
                    object[] newRow = new object[] { row };
                    cells.Add(newRow);
                }
            }
        }

        /// <summary>
        /// 实现数据导入，模板导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBatchImport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_DsMain.Tables["SpromoEx"].Rows[0]["Priority"].ToString()))
            {
                Regent.Common.Utility.ShowMessage("优先级必须设置", "数据检查");
                return;
            }

            BatchImportByAsposeCells();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DataTable data = dgPromo.DataSource as DataTable;

            if (data != null)
            {
                DataRow[] dr = data.Select(string.Format(" GroupID = '{0}'", Core.ConvertService.ConvertToString(promoGoodsCondition1.gvDetail.GetFocusedRowCellValue("GroupID"))));
                if (dr.Length > 0)
                {
                    DataTable dt = data.Clone();
                    DataRow a = null;
                    foreach (DataRow d in dr)
                    {
                        a = dt.NewRow();
                        a["Goods_No"] = d["Goods_No"];
                        a["UnitPrice"] = d["UnitPrice"];
                        dt.Rows.Add(a);
                    }
                    data = dt;
                }
            }

            //导出数据excel模块
            var sfd = new SaveFileDialog();
            sfd.FileName = "渠道零售促销货品价格.xls";
            sfd.DefaultExt = "xls";
            sfd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string savefile = null;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                savefile = sfd.FileName;
                sfd.Dispose();
            }
            else
            {
                sfd.Dispose();
                return;
            }

            //使用NPOI的导出Excel服务组件库，创建Excel数据
            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet1 = (HSSFSheet)workbook.CreateSheet("Sheet1");
            sheet1.DefaultColumnWidth = 15;
            HSSFRow nrow1 = (HSSFRow)sheet1.CreateRow(0);
            HSSFRow row1 = nrow1;

            //Excel表格的表头信息
            nrow1.CreateCell(0).SetCellValue("货号");
            nrow1.CreateCell(1).SetCellValue("零售价");

            int rowCount = 1;
            if (data != null)
            {
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    string goodsNo = Core.ConvertService.ConvertToString(data.Rows[i]["Goods_No"]);
                    decimal unitPrice = Math.Round(Core.ConvertService.ConvertToDecimal(data.Rows[i]["UnitPrice"]), 2);
                    row1 = (HSSFRow)sheet1.CreateRow(rowCount);
                    row1.CreateCell(0).SetCellValue(goodsNo);
                    row1.CreateCell(1).SetCellValue(unitPrice.ToString());

                    rowCount++;
                }
            }

            using (var fileStream = new FileStream(savefile, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fileStream);
                fileStream.Close();
            }
        }

        /// <summary>
        /// 通过导入窗体读取Excel数据，并把数据导入视图
        /// </summary>
        private void BatchImportByAsposeCells()
        {
            Torvoza.Controls.FormWaiting formWaiting = new Torvoza.Controls.FormWaiting();
            try
            {
                ImportDataForm dataForm = new ImportDataForm();
                dataForm.SPromoTypeID = this.SPromoTypeID;
                DialogResult res = dataForm.ShowDialog();
                if (res != DialogResult.OK) { dataForm.Dispose(); return; }

                DataTable dtExcel = dataForm.ImportData;
                dataForm.Dispose();
                DataTable dtPromo = promoGoodsCondition1.DataSource;
                DataTable dtPromoDetail = dgPromo.DataSource as DataTable;
                int GroupID = Core.ConvertService.ConvertToInt(dtPromo.Compute("Max(GroupID)", "")) + 1;
                DataTable dtTemp1 = dtPromo.Clone();
                if (!dtTemp1.Columns.Contains("Goods_No"))
                {
                    dtTemp1.Columns.Add("Goods_No", typeof(string));
                }
                if (dtTemp1.DataSet == null)
                {
                    System.Data.DataSet dsTemp = new System.Data.DataSet();
                    dsTemp.Tables.Add(dtTemp1);
                }

                bool isDiscount = dtExcel.Columns.Contains("Discount");

                DataTable dtTmp = dtExcel.Clone(); //去重的数据

                var cntList = (from g in dtExcel.AsEnumerable()
                               group g by new { GoodsNo = (g.Field<string>("Goods_No") ?? "").Trim() } into m
                               select new { Goods_No = m.Key.GoodsNo, RowCount = m.Count() } into c
                               where c.RowCount > 1
                               select c).ToList();

                foreach (var item in cntList)
                {
                    DataRow[] drArr = dtExcel.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted && (x.Field<string>("Goods_No") ?? "").Trim() == item.Goods_No).ToArray();
                    foreach (DataRow dr in drArr)
                    {
                        dtTmp.Rows.Add(dr.ItemArray);
                        dr.Delete();
                    }
                }

                if (dtTmp.Rows.Count > 0)
                {
                    GridViewerForm viewer = new GridViewerForm(dtTmp);
                    viewer.Text = "导入重复货号(一个货号多条记录)";
                    viewer.FieldListStrings = "Goods_No," + (isDiscount ? "Discount" : "UnitPrice");
                    viewer.FieldCaptionListStrings = "货号," + (isDiscount ? "折扣" : "零售价");
                    viewer.IsVisibleOfExport = true;
                    viewer.ShowDialog();
                }

                DataTable dtExcelGoods = dtExcel.DefaultView.ToTable(true, new string[] { "Goods_No" }); //拥有的货号
                DataTable dtGoods = Fgs.Agent.Goods.Select(string.Empty, "", dtExcelGoods, "Goods_No,Goods.Goods_name,Goods.UnitPrice"); //存在的货号

                DataTable dtExcelCopy = dtExcel.Clone(); //不存在的商品货号
                DataTable dtGoodsNoCopy = dtExcelGoods.Clone(); //存在的商品货号

                foreach (DataRow dr in dtGoods.Rows)
                {
                    DataRow drInsertedRow = dtGoodsNoCopy.NewRow();
                    drInsertedRow["Goods_No"] = Core.ConvertService.ConvertToString(dr["Goods_No"]).Trim();
                    dtGoodsNoCopy.Rows.Add(drInsertedRow);
                }

                List<string> dtDifference = (from s in dtExcelGoods.AsEnumerable()
                                             .Select(s => s["Goods_No"].ToString().Trim()) //一定要Trim
                                             .Except(dtGoodsNoCopy.AsEnumerable()
                                             .Select(s => s["Goods_No"].ToString().Trim())) //找出不相同的项目
                                             select s).ToList();

                foreach (string differenceString in dtDifference)
                {
                    DataRow[] dr = dtExcel.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted && (x.Field<string>("Goods_No") ?? "").Trim() == differenceString).ToArray();
                    foreach (var item in dr)
                    {
                        dtExcelCopy.Rows.Add(item.ItemArray);
                    }
                }

                if (dtExcelCopy.Rows.Count > 0)
                {
                    GridViewerForm viewer = new GridViewerForm(dtExcelCopy);
                    viewer.Text = "货号不存在";
                    viewer.FieldListStrings = "Goods_No," + (isDiscount ? "Discount" : "UnitPrice");
                    viewer.FieldCaptionListStrings = "货号," + (isDiscount ? "折扣" : "零售价");
                    viewer.IsVisibleOfExport = true;
                    viewer.ShowDialog();
                }

                string strSpromoID = _DsMain.Tables["SpromoEx"].Rows[0]["SPromoID"].ToString();

                var dtGoodsDR = (from dtp in dtGoods.AsEnumerable()
                                 select dtTemp1.LoadDataRow(new object[] { strSpromoID, 
                                                                        GroupID,
                                                                        "Goods_No",
                                                                        Core.ConvertService.ConvertToString(dtp["Goods_No"]).ToUpper().Trim(),
                                                                        Core.ConvertService.ConvertToString(dtp["Goods_No"]).Trim()
                                                                 },
                                                 false)).ToList();

                dtTemp1 = Fgs.Agent.Goods.SelectByCustBrand("", Common.GlobalObject.UserID, dtTemp1.DataSet).Tables[0];

                string valueName = "UnitPrice";

                if (dtExcel.Columns.Contains("Discount")) valueName = "Discount";

                var importList = (from di in dtExcel.AsEnumerable()
                                  join dp in dtGoods.AsEnumerable() on di.Field<string>("Goods_No").Trim() equals dp.Field<string>("Goods_No").Trim()
                                  join dtemp in dtTemp1.AsEnumerable() on di.Field<string>("Goods_No").Trim() equals dtemp.Field<string>("Goods_No").Trim()
                                  select new
                                  {
                                      GoodsNo = di.Field<string>("Goods_No"),
                                      GoodsName = dtemp.Field<string>("Goods_Name"),
                                      SPromoID = dtemp.Field<string>("SPromoID"),
                                      GroupID = dtemp.Field<string>("GroupID"),
                                      FieldName = dtemp.Field<string>("FieldName"),
                                      Status = dtemp.Field<int>("Status"),
                                      Value = dtemp.Field<string>("Value"),
                                      GetUnitPrice = Core.ConvertService.ConvertToDecimal(dp["UnitPrice"]),
                                      DiscountPrice = Core.ConvertService.ConvertToDecimal(di[valueName])
                                  }).ToList();

                DataTable dtImportErr = dtExcel.Clone();
                if (!dtImportErr.Columns.Contains("错误信息")) dtImportErr.Columns.Add("错误信息", typeof(string));
                if (!dtImportErr.Columns.Contains("货号")) dtImportErr.Columns.Add("货号", typeof(string));
                if (!dtImportErr.Columns.Contains("零售价")) dtImportErr.Columns.Add("零售价", typeof(decimal));

                if (importList != null && importList.Count() > 0)
                {
                    formWaiting.ProgressBarLength = importList.Count();
                    importList.ToList().ForEach(r =>
                    {
                        if (r.Status == 1)
                        {
                            // 促销明细数据
                            DataRow rowNew = dtPromoDetail.NewRow();
                            dtPromoDetail.Rows.Add(rowNew);
                            rowNew["SPromoID"] = r.SPromoID;
                            rowNew["GroupID"] = r.GroupID;
                            rowNew["Goods_No"] = r.GoodsNo.ToUpper();
                            rowNew["Goods_Name"] = r.GoodsName;
                            if (valueName == "UnitPrice")
                            {
                                rowNew["UnitPrice"] = Math.Round(r.DiscountPrice, 2);
                                rowNew["IsDiscount"] = false;
                                rowNew["Discount"] = r.GetUnitPrice == decimal.Zero ? decimal.Zero : Math.Round(Core.ConvertService.ConvertToDecimal(r.DiscountPrice / r.GetUnitPrice), 2, MidpointRounding.AwayFromZero);
                            }
                            if (valueName == "Discount")
                            {
                                rowNew["UnitPrice"] = Math.Round(r.GetUnitPrice * r.DiscountPrice, 2, MidpointRounding.AwayFromZero);
                                rowNew["IsDiscount"] = true;
                                rowNew["Discount"] = Math.Round(r.DiscountPrice, 2);
                            }

                            //批零条件数据
                            DataRow promoRowNew = dtPromo.NewRow();
                            dtPromo.Rows.Add(promoRowNew);
                            promoRowNew["SPromoID"] = r.SPromoID;
                            promoRowNew["GroupID"] = r.GroupID;
                            promoRowNew["FieldName"] = "goods_no";
                            promoRowNew["Value"] = r.GoodsNo;
                        }
                        else
                        {
                            DataRow drErr = dtImportErr.NewRow();
                            dtImportErr.Rows.Add(drErr);
                            drErr["货号"] = r.GoodsNo;
                            drErr["零售价"] = r.GetUnitPrice;
                            drErr["错误信息"] = "货号不存在";
                        }
                        formWaiting.SetProgressValue();
                    });
                }

                if (Regent.Generic.GenericObject.IsHasRow(dtImportErr))
                {
                    BusinessCommon.ShowMessage("存在货号导入失败，请检查！", "提示");
                }

                promoGoodsCondition1.ShowData();
            }
            finally
            {
                if (formWaiting != null)
                {
                    formWaiting.Close();
                }
            }
        }

        private void barItemDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (string.IsNullOrWhiteSpace(Core.ConvertService.ConvertToString(barEditItem1.EditValue)))
                {
                    return;
                }

                decimal res;
                if (!decimal.TryParse(Core.ConvertService.ConvertToString(barEditItem1.EditValue), out res))
                {
                    Regent.Common.Utility.ShowMessage("输入字段串格式不正确", "数据检查");
                    return;
                }

                if (Core.ConvertService.ConvertToDecimal(barEditItem1.EditValue) > 1)
                {
                    Regent.Common.Utility.ShowMessage("折扣不能大于1", "数据检查");
                    return;
                }

                SetPrice(Core.ConvertService.ConvertToDecimal(barEditItem1.EditValue), true);
            }
        }

        void txtDiscount_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtDis = sender as DevExpress.XtraEditors.TextEdit;
            barEditItem1.EditValue = txtDis.Text;
        }

        void txtPrice_EditValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit txtDis = sender as DevExpress.XtraEditors.TextEdit;
            barEditItem2.EditValue = txtDis.Text;
        }

        private void barItemPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                if (string.IsNullOrWhiteSpace(Core.ConvertService.ConvertToString(barEditItem2.EditValue)))
                {
                    return;
                }
                decimal res;
                if (!decimal.TryParse(Core.ConvertService.ConvertToString(barEditItem2.EditValue), out res))
                {
                    Regent.Common.Utility.ShowMessage("输入字段串格式不正确", "数据检查");
                    return;
                }

                SetPrice(Core.ConvertService.ConvertToDecimal(barEditItem2.EditValue), false);
            }
        }

        private void txtPrice_Leave(object sender, EventArgs e)
        {
            barEditItem2.EditValue = "";
        }

        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            barEditItem1.EditValue = "";
        }

        /// <summary>
        /// 设置折扣或者价格 isDiscount 标示是否为折扣
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isDiscount"></param>
        private void SetPrice(decimal data, bool isDiscount = false)
        {
            DataTable data1 = dgPromo.DataSource as DataTable;
            if (data1 != null)
            {
                if (data1.Rows.Count > 0)
                {

                    string groupID = Core.ConvertService.ConvertToString(promoGoodsCondition1.gvDetail.GetFocusedRowCellValue("GroupID"));
                    DataView dv = new DataView(data1);
                    dv.RowFilter = "GroupID=" + groupID;
                    DataTable goodsData = Fgs.Agent.Goods.Select("", "", dv.ToTable(true, new string[] { "Goods_No" }), "Goods_No,Goods.UnitPrice");

                    foreach (DataRow item in goodsData.Rows)
                    {
                        item["Goods_No"] = item["Goods_No"].ToString().Trim();
                    }

                    foreach (DataRowView dr in dv)
                    {
                        DataRow row = dr.Row;
                        string goodsNo = Core.ConvertService.ConvertToString(row["Goods_no"]);
                        if (isDiscount)
                        {
                            decimal unitPrice = 0;

                            DataRow[] dr1 = goodsData.Select("Goods_No='" + goodsNo + "'");
                            if (dr1.Length > 0)
                            {
                                unitPrice = Core.ConvertService.ConvertToDecimal(dr1[0]["UnitPrice"]);
                            }

                            row["IsDiscount"] = true;
                            row["Discount"] = Math.Round(data, 2);
                            row["UnitPrice"] = Math.Round(unitPrice * data, 2);
                        }
                        else
                        {
                            decimal unitPrice = 0;
                            DataRow[] dr1 = goodsData.Select("Goods_No='" + goodsNo + "'");
                            if (dr1.Length > 0)
                            {
                                unitPrice = Core.ConvertService.ConvertToDecimal(dr1[0]["UnitPrice"]);
                            }

                            row["IsDiscount"] = false;
                            row["UnitPrice"] = Math.Round(data, 2);
                            if (unitPrice != decimal.Zero)
                            {
                                row["Discount"] = Math.Round(Core.ConvertService.ConvertToDecimal(row["UnitPrice"]) / unitPrice, 2);
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// 绘制图形指示序号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvPromo_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
                else if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    e.Info.Appearance.BackColor = Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();
                }
            }
        }
    }
}
