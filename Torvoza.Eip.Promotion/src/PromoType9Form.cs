/*
 * Edits one promotion type whose save check requires a birthday-month or birthday-day option, plus
 * a grid of quantity tiers with discount and amount columns. Three combo boxes mirror option rows
 * in the SPromoExProp table of the shared _DsMain dataset: SetBillData writes them, ShowDetailData
 * reads them back, and Reset returns them to their first item. ShowDetailData binds the tier grid,
 * and its DataSourceChanged handler then sets up the columns. CheckBeforeSave validates that same
 * bound table. LoadForm must run before any edit-status change, because the private
 * SetControlStatus calls the condition pages that LoadForm creates.
 */
#region 引用

using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Common;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.Promotion;
using Torvoza.Fgs.Agent;

#endregion

namespace Torvoza.Eip
{
    public class PromoType9Form : PromoMainForm, IPromoImplementor
    {
        #region 全局变量

        /// <summary>
        /// The tier grid stays unbound until ShowDetailData sets its DataSource, and
        /// CheckPromoMathod reads its rows back through that DataSource.
        /// </summary>
        private Torvoza.Controls.DevGridControl dgPromo;
        private Torvoza.Controls.DevGridView gvPromo;
        /// <summary>
        /// The SelectedIndex of each of these three combos is what gets saved, so each combo's item
        /// position is its stored value.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboPromoType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cboxPrictWay;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboxPrictType;
        private DevExpress.XtraEditors.LabelControl labelControl3;

        /// <summary>
        /// 促销类型
        /// </summary>
        private int _SPromoTypeID = 9;

        /// <summary>
        /// This default module key can be replaced through ModuleID.
        /// </summary>
        private string _ModuleID = "SpromoVipBirthDay";

        private IContainer components = null;

        #endregion

        #region 实现接口
        
        /// <summary>
        /// LoadForm reads this value to look up the promotion type, so set it before LoadForm if it
        /// is changed.
        /// </summary>
        public int SPromoTypeID
        {
            get { return _SPromoTypeID; }
            set { _SPromoTypeID = value; }
        }

        public string ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        /// <summary>
        /// Values go into the SPromoExProp table of _DsMain, the same table that ShowDetailData and
        /// CheckBeforeSave read.
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            // Each option stores the combo's SelectedIndex, and ShowDetailData restores it by
            // index, so the item order in each combo is the stored value. The leading digit in
            // each item's text matches its index.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", cboxPrictType.SelectedIndex);
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceWay", cboxPrictWay.SelectedIndex);
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PromoType", cboPromoType.SelectedIndex);
        }

        /// <summary>
        /// This only maps the edit state onto the private bool overload, which also toggles the
        /// condition pages.
        /// </summary>
        public void SetControlStatus(EditStatus currentEditStatus)
        {
            // Brow makes the screen read-only, while Modify and AddNew make it editable. Any other
            // state leaves the controls unchanged.
            switch (currentEditStatus)
            {
                    case EditStatus.Brow:
                        SetControlStatus(false);
                        break;
                    case EditStatus.Modify:
                        SetControlStatus(true);
                        break;
                    case EditStatus.AddNew:
                        SetControlStatus(true);
                        break;
            }
        }

        /// <summary>
        /// Each page loader receives this form and a position number. The returned objects are kept
        /// in inherited fields that the private SetControlStatus calls later.
        /// </summary>
        public void LoadForm()
        {
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, 1);
            _PromoGoodsContent = Utility.LoadGoodsContentPage(this, 2);

