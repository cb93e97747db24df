/*
 * Edits a promotion of type 2: a grid of condition-quantity and discount tiers bound to the
 * SPromoExSpType2 table, plus a price basis, a discount order and a suit flag kept as options in
 * the SPromoExProp table of _DsMain. The form passes itself to PromoRefinedAbstraction and serves
 * the IPromoImplementor members. LoadForm fills the four condition-page fields that
 * SetControlStatus later toggles, so it has to run first. ShowDetailData binds the grid and reads
 * the options into the top-row controls, and SetBillData writes them back. CheckBeforeSave blocks
 * saving while any remaining grid row has a zero quantity or discount.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Regent.Windows;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Torvoza.Core;
using Torvoza.Common;

namespace Torvoza.Eip
{
    public class PromoType2Form : PromoMainForm, IPromoImplementor
    {
        private ComboBoxEdit cboDiscountOrder;
        private LabelControl labelControl2;
        private ComboBoxEdit cboxPrictType;
        private LabelControl labelControl1;
        private CheckBoxRegent chkSuitType;
        private DevGridControl dgPromo;
        private DevGridView gvPromo;
        /// <summary>
        /// Read by LoadForm to look up the promotion type; the public setter can change it before
        /// that call.
        /// </summary>
        private int _SPromoTypeID = 2;
        private string _ModuleID = "SpromoDiscountAfterBuyForGoods";
        private IContainer components = null;

        public PromoType2Form()
        {
            InitializeComponent();
            // InitializeComponent runs first, so every control already exists when the form is
            // handed to PromoRefinedAbstraction.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType2Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(PromoType2Form_Shown);
            // These grid handlers are attached in Load, not in InitializeComponent, so they only
            // take effect once the form has loaded.
            dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            gvPromo.InitNewRow += new InitNewRowEventHandler(gvPromo_InitNewRow);
            gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);

            // 设置控件大小
            dgPromo.Height = tpDetail.Height - 40;
            // The grid is made 40 pixels shorter than the tab page, and its four-side anchor keeps
            // it tracking later resizes.
            dgPromo.Width = tpDetail.Width;
        }

        private void PromoType2Form_Shown(object sender, EventArgs e)
        {
        }

        // 促销方式绑完数据后，进行一次处理
        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            // The event also fires when the source is cleared, so the column setup only runs when
            // the column set exists.
            if (dgPromo.DataSource != null)
            {
                // Column lookups are by field name, so the bound table must contain SPromoID,
                // Surcharge, ConditionQuantity and Discount.
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["Surcharge"].Visible = false;
                gvPromo.Columns["ConditionQuantity"].Caption = "数量(条件)";
                gvPromo.Columns["Discount"].Caption = "折扣";
                GenericCommon.GridViewBestFitColumns(gvPromo);
            }

            // This sits outside the null check, so it also runs when the source is cleared.
            gvPromo.OptionsCustomization.AllowSort = false; // 禁用排序
        }

        // 检查促销方式，只有当数量和折扣都不为0，才通过验证
        private bool CheckPromoMathod()
        {
            DataTable dtType = (DataTable)dgPromo.DataSource;
            // The argument-less Select() leaves out deleted rows, so a table whose rows have all
            // been deleted also fails here.
            if (!GenericCommon.IsHasRow(dtType) || dtType.Select().Length == 0)
            {
                return false;
            }

            decimal quantity = 0;
            decimal discount = 0;
            foreach (DataRow dataRow in dtType.Rows)
            {
                // Deleted rows are skipped because reading a field of a deleted DataRow throws;
                // their values no longer count toward the check.
                if (dataRow.RowState == DataRowState.Deleted)
                {
                    continue;
                }

                quantity = ConvertService.ConvertToDecimal(dataRow["ConditionQuantity"]);
                discount = ConvertService.ConvertToDecimal(dataRow["Discount"]);
                // Zero counts as "not filled in": new rows are seeded with 0, so a row added but
                // left untouched blocks saving until both cells are set.
                if (quantity == 0 || discount == 0)
                {
                    // 条件数量或折扣未填写
                    return false;
                }
            }
            // For example, rows (5, 0.9) and (10, 0.8) pass, while (5, 0) fails. Negative values
            // are not zero and therefore pass.
            return true;
        }

        // 设置控件状态
        private void SetControlStatus(bool edit)
        {
            // The grid is excluded from the generic toggle because its editability is set through
            // gvPromo.OptionsBehavior.Editable instead.
            Control[] giveUpControl = { dgPromo };
            // Every other control on the detail tab is enabled or disabled together with the
            // grid's editability.
            GenericCommon.SetControlStatus(tpDetail.Controls, edit, giveUpControl);
            gvPromo.OptionsBehavior.Editable = edit;

            // These four fields are assigned in LoadForm, so calling this before LoadForm would
            // dereference null fields.
            _PromoCustomerCondition.SetControlStatus(edit);
            _PromoGoodsCondition.SetControlStatus(edit);
            _PromoGoodsContent.SetControlStatus(edit);
            _PromoVIPCondition.SetControlStatus(edit);
        }

        // 行初始化事件
        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Seeding 0 rather than leaving the cells empty lets CheckPromoMathod treat blank rows
            // as incomplete, and DisplayZeros = false still shows them as blank.
            gvPromo.SetRowCellValue(e.RowHandle, "ConditionQuantity", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Discount", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "Surcharge", 0);
        }

        // 验证同列中是否有重复记录
        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // An editor already marked invalid keeps its own error text and is not checked for
            // duplicates.
            if (!e.Valid)
                return;

            // The duplicate test runs against the ConditionQuantity column using the value of
            // whichever cell is being edited.
            string conditionQuantity = Convert.ToString(e.Value);

            // For example, if another row already holds 10 in ConditionQuantity, typing 10 into
            // the cell is rejected.
            bool isExists = GenericCommon.GridViewIsExistsSameRecord(gvPromo, new string[] { "ConditionQuantity" }, conditionQuantity);
            if (isExists)
            {
                // Marking the editor invalid keeps the typed value out of the row and shows
                // ErrorText to the user.
                e.Valid = false;
                e.ErrorText = "数量(条件)不能重复,请检查！";
                return;
            }
        }

        #region IPromoImplementor 成员

        /// <summary>
        /// Part of the IPromoImplementor contract; the value defaults to 2 from _SPromoTypeID.
        /// </summary>
        public int SPromoTypeID
        {
            get
            {
                return _SPromoTypeID;
            }
            set
            {
                _SPromoTypeID = value;
            }
        }

        public string ModuleID
        {
            get
            {
                return _ModuleID;
            }
            set
            {
                _ModuleID = value;
            }
        }

        /// <summary>
        /// Copies the three top-row controls into SPromoExProp. The grid rows need no copying
        /// because the grid is bound straight to a table in _DsMain.
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            // The stored value is the combo index, and the items are listed so that index 0 is "0
            // - 折让价" and index 1 is "1 - 吊牌价". Reordering the items changes what is saved and how
            // saved promotions load.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType", cboxPrictType.SelectedIndex);
            // Index 0 is the blank item, so an unchosen order saves as 0.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "DiscountOrder", cboDiscountOrder.SelectedIndex);
            // Saved as "1"/"0" and read back through ConvertToBool in ShowDetailData.
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "SuitType", chkSuitType.Checked ? "1" : "0");
        }

        public void SetControlStatus(EditStatus currentEditStatus)
        {
            // Any other status leaves the controls as they are.
            switch (currentEditStatus)
            {
                case EditStatus.Normal:
                    // Normal makes the tab read-only, while New and Edit both make it editable.
                    this.SetControlStatus(false);
                    break;
                case EditStatus.New:
                    this.SetControlStatus(true);
                    break;
                case EditStatus.Edit:
                    this.SetControlStatus(true);
                    break;
            }
        }

        public void LoadForm()
        {
            // Each call loads one tab page and stores its handler in a field that SetControlStatus
            // uses later.
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, PromoTabPage.PromoCustomerConditionPage);
            _PromoGoodsCondition = Utility.LoadGoodsConditionPage(this, PromoTabPage.PromoGoodsConditionPage);
            _PromoGoodsContent = Utility.LoadGoodsContentPage(this, PromoTabPage.PromoGoodsContentPage);
            _PromoVIPCondition = Utility.LoadVipPage(this, PromoTabPage.PromoVipPage);
            // The promotion type is looked up from SPromoTypeID, which is 2 unless it is
            // reassigned.
            this.SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        /// <summary>
        /// Returns the top-row controls to their defaults and blanks only the RadioGroup options.
        /// It does not touch the grid rows or the other option values.
        /// </summary>
        public void Reset()
        {
            // Index 0 gives "0 - 折让价" for the price basis and the blank discount order.
            cboxPrictType.SelectedIndex = 0;
            cboDiscountOrder.SelectedIndex = 0;
            chkSuitType.Checked = false;

            // 促销方式还原默认值
            foreach (DataRow dataRow in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string controlType = ConvertService.ConvertToString(dataRow["ControlType"]);
                if (controlType.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
                {
                    dataRow["Value"] = "";
                }
            }
        }

        public void PostEditor()
        {
            // Writes the cell that is still being edited into its bound row; when this runs before
            // CheckBeforeSave, CheckPromoMathod reads the typed value and not the old one.
            gvPromo.PostEditor();
        }

        /// <summary>
        /// Returns false after showing a message when the grid check fails, and true otherwise.
        /// </summary>
        public bool CheckBeforeSave()
        {
            // 检查 促销方式 数量和折扣都不为0 才可以保存
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式的条件数量和折扣", "数据检查");
                // Switches to the detail tab so the user sees the grid that failed the check.
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }

            return true;
        }

        public void ShowDetailData(DataSet ds)
        {
            // Binding the grid first raises dgPromo_DataSourceChanged, which hides SPromoID and
            // Surcharge and sets the captions.
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType2"];

            // 套件方式
            chkSuitType.Checked = ConvertService.ConvertToBool(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "SuitType"));
            // 计算类型
            cboxPrictType.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "PriceType"));
            //折扣顺序
            cboDiscountOrder.SelectedIndex = ConvertService.ConvertToInt(Utility.GetPromoOption(_DsMain.Tables["SPromoExProp"], "DiscountOrder"));
        }

        // 促销方式 打开界面弹出编辑界面
        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
            // Reads the option row's ControlType and Name to decide which editor the option cell
            // gets.
            string type = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string controlName = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
            if (type.Equals("RadioGroup", StringComparison.OrdinalIgnoreCase))
            {
                // Each call creates a new radio-group editor for the cell.
                e.RepositoryItem = new RepositoryItemRadioGroup();
                // Only the birthdaytype row gets choices, stored as "month" or "day". Other
                // RadioGroup rows get an empty radio group.
                if (controlName.ToLower() == "birthdaytype")
                {
                    string[] value = new string[] { "month", "day" };
                    string[] caption = new string[] { "生日当月", "生日当日" };
                    // The value and caption arrays are paired by index, so both must keep the same
                    // length and order.
                    RadioGroupItem[] items = new RadioGroupItem[value.Length];

                    for (int i = 0; i < caption.Length; i++)
                    {
                        items[i] = new RadioGroupItem(value[i], caption[i]);
                    }
                    ((RepositoryItemRadioGroup)e.RepositoryItem).Items.AddRange(items);
                }
            }
        }

        /// <summary>
        /// Left empty: this promotion type does nothing extra here.
        /// </summary>
        public void SetBillOptionData()
        {
        }

        #endregion

        /// <summary>
        /// Disposes the designer container before calling the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the designer layout. The grid starts read-only until SetControlStatus runs, and
        /// the order of the combo items fixes the indices that SetBillData saves and ShowDetailData
        /// restores.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PromoType2Form));
            this.cboDiscountOrder = new ComboBoxEdit();
            this.labelControl2 = new LabelControl();
            this.cboxPrictType = new ComboBoxEdit();
            this.labelControl1 = new LabelControl();
            this.chkSuitType = new CheckBoxRegent();
            this.dgPromo = new DevGridControl();
            this.gvPromo = new DevGridView();
            ((ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((ISupportInitialize)(this.cboDiscountOrder.Properties)).BeginInit();
            ((ISupportInitialize)(this.cboxPrictType.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkSuitType.Properties)).BeginInit();
            ((ISupportInitialize)(this.dgPromo)).BeginInit();
            ((ISupportInitialize)(this.gvPromo)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.SelectedTabPage = this.tpDetail;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.cboDiscountOrder);
            this.tpDetail.Controls.Add(this.labelControl2);
            this.tpDetail.Controls.Add(this.cboxPrictType);
            this.tpDetail.Controls.Add(this.labelControl1);
            this.tpDetail.Controls.Add(this.chkSuitType);
            this.tpDetail.Controls.Add(this.dgPromo);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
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
            // cboDiscountOrder
            // 
            this.cboDiscountOrder.Location = new Point(353, 3);
            this.cboDiscountOrder.Name = "cboDiscountOrder";
            this.cboDiscountOrder.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboDiscountOrder.Properties.Items.AddRange(new object[] {
            "",
            "1 - 从高到低(吊牌价)"});
            this.cboDiscountOrder.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboDiscountOrder.Size = new Size(175, 20);
            this.cboDiscountOrder.TabIndex = 37;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(275, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(72, 14);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "折扣计算顺序";
            // 
            // cboxPrictType
            // 
            this.cboxPrictType.Location = new Point(88, 3);
            this.cboxPrictType.Name = "cboxPrictType";
            this.cboxPrictType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cboxPrictType.Properties.Items.AddRange(new object[] {
            "0 - 折让价",
            "1 - 吊牌价"});
            this.cboxPrictType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cboxPrictType.Size = new Size(175, 20);
            this.cboxPrictType.TabIndex = 35;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(10, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(72, 14);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "价格计算类型";
            // 
            // chkSuitType
            // 
            this.chkSuitType.Location = new Point(541, 3);
            this.chkSuitType.Name = "chkSuitType";
            this.chkSuitType.Properties.Caption = "套件方式";
            this.chkSuitType.Size = new Size(75, 19);
            this.chkSuitType.TabIndex = 33;
            // 
            // dgPromo
            // 
            this.dgPromo.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dgPromo.Location = new Point(4, 27);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new Size(972, 296);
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
            this.gvPromo.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            this.gvPromo.OptionsCustomization.AllowSort = false;
            this.gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvPromo.OptionsView.ColumnAutoWidth = false;
            this.gvPromo.OptionsView.ShowGroupPanel = false;
            this.gvPromo.ShowDeleteMessage = true;
            // 
            // PromoType2Form
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(991, 623);
            this.Name = "PromoType2Form";
            this.Text = "PromoType2Form";
            this.Load += new EventHandler(this.PromoType2Form_Load);
            ((ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.popupMenu1)).EndInit();
            ((ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((ISupportInitialize)(this.cboDiscountOrder.Properties)).EndInit();
            ((ISupportInitialize)(this.cboxPrictType.Properties)).EndInit();
            ((ISupportInitialize)(this.chkSuitType.Properties)).EndInit();
            ((ISupportInitialize)(this.dgPromo)).EndInit();
            ((ISupportInitialize)(this.gvPromo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
