/*
 * A DevExpress form that edits a tiered discount promotion: a grid of tiers, each a condition
 * amount and a discount, plus a price type combo and a loop option. The host works it through
 * IPromoImplementor. LoadForm creates the condition pages, ShowDetailData binds the
 * SPromoExSpType13 tier table and reads the options from SPromoExProp, and SetControlStatus turns
 * on editing. CheckBeforeSave checks the tiers and SetBillData writes the options back. The tiers
 * and options live in _DsMain from the base form, so reading and writing share those two tables.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Eip 
{
    /// <summary> 现场还价</summary>
    public class PromoType13Form : PromoMainForm, IPromoImplementor
    {
        #region Private Variables
        private ComboBoxEdit cboxPrictType;
        private LabelControl labelControl1;
        private Regent.Windows.CheckBoxRegent chkLoopCalculate;
        private DevGridControl dgPromo;
        private DevGridView gvPromo;

        /// <summary>
        /// Promotion type ID. LoadForm passes it as a string to look up SpromoType.
        /// </summary>
        private int _SPromoTypeID = 13;
        private string _ModuleID = "SpromoAmountDiscountAfterBuyForGoods";
        private System.ComponentModel.IContainer components = null;
        
        #endregion Private Variables

        #region Constructors

        /// <summary>
        /// Form Constructor
        /// </summary>
        public PromoType13Form()
        {
            InitializeComponent();
            // The abstraction receives this form, which implements IPromoImplementor.
            this._PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        #endregion Constructors

        #region Events

        private void PromoType13Form_Load(object sender, EventArgs e)
        {
            // The handlers are attached here rather than in the constructor, so binding or edits
            // made before Load are not handled.
            this.Shown +=new EventHandler(PromoType13Form_Shown);
            this.dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            this.gvPromo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvPromo_InitNewRow);
            this.gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);
            // The grid is kept 40 pixels shorter than the tab page because the price type and loop
            // options sit above it.
            this.dgPromo.Height = this.tpDetail.Height - 40;
            // The width follows the tab page. The designer anchor then keeps the grid sized when
            // the page resizes.
            this.dgPromo.Width = this.tpDetail.Width;
        }

        private void PromoType13Form_Shown(object sender, EventArgs e)
        {
        }

        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // Columns are looked up by name, so this needs a bound table that has SPromoID,
            // Surcharge, ConditionAmount and Discount.
            if (this.dgPromo.DataSource != null)
            {
                this.gvPromo.Columns["SPromoID"].Visible = false;
                this.gvPromo.Columns["Surcharge"].Visible = false;
                this.gvPromo.Columns["ConditionAmount"].Caption= "金额(条件)";
                this.gvPromo.Columns["Discount"].Caption = "折扣";

                // Best fit runs after the captions change, so the column widths match the new
                // captions.
                GenericCommon.GridViewBestFitColumns(this.gvPromo);
            }
            // Rows stay in the table's own order whether or not a source is bound.
            this.gvPromo.OptionsCustomization.AllowSort = false;
        }

        private bool CheckPromoMathod()
        {
            // The cast needs a DataTable, so a data source of another type throws
            // InvalidCastException. Select() with no filter returns only current rows, so a table
            // whose rows are all deleted also fails the check below.
            DataTable dt = (DataTable)this.dgPromo.DataSource;
            // An unbound or empty tier table also fails the check, so at least one tier is
            // required.
            if (!GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
                return false;

            decimal dConditionQuantity;
            decimal dDiscount;
            dConditionQuantity = 0M;
            dDiscount = 0M;
            foreach (DataRow dr in dt.Rows)
            {
                // Reading a field of a Deleted row throws, so removed tiers are skipped and never
                // block saving.
                if (dr.RowState == DataRowState.Deleted)
                    continue;
                dConditionQuantity = ConvertService.ConvertToDecimal(dr["ConditionAmount"]);
                dDiscount = ConvertService.ConvertToDecimal(dr["Discount"]);
                // One tier with a zero amount or a zero discount fails the whole set. For example,
                // tiers (500, 0.9) and (1000, 0) are rejected.
                if (dConditionQuantity == 0M || dDiscount == 0M)
                    return false;
            }
            return true;
        }

        private void SetControlStatus(bool edit)
        {
            // The grid is left out of the generic toggle because its editing is switched through
            // OptionsBehavior.Editable instead.
            Control[] exceptControls = { this.dgPromo };
            GenericCommon.SetControlStatus(this.tpDetail.Controls, edit, exceptControls);
            this.gvPromo.OptionsBehavior.Editable = edit;

            // These pages come from LoadForm, which must run before any status change.
            this._PromoCustomerCondition.SetControlStatus(edit);
            this._PromoGoodsCondition.SetControlStatus(edit);
            this._PromoGoodsContent.SetControlStatus(edit);
            this._PromoVIPCondition.SetControlStatus(edit);
       }

        /// <summary>
        /// Runs when a row is started in the new-item row and presets three of its cells to zero.
        /// ConditionAmount and Discount are left for the user, and a tier whose amount or discount
        /// is zero fails CheckPromoMathod at save.
        /// </summary>
        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            this.gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            this.gvPromo.SetRowCellValue(e.RowHandle, "Price", 0);
        }

        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // A value already rejected by an earlier validator is left as it is.
            if (e.Valid == false)
                return;

            // The edited value, as a string, is checked against the ConditionAmount cells of the
            // grid's rows. For example, with tiers at 500 and 1000, entering 500 again is refused
            // and the error text is shown.
            string strValue = Convert.ToString(e.Value);
            bool isExist = GenericCommon.GridViewIsExistsSameRecord(this.gvPromo, new string[] { "ConditionAmount" }, strValue);
            if (isExist)
            {
                // Setting Valid to false keeps the editor open on the bad value until the user
                // changes it.
                e.Valid = false;
                e.ErrorText = "金额(条件)不能重复,请检查！"; 
            }
        }

        #endregion Events

        #region IPromoImplementor 成员
        public int SPromoTypeID
        {
            get { return this._SPromoTypeID; }
            set { this._SPromoTypeID = value; }
        }
        public string ModuleID
        {
            get { return this._ModuleID; }
            set { this._ModuleID = value; }
        }
        /// <summary>
        /// The tier rows need no copying here, because the grid edits the bound SPromoExSpType13
        /// table in _DsMain directly. Only the two options are written into SPromoExProp.
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            // PriceType is saved as the combo index: 0 is sale amount and 1 is tag amount.
            // ShowDetailData reads it back as that index, so the item order must not change.
            Utility.SetPromoOption(this._DsMain.Tables["SPromoExProp"], "PriceType"
                    , this.cboxPrictType.SelectedIndex);
            // LoopCalculate is saved as the string "1" or "0". ShowDetailData reads it back with
            // ConvertToBool.
            Utility.SetPromoOption(this._DsMain.Tables["SPromoExProp"], "LoopCalculate"
                    , this.chkLoopCalculate.Checked ? "1" : "0");   
        }
        public void SetControlStatus(FormBill.EditStatus currentEditStatus)
        {
            // Add, Modify and Copy all turn editing on. Any other status falls through with no
            // change, so nothing in this switch turns editing off.
            switch (currentEditStatus)
            {
                case FormBill.EditStatus.Add:
                    this.SetControlStatus(true);
                    break;
                case FormBill.EditStatus.Modify:
                    SetControlStatus(true);
                    break;
                case FormBill.EditStatus.Copy:
                    SetControlStatus(true);
                    break;
            }
        }
        public void LoadForm()
        {
            // The page indexes here decide which tab each condition page occupies.
            this._PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            // The pages are stored in the fields that SetControlStatus(bool) uses, so calling that
            // before LoadForm would meet unassigned pages.
            this._PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            this._PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);
            this._PromoVIPCondition = Utility.LoadVipPage(this, 4);

            // Depends on SPromoTypeID, which is 13 unless a caller sets it first.
            this.SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(this.SPromoTypeID.ToString());
        }
        public void Reset()
        {
            // Index 0 sets the default to sale amount with looping off.
            this.cboxPrictType.SelectedIndex = 0;
            this.chkLoopCalculate.Checked = false;
        }
        public void PostEditor()
        {
            // A value still in an open cell editor reaches the bound table only after this runs.
            // The save check reads the table, not the editor.
            this.gvPromo.PostEditor();
        }
        public bool CheckBeforeSave()
        {
            // On failure the message is shown and the detail tab is selected, so the user lands on
            // the tier grid.
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式的条件数量和价格", "数据检查");
                //检查明细是否已录入
                this.tcDetail.SelectedTabPage = tpDetail;
                return false;
            }

            return true;
        }
        public void ShowDetailData(DataSet ds)
        {
            // Binding the table raises dgPromo_DataSourceChanged, which hides the key columns and
            // sets the captions. The handler is attached in Load, so this must run after Load.
            this.dgPromo.DataSource = this._DsMain.Tables["SPromoExSpType13"];

            // Both options come from the same SPromoExProp rows that SetBillData writes. For
            // example, a stored PriceType of 1 selects the tag-amount item.
            this.chkLoopCalculate.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "LoopCalculate"));
            this.cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(this._DsMain.Tables["SPromoExProp"], "PriceType"));
        }

        /// <summary>
        /// No cell editors are customised for this promotion type, so the grid keeps its default
        /// editors.
        /// </summary>
        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e, DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
        }
        /// <summary>
        /// This type keeps its options in SetBillData, so this member does nothing.
        /// </summary>
        public void SetBillOptionData()
        {
        }
        #endregion IPromoImplementor 成员

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the price type combo with two items, the loop checkbox and the tier grid at y 27,
        /// anchored on all sides. The combo allows no typed text, so its SelectedIndex can only be
        /// 0, 1 or -1. The view starts with Editable false, so the tiers stay read-only until
        /// SetControlStatus(true) runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType13Form));
            this.cboxPrictType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkLoopCalculate = new Regent.Windows.CheckBoxRegent();
            this.dgPromo = new Torvoza.Controls.DevGridControl();
            this.gvPromo = new Torvoza.Controls.DevGridView();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.SelectedTabPage = this.tpDetail;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.cboxPrictType);
            this.tpDetail.Controls.Add(this.labelControl1);
            this.tpDetail.Controls.Add(this.chkLoopCalculate);
            this.tpDetail.Controls.Add(this.dgPromo);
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
            // cboxPrictType
            // 
            this.cboxPrictType.Location = new System.Drawing.Point(88, 4);
            this.cboxPrictType.Name = "cboxPrictType";
            this.cboxPrictType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxPrictType.Properties.Items.AddRange(new object[] {
            "0 - 生意额",
            "1 - 吊牌额"});
            this.cboxPrictType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxPrictType.Size = new System.Drawing.Size(175, 20);
            this.cboxPrictType.TabIndex = 35;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "价格计算类型";
            // 
            // chkLoopCalculate
            // 
            this.chkLoopCalculate.Location = new System.Drawing.Point(271, 4);
            this.chkLoopCalculate.Name = "chkLoopCalculate";
            this.chkLoopCalculate.Properties.Caption = "循环计算";
            this.chkLoopCalculate.Size = new System.Drawing.Size(75, 19);
            this.chkLoopCalculate.TabIndex = 33;
            // 
            // dgPromo
            // 
            this.dgPromo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPromo.Location = new System.Drawing.Point(0, 27);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(977, 296);
            this.dgPromo.TabIndex = 32;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromo});
            // 
            // gvPromo
            // 
            this.gvPromo.AllowAddRow = true;
            this.gvPromo.AllowDeleteRow = true;
            this.gvPromo.AllowSetEditColumnColor = true;
            this.gvPromo.DisplayZeros = false;
            this.gvPromo.GridControl = this.dgPromo;
            this.gvPromo.IndicatorWidth = 40;
            this.gvPromo.Name = "gvPromo";
            this.gvPromo.OptionsBehavior.Editable = false;
            this.gvPromo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvPromo.OptionsCustomization.AllowSort = false;
            this.gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvPromo.OptionsView.ColumnAutoWidth = false;
            this.gvPromo.OptionsView.ShowGroupPanel = false;
            this.gvPromo.ShowDeleteMessage = true;
            // 
            // PromoType13Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 623);
            this.Name = "PromoType13Form";
            this.Text = "PromoType13Form";
            this.Load += new System.EventHandler(this.PromoType13Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