            _PromoVIPCondition = Utility.LoadVipPage(this, 4);
            // The lookup uses SPromoTypeID, so it reflects any value set before LoadForm runs.
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(this.SPromoTypeID.ToString());
        }

        /// <summary>
        /// The combos go back to their first item, so a later SetBillData stores 0 for all three
        /// options.
        /// </summary>
        public void Reset()
        {
            cboxPrictType.SelectedIndex = 0;
            cboxPrictWay.SelectedIndex = 0;
            cboPromoType.SelectedIndex = 0;

            string ControlType = "";
            string strName = "";
            foreach (DataRow dr in _DsMain.Tables["SPromoExProp"].Rows)
            {
                ControlType = ConvertService.ConvertToString(dr["ControlType"]);
                strName = ConvertService.ConvertToString(dr["Name"]);
                // The match ignores case, so a row named "birthdaybillcount" is also cleared.
                if (strName.Equals("BirthDayBillCount", StringComparison.OrdinalIgnoreCase))
                {
                    // Only the BirthDayBillCount option is cleared. All other option rows keep
                    // their values.
                    dr["Value"] = "";
                }
            }
        }

        /// <summary>
        /// This commits the value still held in the grid's active cell editor to the bound row, so
        /// that checks which read the table see the latest entry.
        /// </summary>
        public void PostEditor()
        {
            gvPromo.PostEditor();
        }

        /// <summary>
        /// Both checks must pass before saving. On failure a message is shown, the tab with the
        /// problem is selected and false is returned.
        /// </summary>
        public bool CheckBeforeSave()
        {
            // This fails when the tier grid has no rows, or when any remaining row has a zero
            // ConditionQuantity or zero Discount.
            if (!CheckPromoMathod())
            {

                Regent.Common.Utility.ShowMessage("请设置数量条件价格", "数据检查");
                    
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }

            // At least one of BirthdayMonth or BirthdayDay must convert to true. Otherwise tab
            // index 5 is selected.
            if (!ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "BirthdayMonth"))
                && !ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "BirthdayDay")))
            {
                Regent.Common.Utility.ShowMessage("‘生日当月’或‘生日当日’必须设置一个", "数据检查");
                    
                // This selects tab page 5 by position, so reordering the tab pages changes which
                // page is shown.
                tcDetail.SelectedTabPageIndex = 5;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Assigning DataSource raises DataSourceChanged, which hides, captions and sizes the
        /// columns. The table therefore needs those columns before this runs.
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType9"];

            // The stored number is used directly as the item position. For example, a PriceType of
            // 1 selects the second item, "1 - 吊牌价".
            cboxPrictType.SelectedIndex =ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));
            cboxPrictWay.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceWay"));
            cboPromoType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PromoType"));

        }

        /// <summary>
        /// This runs per cell of the options grid. It reads that row's ControlType and Name, and
        /// only changes editors for rows marked SpinEdit, matched without regard to case.
        /// </summary>
        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
            //更改调整控件
            string ControlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string strName = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));

            // For spin editors, the first button is removed. BillCount is also masked to digits
            // only, so it allows no sign, no decimal point, and an empty value.
            if (ControlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                ((RepositoryItemBaseSpinEdit)e.RepositoryItem).Buttons.RemoveAt(0);
                if (strName.Equals("BillCount", StringComparison.OrdinalIgnoreCase))
                {
                    ((RepositoryItemBaseSpinEdit)e.RepositoryItem).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ((RepositoryItemBaseSpinEdit)e.RepositoryItem).Mask.EditMask = @"\d*";
                }
            }
        }

        public void SetBillOptionData()
        {

        }

        #endregion

        /// <summary>
        /// The designer controls are created first, so the abstraction object receives a form whose
        /// controls already exist.
        /// </summary>
        public PromoType9Form()
        {
            InitializeComponent();

            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体初始化

        /// <summary>
        /// The handlers are attached here, not in the constructor, so grid events raised before
        /// Load are not handled.
        /// </summary>
        private void PromoType9Form_Load(object sender, EventArgs e)
        {
            Shown += PromoType9Form_Shown;
            this.dgPromo.DataSourceChanged += dgPromo_DataSourceChanged;
            gvPromo.InitNewRow += gvPromo_InitNewRow;
            this.gvPromo.ValidatingEditor += gvPromo_ValidatingEditor;

             //总体调整格局
            dgPromo.Height = tpDetail.Height - 40;
            dgPromo.Width = tpDetail.Width;
        }

        void PromoType9Form_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the source is set to null, the column setup is skipped, but sorting is still turned
        /// off.
        /// </summary>
        void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
           if (dgPromo.DataSource != null)
           {
               // Each named column must exist in the bound table, or the column lookup returns no
               // column.
               gvPromo.Columns["SPromoID"].Visible = false;
               gvPromo.Columns["Surcharge"].Visible = false;
               gvPromo.Columns["ConditionQuantity"].Caption = "数量(条件)";
               gvPromo.Columns["Discount"].Caption = "折扣";
               gvPromo.Columns["Amount"].Caption = "金额";
               Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvPromo);
           }

           // Sorting is always disabled, so the tiers show in table order.
           gvPromo.OptionsCustomization.AllowSort = false;
        }

        #endregion

        //检查促销方式
        private bool CheckPromoMathod()
        {

            // DataTable.Select() with no filter returns only current rows, so a table whose rows
            // are all marked deleted fails here, just like an empty table.
            DataTable dt = (DataTable)dgPromo.DataSource;
            if (!Torvoza.Common.GenericCommon.IsHasRow(dt) || dt.Select().Length == 0)
            {
                return false;
            }
            decimal decConditionQuantity = 0;
            decimal decDisCount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Deleted rows stay in the table until changes are accepted, and their fields
                // cannot be read through the current version, so they are skipped.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                decConditionQuantity = ConvertService.ConvertToDecimal(dr["ConditionQuantity"]);
                decDisCount = ConvertService.ConvertToDecimal(dr["Discount"]);
                // For example, a tier with quantity 3 and discount 0 fails the whole check. Amount
                // is not examined, so a zero amount passes.
                if ((decConditionQuantity == 0) || (decDisCount == 0))
                {
                    return false;
                }
            }
            return true;

        }

        /// <summary>
        /// The condition page fields must already be set by LoadForm, because they are called
        /// without a null check.
        /// </summary>
        private void SetControlStatus(bool edit)
        {

            // The grid is excluded from the generic toggle. Its editability comes from
            // gvPromo.OptionsBehavior.Editable on the next line.
            Control[] ExceptCtl = new Control[] { dgPromo };
            Torvoza.Common.GenericCommon.SetControlStatus(tpDetail.Controls, edit, ExceptCtl);
            this.gvPromo.OptionsBehavior.Editable = edit;

            // The same edit flag goes to every loaded condition page, so they lock and unlock
            // together with the detail tab.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoGoodsCondition.SetControlStatus(edit);
            _PromoGoodsContent.SetControlStatus(edit);

            _PromoVIPCondition.SetControlStatus(edit);
        }

        /// <summary>
        /// New rows start at zero, and DisplayZeros is off, so the cells look blank. A row left at
        /// zero quantity fails CheckPromoMathod at save time.
        /// </summary>
        void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            //初始化数据,控制数据为0，方便查询
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Price", 0);
        }

        //检查重复数据
        void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // An editor value that is already invalid keeps its existing error, and the duplicate
            // check is skipped.
            if (!e.Valid)
            {
                return;
            }
            // A null editor value becomes an empty string, and that empty string is what gets
            // compared for duplicates.
            string _value = Convert.ToString(e.Value);

            // The edited value is compared against the ConditionQuantity column, so two tiers
            // cannot share one quantity.
            Boolean Isexists = Torvoza.Common.GenericCommon.GridViewIsExistsSameRecord(this.gvPromo, new string[] { "ConditionQuantity" }, _value);

            if (Isexists)
            {
                e.Valid = false;
                e.ErrorText = "数量(条件)不能重复,请检查！";
            }
        }

        #region 窗体设计

        /// <summary>
        /// The combo item lists here define what each stored option index means. Reordering or
        /// inserting items changes how existing saved values are read back.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType9Form));
            this.dgPromo = new Torvoza.Controls.DevGridControl();
            this.gvPromo = new Torvoza.Controls.DevGridView();
            this.cboPromoType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cboxPrictWay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboxPrictType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPromoType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.SelectedTabPage = this.tpDetail;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.cboPromoType);
            this.tpDetail.Controls.Add(this.labelControl2);
            this.tpDetail.Controls.Add(this.cboxPrictWay);
            this.tpDetail.Controls.Add(this.labelControl1);
            this.tpDetail.Controls.Add(this.cboxPrictType);
            this.tpDetail.Controls.Add(this.labelControl3);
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
            // dgPromo
            // 
            this.dgPromo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgPromo.Location = new System.Drawing.Point(4, 27);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(972, 296);
            this.dgPromo.TabIndex = 32;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvPromo });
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
            // cboPromoType
            // 
            this.cboPromoType.Location = new System.Drawing.Point(439, 3);
            this.cboPromoType.Name = "cboPromoType";
            this.cboPromoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPromoType.Properties.Items.AddRange(new object[] {
            "0 - 折扣",
            "1 - 金额"});
            this.cboPromoType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboPromoType.Size = new System.Drawing.Size(97, 20);
            this.cboPromoType.TabIndex = 37;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(386, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 14);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "促销方式";
            // 
            // cboxPrictWay
            // 
            this.cboxPrictWay.Location = new System.Drawing.Point(276, 3);
            this.cboxPrictWay.Name = "cboxPrictWay";
            this.cboxPrictWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxPrictWay.Properties.Items.AddRange(new object[] {
            "0 - 先减后折",
            "1 - 先折后减"});
            this.cboxPrictWay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboxPrictWay.Size = new System.Drawing.Size(97, 20);
            this.cboxPrictWay.TabIndex = 38;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(198, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 14);
            this.labelControl1.TabIndex = 36;
            this.labelControl1.Text = "价格计算方式";
            // 
            // cboxPrictType
            // 
            this.cboxPrictType.Location = new System.Drawing.Point(89, 3);
            this.cboxPrictType.Name = "cboxPrictType";
            this.cboxPrictType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxPrictType.Properties.Items.AddRange(new object[] {
            "0 - 零售价",
            "1 - 吊牌价"});
            this.cboxPrictType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboxPrictType.Size = new System.Drawing.Size(99, 20);
            this.cboxPrictType.TabIndex = 34;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "价格计算类型";
            // 
            // PromoType9Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 623);
            this.Name = "PromoType9Form";
            this.Text = "PromoType9Form";
            this.Load += new System.EventHandler(this.PromoType9Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPromoType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictType.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
