/*
 * Edits the detail grid of promotion type 26, where each row sets a retail price or a discount for
 * one goods number and colour. ShowDetailData binds dgPromo to _DsMain.Tables["SPromoExSpType26"].
 * Every path that changes detail data writes to that one DataTable: cell validation, the
 * batch-setting bar editors, SetPrice and BatchImport. When a value is entered, the other column
 * is recomputed against the goods' list price: Discount = UnitPrice / list price, or UnitPrice =
 * list price × Discount. Edit status drives editability through SetControlStatus, and
 * CheckBeforeSave needs at least one row and no negative prices on price-mode rows.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Core;

using Regent.Generic;
using Regent.Common;
using Torvoza.Fgs.Agent;
using DevExpress.XtraBars;
using NPOI.HSSF.UserModel;


namespace Torvoza.Eip
{
    /// <summary>
    /// Implements IPromoImplementor for this promotion type. Its grid columns SPromoID, Goods_No,
    /// Goods_Name, ColorID, Color, IsDiscount, Discount and UnitPrice are read by name throughout,
    /// so the bound table must provide them.
    /// </summary>
    public class PromoType26Form : PromoMainForm, IPromoImplementor
    {
        private DevExpress.XtraEditors.SimpleButton btnBatchImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.DropDownButton dropDownButton1;
        private DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl5;
        private DevExpress.XtraBars.BarDockControl barDockControl6;
        private DevExpress.XtraBars.BarDockControl barDockControl7;
        private DevExpress.XtraBars.BarDockControl barDockControl8;
        private Torvoza.Controls.DevGridControl dgPromo;
        private Torvoza.Controls.DevGridView gvPromo;

        /// <summary>
        /// Goods lookup client shared by the picker and the price/discount recalculation. After
        /// GetGoods, its ReturnID is read to tell whether a goods record came back.
        /// </summary>
        private Regent.Generic.WebServiceRegentGeneric wsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();

        private System.ComponentModel.IContainer components = null;

        public PromoType26Form()
        {
            InitializeComponent();
            // Hands this instance to the abstraction object kept in the inherited
            // _PromoAbstraction field.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType26Form_Load(object sender, EventArgs e)
        {
            this.Shown += new EventHandler(PromoType26Form_Shown);
            // The DataSourceChanged handler sets the column captions, so it must be attached
            // before ShowDetailData assigns the data source.
            dgPromo.DataSourceChanged += new EventHandler(dgPromo_DataSourceChanged);
            gvPromo.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvPromo_InitNewRow);
            // ValidatingEditor runs the goods and colour lookups and keeps Discount and UnitPrice
            // in step. CustomDrawCell switches which of those two columns can be edited.
            gvPromo.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(gvPromo_ValidatingEditor);
            gvPromo.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvPromo_CustomDrawCell);
            gvPromo.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(gvPromo_CellValueChanged);
            gvPromo.KeyDown += new KeyEventHandler(gvPromo_KeyDown);
            btnBatchImport.Click += new EventHandler(btnBatchImport_Click);
            // Each batch-setting text editor copies its text into its bar item on every change and
            // clears it on Leave. Pressing Enter applies the value to all rows through SetPrice.
            repositoryItemTextEdit1.EditValueChanged += new EventHandler(txtDiscount_EditValueChanged);
            repositoryItemTextEdit1.KeyDown += new KeyEventHandler(barItemDiscount_KeyDown);
            repositoryItemTextEdit2.KeyDown += new KeyEventHandler(barItemPrice_KeyDown);
            repositoryItemTextEdit2.EditValueChanged += new EventHandler(txtPrice_EditValueChanged);
            repositoryItemTextEdit1.Leave += new EventHandler(txtDiscount_Leave);
            repositoryItemTextEdit2.Leave += new EventHandler(txtPrice_Leave);

            // Fills the detail page, keeping 40 pixels at the top free for the button row placed
            // at y 6 with height 46. The grid's four-side Anchor then follows later resizes.
            dgPromo.Height = tpDetail.Height - 40;
            dgPromo.Width = tpDetail.Width;
        }

        private void PromoType26Form_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Captions are set only while a source is bound. SPromoID, Goods_No, IsDiscount, Discount
        /// and UnitPrice are indexed without null checks, so each must exist. Goods_Name and Color
        /// are made read-only because validation fills them from lookups.
        /// </summary>
        private void dgPromo_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgPromo.DataSource != null)
            {
                gvPromo.Columns["SPromoID"].Visible = false;
                gvPromo.Columns["Goods_No"].Caption = "货号";
                if (gvPromo.Columns["Goods_Name"] != null)
                {
                    gvPromo.Columns["Goods_Name"].Caption = "品名";
                    gvPromo.Columns["Goods_Name"].OptionsColumn.AllowEdit = false;
                }
                if (gvPromo.Columns["ColorID"] != null)
                {
                    gvPromo.Columns["ColorID"].Caption = "颜色";
                }
                if (gvPromo.Columns["Color"] != null)
                {
                    gvPromo.Columns["Color"].Caption = "颜色描述";
                    gvPromo.Columns["Color"].OptionsColumn.AllowEdit = false;
                }
                gvPromo.Columns["IsDiscount"].Caption = "折扣方式";
                gvPromo.Columns["Discount"].Caption = "折扣";
                gvPromo.Columns["UnitPrice"].Caption = "零售价";
                Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvPromo);
            }
            // Sorting stays off even when the source is cleared, matching the layout setting.
            gvPromo.OptionsCustomization.AllowSort = false;
        }

        #region IPromoImplementor 成员

        /// <summary>
        /// Fixed type number. LoadForm uses it to fetch the promotion type, and BatchImport passes
        /// it to ImportDataForm.
        /// </summary>
        private int _SPromoTypeID = 26;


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

        /// <summary>
        /// Module identifier exposed through the ModuleID property.
        /// </summary>
        private string _ModuleID = "SpromoRetailPriceByColorID";
        
        public string ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        /// <summary>
        /// The ds argument is not used. The only effect is setting the IsUnitPriceType option in
        /// SPromoExProp to "1".
        /// </summary>
        public void SetBillData(System.Data.DataSet ds)
        {
            
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "IsUnitPriceType", "1");
        }

        /// <summary>
        /// Saved data is shown read-only, while adding or modifying makes the controls editable.
        /// Any other status leaves the controls as they are.
        /// </summary>
        public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                //getdata
                case Torvoza.Controls.FormBill.EditStatus.GetData:
                    SetControlStatus(false);
                    break;
                //new
                case Torvoza.Controls.FormBill.EditStatus.AddData:
                    SetControlStatus(true);
                    break;
                //modify
                case Torvoza.Controls.FormBill.EditStatus.ModifyData:
                    SetControlStatus(true);
                    break;
            }

        }

        /// <summary>
        /// Must run before any SetControlStatus call, because SetControlStatus(bool) calls into the
        /// _PromoCustomerCondition assigned here.
        /// </summary>
        public void LoadForm()
        {
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        /// <summary>
        /// Blanks Value on every SPromoExProp row whose Name is "Digits", compared
        /// case-insensitively. Other properties keep their values.
        /// </summary>
        public void Reset()
        {
            foreach (DataRow r in  _DsMain.Tables["SPromoExProp"].Rows)
            {
                string name = ConvertService.ConvertToString(r["Name"]);
                if (name.Equals("Digits", StringComparison.OrdinalIgnoreCase))
                {
                    r["Value"] = "";
                }
            }
        }

        /// <summary>
        /// Commits the active cell editor into its DataRow, so checks and saving see the last typed
        /// value.
        /// </summary>
        public void PostEditor()
        {
            gvPromo.PostEditor();            
        }

        /// <summary>
        /// On failure the detail tab is brought forward so the grid is visible. For a negative
        /// price, CheckPromoMathod has already shown its own message before this one appears.
        /// </summary>
        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式","数据检查");
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }
            return true;
        }

        #endregion

        #region 私变

        /// <summary>
        /// Fails when the grid has no rows, or when any non-deleted price-mode row (IsDiscount
        /// false) has UnitPrice below 0. For example, a row with IsDiscount=false and UnitPrice=-5
        /// fails. Discount-mode rows are not range-checked here.
        /// </summary>
        private bool CheckPromoMathod()
        {

            //首先看明细是否有数据
            DataTable dtDetail = (DataTable)dgPromo.DataSource;
            if (!Torvoza.Common.GenericCommon.IsHasRow(dtDetail))
            {
                return false;
            }

            string error =  string.Empty;

            // Deleted rows are filtered first, because reading fields of a deleted DataRow throws.
            // The string becomes non-empty only when at least one offending row exists.
            error +=  _DsMain.Tables["SPromoExSpType26"].AsEnumerable().Where(r => r.RowState != DataRowState.Deleted && !r.Field<bool>("IsDiscount") && r.Field<decimal>("UnitPrice") < 0).Count()>0? "零售价小于0" : null ;


            if (!string.IsNullOrEmpty(error))
            {
                Regent.Common.Utility.ShowMessage(error, "数据检查");
                return false;
            }

            return true;

        }
                

        #endregion

        #region gvPromo事件

        /// <summary>
        /// A new row starts in price mode with empty goods and colour cells and zero Discount and
        /// UnitPrice. CustomDrawCell therefore opens UnitPrice for editing on it.
        /// </summary>
        private void gvPromo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            gvPromo.SetRowCellValue(e.RowHandle, "Goods_No", "");
            gvPromo.SetRowCellValue(e.RowHandle, "ColorID", "");
            gvPromo.SetRowCellValue(e.RowHandle, "Goods_Name", "");
            gvPromo.SetRowCellValue(e.RowHandle, "Color", "");
            gvPromo.SetRowCellValue(e.RowHandle, "IsDiscount", false);
            gvPromo.SetRowCellValue(e.RowHandle, "Discount", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "UnitPrice", 0);
        }

        /// <summary>
        /// Enter on an empty Goods_No editor opens the goods picker. Down on the last row, or in an
        /// empty grid, commits the current edit and appends a row, but only while the view is
        /// editable.
        /// </summary>
        private void gvPromo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (gvPromo.FocusedColumn.FieldName == "Goods_No")
                {
                    // A typed goods number does not open the picker; it is handled by
                    // ValidatingEditor when the editor commits.
                    if (gvPromo.IsEditing && string.IsNullOrEmpty(gvPromo.EditingValue.ToString()))
                    {
                        // EnterToGetGoodsIDNew always returns true, so the Enter key is always
                        // consumed here and does not also move to the next column, which
                        // EnterMoveNextColumn would otherwise do.
                        e.Handled = EnterToGetGoodsIDNew();
                    }
                }
            }

            else if (e.KeyCode == Keys.Down)
            {
                // RowCount == 0 covers an empty grid, where no row can be focused as the last one.
                if (gvPromo.OptionsBehavior.Editable == true && 
                    (gvPromo.FocusedRowHandle == gvPromo.RowCount-1 || gvPromo.RowCount == 0))
                {
                    gvPromo.PostEditor();
                    gvPromo.AddNewRow();
                }
            }

        }

        //货号回车检查,F4
        private bool EnterToGetGoodsIDNew()
        {
            // Modal goods picker. Its returned row must carry a GoodsID column, which becomes the
            // row's Goods_No.
            FormFilterTableGoods form = new FormFilterTableGoods();
            form.FormID = "AcceptGoods";
            form.Text = "请选择一行数据";
            form.FilterTagID = "货号";

            string tempGoodsId = "";
            if (form.ShowDialog() == DialogResult.OK)
            {
                gvPromo.CloseEditor();
                tempGoodsId = form.DataRowReturn["GoodsID"].ToString().Trim();

                Regent.Generic.WsRegentGeneric.Goods goods = wsRegentGeneric.GetGoods(tempGoodsId);

                // A ReturnID above 0 means the lookup found the goods. Otherwise the row is left
                // unchanged, but the picker is still closed and the key still counts as handled.
                if (wsRegentGeneric.ReturnID > 0)
                {
                    // Writes straight into the focused DataRow. ColorID and Color keep whatever
                    // they held before.
                    DataRow focusedRow = gvPromo.GetDataRow(gvPromo.FocusedRowHandle);
                    focusedRow["Goods_No"] = tempGoodsId;
                    focusedRow["Goods_Name"] = goods.GoodsName;
                    gvPromo.PostEditor();
                    gvPromo.UpdateCurrentRow();

                    // Reloads the colour dropdown so it offers this goods' colours.
                    InitEditors(tempGoodsId);//初始化单元格的编辑器


                }
            }
            // The picker is closed and disposed on every outcome, including cancel.
            form.Close();
            form.Dispose();
            return true;
        }

        /// <summary>
        /// 根据使用情况设置控件的状态
        /// </summary>
        /// <param name="edit"></param>
        private void SetControlStatus(bool edit)
        {
            //把dg控件绕过
            Control[] args = new Control[] { dgPromo };
            // The grid is passed in the extra list, and its editability is set through its view's
            // Editable option on the next line.
            Torvoza.Common.GenericCommon.SetControlStatus(tpDetail.Controls, edit, args);

            gvPromo.OptionsBehavior.Editable = edit;
            dropDownButton1.Enabled = edit;
            btnBatchImport.Enabled = edit;

            // The customer-condition page follows the same edit state.
            _PromoCustomerCondition.SetControlStatus(edit);
        }
        



        #region 货号，颜色处理

        /// <summary>
        /// 验证单元格编辑器值是否有效
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvPromo_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            string colorID = string.Empty;
            // The Goods_No branch skips all lookups when the text is unmodified. Empty text clears
            // the four goods and colour cells. An unknown or unpermitted number is rejected. A
            // valid number is replaced by the goods record's own number, with its name filled in.
            if (gvPromo.FocusedColumn.FieldName.ToLower() == "goods_no")
            {
                if (gvPromo.EditingValueModified == false)
                {
                    return;
                }


                string strGoodsNo = ConvertService.ConvertToString(e.Value);

                //如果改动货号清空,将undbound栏位清空
                if (string.IsNullOrEmpty(strGoodsNo))
                {
                    gvPromo.SetFocusedRowCellValue("Goods_Name", "");
                    gvPromo.SetFocusedRowCellValue("Goods_No", "");
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
 
                    return;
                }


                //调用WS接口，验证货号是否存在
                bool ret = Goods.IsExistByCustBrand("", Torvoza.Common.GlobalObject.UserID, strGoodsNo);

                // HideEditor discards the typed text, so the cells cleared here stay empty instead
                // of being overwritten by the rejected value.
                if (!ret)
                {
                    XtraMessageBox.Show("该货号不存在或者没有该货号的权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gvPromo.SetFocusedRowCellValue("Goods_Name", "");
                    gvPromo.SetFocusedRowCellValue("Goods_No", "");
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    gvPromo.HideEditor();
                    return;
                }



                // Rows[0] is read without a count check, relying on the existence check above
                // having found the goods.
                DataTable dt = Goods.SelectByID(strGoodsNo).Tables["Goods"];

                // The stored cell still holds the old number because the editor has not posted
                // yet. Colour is cleared only when the goods really changes, so re-entering the
                // same number keeps the chosen colour.
                if (ConvertService.ConvertToString(gvPromo.GetFocusedRowCellValue("Goods_No")) != ConvertService.ConvertToString(dt.Rows[0]["Goods_No"]))
                {
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                }
                gvPromo.SetFocusedRowCellValue("Goods_No", dt.Rows[0]["Goods_No"]);
                // Setting e.Value makes the editor post the number as stored in the goods record
                // rather than the typed text.
                e.Value = dt.Rows[0]["Goods_No"];
                gvPromo.SetFocusedRowCellValue("Goods_Name", dt.Rows[0]["Goods_Name"]);

                InitEditors(strGoodsNo);//初始化单元格的编辑器

            }//if end
            // In this branch, colorID holds the row's Goods_No, not a colour. DBNull converts to
            // an empty string, so a row without goods is caught by the empty check.
            if (gvPromo.FocusedColumn.FieldName.ToLower() == "colorid")
            {
                //判断货号是否为空
                colorID = gvPromo.GetFocusedRowCellValue("Goods_No").ToString();
                if (string.IsNullOrEmpty(colorID))
                {
                    XtraMessageBox.Show("货号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    e.Value = "";
                    return;
                }

                //判断该颜色是否已存在
                DataTable dtCopy = ((DataTable)dgPromo.DataSource).Copy();
                // Searches a copy of the grid table for a row that already has this goods number
                // and the new colour. Select with a filter returns only current rows, so deleted
                // rows never match.
                DataRow[] aa1 = dtCopy.Select("Goods_No = '" + colorID + "' AND ColorID = '" + e.Value.ToString() + "'");
                if (aa1.Length != 0)
                {
                    XtraMessageBox.Show("货号颜色已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    e.Value = "";
                    return;
                }


                //反写颜色名称列
                DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("vGoodsColor", "Color", string.Format(" AND Goods_No = '{0}' AND ColorID = '{1}'", colorID.Replace("'", "''"), e.Value.ToString().Trim().Replace("'", "''"))).Tables[0];
                // Only exactly one vGoodsColor match fills Color. Zero matches, or more than one,
                // reject the value and blank both colour cells.
                if (dt.Rows.Count == 1)
                {
                    gvPromo.SetFocusedRowCellValue("Color", dt.Rows[0]["Color"].ToString().Trim());
                }
                else
                {
                    XtraMessageBox.Show("该货号不含该颜色", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    e.Value = "";
                    return;
                }
            }

            // Discount is rounded to 2 places with banker's rounding, so 0.845 becomes 0.84. A
            // nonzero discount on a row with goods recomputes UnitPrice, for example list price
            // 199 × 0.85 = 169.15. A zero discount leaves UnitPrice untouched.
            if (gvPromo.FocusedColumn.FieldName == "Discount")
            {
                e.Value = Math.Round(ConvertService.ConvertToDecimal(e.Value), 2);
                decimal disCount = ConvertService.ConvertToDecimal(e.Value);
                if (disCount != 0)
                {
                    // DataRow column lookup falls back to a case-insensitive match, so "Goods_no"
                    // finds the Goods_No column.
                    string goodsid = ConvertService.ConvertToString(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["Goods_no"]);
                    if (!string.IsNullOrEmpty(goodsid))
                    {
                        Regent.Generic.WsRegentGeneric.Goods goods = wsRegentGeneric.GetGoods(goodsid);
                        gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, gvPromo.Columns["UnitPrice"], Math.Round(goods.UnitPrice * disCount, 2));
                    }
                }
            }
            // A nonzero price recomputes Discount as price / list price, for example 150 / 200 =
            // 0.75. A list price of 0 is skipped to avoid dividing by zero, and Discount is then
            // left as it was.
            if (gvPromo.FocusedColumn.FieldName == "UnitPrice")
            {
                e.Value = Math.Round(ConvertService.ConvertToDecimal(e.Value), 2);
                decimal unitpricex = Regent.Generic.GenericObject.ConvertToDecimal(e.Value);
                if (unitpricex != 0)
                {
                    string goodsidx = Regent.Generic.GenericObject.ConvertToString(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["Goods_no"]);
                    if (!string.IsNullOrEmpty(goodsidx))
                    {
                        Regent.Generic.WsRegentGeneric.Goods goods = wsRegentGeneric.GetGoods(goodsidx);
                        if (goods.UnitPrice != 0)
                        {
                            gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, gvPromo.Columns["Discount"], Math.Round(unitpricex / goods.UnitPrice, 2));
                        }
                    }
                }
            }

        }

        /// <summary>
        /// 初始化单元格的编辑器
        /// </summary>
        /// <param name="value"></param>
        private void InitEditors(string value)
        {
            //颜色
            Dictionary dic = new Dictionary();
            // A new combo is built on every call and set as the ColorID editor of the whole
            // column, so all rows show the colours of the goods handled last. Items are parsed as
            // an ID and a name joined by a full-width colon.
            string goodsId = value;
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbColor
                    = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            dic.GetDictColor(ricbColor, goodsId);
            ricbColor.SelectedIndexChanged += new EventHandler(ricbColor_SelectedIndexChanged);
            gvPromo.Columns["ColorID"].ColumnEdit = ricbColor;
            // HideTextEditor allows only picking from the list, not typing.
            ricbColor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

        }


        /// <summary>
        /// 选择颜色名称时带出颜色编号,并给当前行的颜色编号赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ricbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A picked item such as "01：Red" is cut at the full-width colon. The editor keeps
            // "01", and the name part is written to Color. Text without that colon is kept whole,
            // and Color becomes empty.
            string temp = gvPromo.EditingValue.ToString().Trim();

            //取切割前面的字符串
            string[] arrStr = temp.Split('：');
            string strColorID = arrStr[0];

            // The shortened ID is what ValidatingEditor's ColorID branch sees when the editor
            // commits. That branch checks for duplicates and sets Color again from vGoodsColor.
            gvPromo.EditingValue = strColorID;
            //反写颜色的名称
            string colorName = GetColorNameByID(strColorID);
            gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, "Color", colorName);

        }

        /// <summary>
        /// Looks the ID up in the current ColorID combo's items. The column editor must be a
        /// RepositoryItemComboBox, as InitEditors sets it.
        /// </summary>
        private string GetColorNameByID(string colorID)
        {
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox ricbMySty 
                = (DevExpress.XtraEditors.Repository.RepositoryItemComboBox)gvPromo.Columns["ColorID"].ColumnEdit;
            string[] arrSplitStr;
            string colorName="";
            // Every item is scanned, and the last item whose ID part matches wins. Items without a
            // colon are ignored. With no match, the result is an empty string.
            foreach (string style in ricbMySty.Items)
            {
                arrSplitStr = style.Split('：');
                if (arrSplitStr.Length > 1)
                {
                    if (arrSplitStr[0] == colorID)
                    {
                        colorName = arrSplitStr[1];
                    }
                }
            }
            return colorName;
        }
        #endregion




        /// <summary>
        /// Runs for each painted cell, but reads only the focused row. Its IsDiscount sets
        /// column-wide AllowEdit, so a discount row may edit only Discount and a price row only
        /// UnitPrice.
        /// </summary>
        private void gvPromo_CustomDrawCell(object sender,DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
          

            // With no focused data row (a negative handle), the previous editability stays in
            // force.
            if (gvPromo.FocusedRowHandle < 0)
            {
                return;
            }
            bool isDiscount = Torvoza.Core.ConvertService.ConvertToBool(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["IsDiscount"]);
            gvPromo.Columns["Discount"].OptionsColumn.AllowEdit = isDiscount;
            gvPromo.Columns["UnitPrice"].OptionsColumn.AllowEdit = !isDiscount;

          

        }

        /// <summary>
        /// Holds one-element arrays, each wrapping a non-deleted discount-mode row of the grid
        /// table.
        /// </summary>
        List<object[]> cells = new List<object[]>();

        private void gvPromo_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Rebuilt from scratch on every cell change rather than updated row by row.
            cells = new List<object[]>();
            DataTable dt = (DataTable)dgPromo.DataSource;

            foreach (DataRow r in dt.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                if (Torvoza.Core.ConvertService.ConvertToBool(r["IsDiscount"]))
                {
                    object[] agr = new object[] { r };
                    cells.Add(agr);
                }

            }
            
        }
        #endregion


        #region 批量设置

        /// <summary>
        /// On Enter, blank input is ignored, non-numeric input is reported, and a value above 1 is
        /// rejected. Anything else, including 0 or a negative, is applied to every row as a
        /// discount. For example, 0.8 makes each row's price 80% of its list price.
        /// </summary>
        private void barItemDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                //除去空数据
                if (string.IsNullOrWhiteSpace(Torvoza.Core.ConvertService.ConvertToString(barEditItem1.EditValue)))
                {
                    return;
                }

                decimal temp;
                //检查是否是数值型
                if (!decimal.TryParse(Torvoza.Core.ConvertService.ConvertToString(barEditItem1.EditValue),out temp))
                {
                    Regent.Common.Utility.ShowMessage("输入字段串格式不正确","数据检查");
                    
                }
                else if (Torvoza.Core.ConvertService.ConvertToDecimal(barEditItem1.EditValue) > 1)
                {
                    Regent.Common.Utility.ShowMessage("折扣不能大于1","数据检查");
                    
                }
                else
                SetPrice(Torvoza.Core.ConvertService.ConvertToDecimal(barEditItem1.EditValue),true);
             }
        }

        /// <summary>
        /// Copies the in-place editor's text into barEditItem1 on each change, so the Enter handler
        /// reads what is currently typed.
        /// </summary>
        private void txtDiscount_EditValueChanged(object sender, EventArgs e)
        {
            barEditItem1.EditValue = ((DevExpress.XtraEditors.TextEdit)sender).Text;
        }

        private void txtPrice_EditValueChanged(object sender, EventArgs e)
        {
            barEditItem2.EditValue = ((DevExpress.XtraEditors.TextEdit)sender).Text;
        }

        /// <summary>
        /// Any numeric value is applied as the price of every row without a range check. Negative
        /// prices are caught later by CheckBeforeSave.
        /// </summary>
        private void barItemPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                //除去空数据
                if (string.IsNullOrWhiteSpace(Torvoza.Core.ConvertService.ConvertToString(barEditItem2.EditValue)))
                {
                    return;
                }

                decimal temp;
                //检查是否是数值型
                if (!decimal.TryParse(Torvoza.Core.ConvertService.ConvertToString(barEditItem2.EditValue), out temp))
                {
                    Regent.Common.Utility.ShowMessage("输入字段串格式不正确", "数据检查");
                   
                }
                else
                    SetPrice(Torvoza.Core.ConvertService.ConvertToDecimal(barEditItem2.EditValue), false);
            }
        }

        /// <summary>
        /// Clearing on Leave keeps an old value from reappearing the next time the menu opens.
        /// </summary>
        private void txtPrice_Leave(object sender, EventArgs e)
        {
            barEditItem2.EditValue = "";
        }

        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            barEditItem1.EditValue = "";
        }


        /// <summary>
        /// Collects the goods numbers of all non-deleted rows, fetches their list prices in one
        /// lookup, and then rewrites every non-deleted row. Colour is not considered, so every row
        /// of a given goods number gets the same result.
        /// </summary>
        private void SetPrice(decimal data,bool isDiscount = false)
        {
            DataTable dt = gvPromo.GridControl.DataSource as DataTable;
            DataTable dtCopy = new DataTable("Goods");
            dtCopy.Columns.Add("Goods_No", typeof(string));
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                DataRow rt = dtCopy.NewRow();
                rt["Goods_No"] = dr["Goods_No"];
                dtCopy.Rows.Add(rt);
            }


            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // The lookup result is searched by Goods_No and its UnitPrice column is read,
                    // so it must carry both.
                    DataTable dtGoodsPrice = Torvoza.Fgs.Agent.Goods.Select("","",dtCopy,"Goods_No,Goods.UnitPrice");
                    //循环取货号
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        if (isDiscount)
                        {

                            decimal unitPrice = 0;
                            // Goods missing from the lookup keep unitPrice at 0, which makes a
                            // discount-mode row's price 0. For example, data 0.9 with list price
                            // 300 gives UnitPrice 270.
                            DataRow[] selected = dtGoodsPrice.Select("Goods_No='" + dr["Goods_No"]?.ToString() + "'");
                            if (selected.Length != 0)
                            {
                                unitPrice = Torvoza.Core.ConvertService.ConvertToDecimal(selected[0]["UnitPrice"]);
                            }
                           

                            dr["IsDiscount"] = true;
                            dr["Discount"] = Math.Round(data,2);
                            dr["UnitPrice"] = Math.Round(unitPrice * data, 2);
                        }
                        else
                        {
                            decimal unitPrice = 0;
                            DataRow[] selected = dtGoodsPrice.Select("Goods_No='" + dr["Goods_no"].ToString() + "'");
                            if (selected.Length != 0)
                            {
                                unitPrice = Torvoza.Core.ConvertService.ConvertToDecimal(selected[0]["UnitPrice"]);
                            }
                            

                            dr["IsDiscount"] = false;
                            dr["UnitPrice"] = Math.Round(data, 2);
                            // In price mode, Discount = price / list price, for example 240 / 300
                            // = 0.8. When the list price is 0 or unknown, the row's existing
                            // Discount is kept.
                            if (unitPrice != 0)
                            {
                                dr["Discount"] = Math.Round(Torvoza.Core.ConvertService.ConvertToDecimal(dr["UnitPrice"]) / unitPrice, 2);
                            }
                            
                        }
                    }
                }
            }
        }

        #endregion




        /// <summary>
        /// Importing requires Priority on the first SpromoEx row. A blank or whitespace value stops
        /// the import with a message.
        /// </summary>
        private void btnBatchImport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(_DsMain.Tables["SpromoEx"].Rows[0]["Priority"].ToString()))
            {
                Regent.Common.Utility.ShowMessage("优先级必须设置", "数据检查");
                return;
            }
            BatchImport();
        }

        /// <summary>
        /// Writes an .xls workbook with NPOI's HSSF classes. It has a header row, then one row per
        /// non-deleted grid row holding Goods_No, ColorID and the rounded UnitPrice. Discount and
        /// IsDiscount are not written, so discount rows export their computed price.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)this.dgPromo.DataSource;
            //导出
            SaveFileDialog saveFialog = new SaveFileDialog();
            saveFialog.FileName = "零售价促销(颜色)促销货品价格.xls";
            saveFialog.DefaultExt = "xls";
            saveFialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";

            string filePath;
            if (saveFialog.ShowDialog() == DialogResult.OK)
            {
                filePath = saveFialog.FileName;
            }
            else
            {
                return;
            }

            HSSFWorkbook workbook = new HSSFWorkbook();
            HSSFSheet sheet = (HSSFSheet)workbook.CreateSheet("Sheet1");
            // NPOI measures this width in characters, and it applies to every column without an
            // explicit width.
            sheet.DefaultColumnWidth = 15;



            HSSFRow row = (HSSFRow)sheet.CreateRow(0);
            HSSFRow rowTitle = row;

            row.CreateCell(0).SetCellValue("货号");
            row.CreateCell(1).SetCellValue("颜色编号");
            row.CreateCell(2).SetCellValue("零售价");


            // Next sheet row index, counting only rows actually written, so skipped deleted rows
            // leave no blank lines.
            int i = 1;
            //填充内容
            if (dt != null)
            {
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    if (dt.Rows[r].RowState == DataRowState.Deleted) continue;
                    string goodsId = Torvoza.Core.ConvertService.ConvertToString(dt.Rows[r]["Goods_No"]);
                    string colorId = Torvoza.Core.ConvertService.ConvertToString(dt.Rows[r]["ColorID"]);
                    decimal price = Math.Round(Torvoza.Core.ConvertService.ConvertToDecimal(dt.Rows[r]["UnitPrice"]), 2);

                    row = (HSSFRow)sheet.CreateRow(i);
                    row.CreateCell(0).SetCellValue(goodsId);
                    row.CreateCell(1).SetCellValue(colorId);
                    // The price is written as text, for example "169.15", not as a numeric cell.
                    row.CreateCell(2).SetCellValue(price.ToString());

                    i++;

                }
            }

            // FileMode.Create overwrites any existing file at the chosen path.
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
                fs.Close();
            }
        }

        /// <summary>
        /// The imported rows go through three checks in order: duplicate goods/colour pairs within
        /// the sheet, pairs already present in the grid, and pairs the goods lookup does not know.
        /// Each failure shows its list and aborts the whole import. Rows are appended to the grid
        /// table only when all three pass.
        /// </summary>
        public void BatchImport()
        {

            //当前网格的数据
            DataTable dtPromoDetail = _DsMain.Tables["SPromoExSpType26"];

            using (ImportDataForm form = new ImportDataForm())
            {
            form.SPromoTypeID = this.SPromoTypeID;

            DialogResult ok = form.ShowDialog();
            if (ok == DialogResult.OK)
            {
                DataTable dtBefore = form.ImportData;

                //获取折扣或价格的栏位名称
                var valueName = ("UnitPrice");
                // A Discount column in the sheet switches the import to discount mode. Otherwise
                // values are read from UnitPrice.
                if (dtBefore.Columns.Contains("Discount"))
                    valueName = ("Discount");


                // Grouping below uses the trimmed values from the sheet. Every row of a
                // duplicated pair is moved to dtRepeat, not only the extra copies. The import is
                // then aborted after the list is shown, so nothing is added to the grid.
                DataTable dtRepeat = dtBefore.Clone();


                //重复数据检查-- Start-------------
                var cs =  (from g in dtBefore.AsEnumerable()
                group g by new { Goods_No = (g.Field<string>("Goods_No") ?? "").Trim(), ColorID = (g.Field<string>("ColorID") ?? "").Trim() }
                    into m
                     select new
                     {
                         Goods_No = m.Key.Goods_No,
                         ColorID = m.Key.ColorID,
                         RowCount = m.Count()
                     })
                    .Where(c => c.RowCount > 1).ToList(); //重复行数


                // Sheet rows are matched against each duplicate key by trimmed values, skipping
                // rows already deleted.
                foreach (var item in cs)
                {
                    DataRow[] dr = dtBefore.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted && (x.Field<string>("Goods_No") ?? "").Trim() == item.Goods_No && (x.Field<string>("ColorID") ?? "").Trim() == item.ColorID).ToArray();
                    foreach (DataRow r in dr)
                    {
                        // The values are copied before Delete, because a deleted row's fields can
                        // no longer be read.
                        dtRepeat.Rows.Add(r.ItemArray);
                        r.Delete();
                    }

                }

                // The duplicates list shows the value column that was imported, either Discount or
                // UnitPrice.
                if (dtRepeat.Rows.Count > 0)
                {
                    GridViewerForm fm = new GridViewerForm(dtRepeat);
                    fm.Text = "导入重复货号颜色(一个货号颜色多条记录)";
                    fm.FieldListStrings =  "Goods_No,ColorID," + (dtBefore.Columns.Contains("Discount") ? "Discount" : "UnitPrice");
                    fm.FieldCaptionListStrings ="货号,颜色编号," + (dtBefore.Columns.Contains("Discount") ? "折扣" : "零售价");
                    fm.IsVisibleOfExport = true;
                    fm.ShowDialog();
                    return;
                }

                //重复数据检查-- End-------------



                //货号颜色是否有效检查----Start
                DataTable dtGoodsColor = form.ImportData.DefaultView.ToTable(true,new string[] { "Goods_No", "ColorID" });
                // Distinct pairs are taken from the raw values and then trimmed in place. Pairs
                // differing only by spaces were already rejected as duplicates.
                foreach (DataRow r in dtGoodsColor.Rows)
                {
                    r["Goods_No"] = r["Goods_No"].ToString().Trim();
                    r["ColorID"] = r["ColorID"].ToString().Trim() ;
                }

                // Returns the valid goods/colour combinations for the distinct pairs, with name,
                // colour description and list price. Its rows serve both the validity check and
                // the join below.
                DataTable dtValid = Torvoza.Fgs.Agent.Goods.Select(string.Empty, "", dtGoodsColor, "Goods_No,Goods.Goods_name,vGoodsColor.ColorID,vGoodsColor.Color,Goods.UnitPrice");



                //检查改网格是否已经存在数据
                DataTable dtCopy = dtGoodsColor.Clone();
                dtCopy.Rows.Clear();
                foreach (DataRow r in dtGoodsColor.Rows)
                {

                    // The filter runs on the grid table's current rows, so a deleted grid row does
                    // not block re-importing its pair.
                    DataRow[] dr =dtPromoDetail.Select("Goods_No='" + r["Goods_No"].ToString() + "' AND ColorID = '" + r["ColorID"].ToString() + "'");
                    if (dr.Length > 0)
                    {
                        DataRow rnew = dtCopy.NewRow();
                        rnew["Goods_No"] = r["Goods_No"];
                        rnew["ColorID"] = r["ColorID"];
                        dtCopy.Rows.Add(rnew);
                    }
                }
                if (dtCopy.Rows.Count > 0)
                {
                    GridViewerForm fm = new GridViewerForm(dtCopy);
                    fm.Text = "导入重复货号颜色(原网格已存在该货号颜色)";
                    fm.FieldListStrings = "Goods_No,ColorID";
                    fm.FieldCaptionListStrings = "货号,颜色编号";
                    fm.IsVisibleOfExport = true;
                    fm.ShowDialog();
                    return;
                }

                //比较获得货号和颜色错误列表
                DataTable dtErrorGoodsColor = dtBefore.Clone();

                // Trimmed valid pairs in the same two-column schema, so DataRowComparer can
                // compare them with the sheet pairs by value.
                DataTable dtNewGoodsColor = dtGoodsColor.Clone();
                foreach (DataRow r in dtValid.Rows)
                {
                    DataRow dr = dtNewGoodsColor.NewRow();
                    dr["Goods_No"] = r["Goods_No"].ToString().Trim();
                    dr["ColorID"] = r["ColorID"].ToString().Trim();
                    dtNewGoodsColor.Rows.Add(dr);
                }

                // Pairs in the sheet that the lookup did not return are errors. For example,
                // ("A100","09") missing from dtValid lands in lstError.
                List<DataRow> lstError = dtGoodsColor.AsEnumerable().Except(dtNewGoodsColor.AsEnumerable(), DataRowComparer.Default).ToList();
                foreach(DataRow r in lstError)
                {

                    // Every sheet row with that trimmed pair is copied to the error table by value
                    // and then deleted from the sheet.
                    DataRow[] selectedRow = dtBefore.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted && (x.Field<string>("Goods_No") ?? "").Trim() == r.ItemArray[0].ToString().Trim() && (x.Field<string>("ColorID") ?? "").Trim() == r.ItemArray[1].ToString().Trim()).ToArray();
                    foreach (DataRow rError in selectedRow)
                    {
                        dtErrorGoodsColor.Rows.Add(rError.ItemArray);
                       rError.Delete();

                    }
                }




                if (dtErrorGoodsColor.Rows.Count > 0)
                {
                    GridViewerForm fm = new GridViewerForm(dtErrorGoodsColor);
                    fm.Text = "货号不存在或颜色不存在";
                    fm.FieldListStrings =  "Goods_No,ColorID," + (dtBefore.Columns.Contains("Discount") ? "Discount" : "UnitPrice");
                    fm.FieldCaptionListStrings = "货号,颜色编号," + (dtBefore.Columns.Contains("Discount") ? "折扣" : "零售价");
                    fm.IsVisibleOfExport = true;
                    fm.ShowDialog();
                    return;
                }
                //货号颜色是否有效检查----End

                string strSpromoID = _DsMain.Tables["SpromoEx"].Rows[0]["SPromoID"].ToString();

                // Pairs each sheet row with its lookup row on trimmed Goods_No and ColorID. The
                // goods name, colour description and list price come from the lookup, and the
                // value comes from the sheet's chosen column.
                var namevalueImport = from a in dtBefore.AsEnumerable()
                                      join b in dtValid.AsEnumerable() on new
                                      {
                                          GoodsNo = a.Field<string>("Goods_No") == null ? "" : a.Field<string>("Goods_No").Trim(),
                                          ColorID = a.Field<string>("ColorID") == null ? "" : a.Field<string>("ColorID").Trim()

                                      } equals new
                                      {
                                          GoodsNo = b.Field<string>("Goods_No") == null ? "" : b.Field<string>("Goods_No").Trim(),
                                          ColorID = b.Field<string>("ColorID") == null ? "" : b.Field<string>("ColorID").Trim()

                                      }
                                      select new
                                      {
                                          GoodsNo =  a.Field<string>("Goods_No") == null ? "" : a.Field<string>("Goods_No").Trim(),
                                          GoodsName = b.Field<string>("Goods_name") == null ? "" : b.Field<string>("Goods_name").Trim(),
                                          ColorID =  a.Field<string>("ColorID") == null ? "" : a.Field<string>("ColorID").Trim(),
                                          Color=  b.Field<string>("Color") == null ? "" : b.Field<string>("Color").Trim(),
                                          GetUniPrice = b.Field<decimal>("UnitPrice"),
                                          Value = ConvertService.ConvertToDecimal(a[valueName])
                                      };

                var namevalueImportList = namevalueImport.ToList();

                namevalueImport.ToList().ForEach(c =>
                {
                    // Each new row takes SPromoID from the first SpromoEx row and is added to the
                    // grid-bound table, so it appears in the grid at once.
                    DataRow drPromoDetail = dtPromoDetail.NewRow();
                    drPromoDetail["SPromoID"] = strSpromoID;
                    drPromoDetail["Goods_No"] = c.GoodsNo;
                    drPromoDetail["Goods_Name"] = c.GoodsName;
                    drPromoDetail["ColorID"] = c.ColorID;
                    drPromoDetail["Color"] = c.Color;

                    // Price mode: for example, price 120 with list price 150 gives Discount 0.8. A
                    // list price of 0 gives Discount 0.
                    if (valueName == "UnitPrice")
                    {
                        drPromoDetail["UnitPrice"] = Math.Round(c.Value, 2);
                        drPromoDetail["IsDiscount"] = false;
                        drPromoDetail["Discount"] = c.GetUniPrice == 0 ? 0 : Math.Round(c.Value / c.GetUniPrice, 2, MidpointRounding.AwayFromZero);

                    }
                    // Discount mode rounds the price away from zero: list price 10.05 × 0.5 =
                    // 5.025 becomes 5.03, where banker's rounding would give 5.02.
                    if (valueName == "Discount")
                    {
                        drPromoDetail["UnitPrice"] = Math.Round(c.GetUniPrice * c.Value, 2, MidpointRounding.AwayFromZero);
                        drPromoDetail["IsDiscount"] = true;
                        drPromoDetail["Discount"] = Math.Round(c.Value, 2);
                    }

                    // Rows are added in the order the join yields them.
                    dtPromoDetail.Rows.Add(drPromoDetail);
                });
            }



            }


        }

        #region 明细网格设置
        /// <summary>
        /// The ds argument is not used. Setting DataSource fires DataSourceChanged, which sets the
        /// captions before the two-decimal formats below are applied.
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType26"];
            //设置明细的Column
            //折扣率和零售价仅显示两位
            gvPromo.Columns["Discount"].DisplayFormat.FormatString = "n2";
            gvPromo.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvPromo.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";
            gvPromo.Columns["UnitPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        }
        #endregion

        /// <summary>
        /// 动态设置每条数据的编辑格式
        /// </summary>
        /// <param name="e"></param>
        /// <param name="gvOptions"></param>
        public void SetCustomRowCellEditType(DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e,
                                            DevExpress.XtraGrid.Views.Grid.GridView gvOptions)
        {
            // Applies to an options grid that has ControlType and Name columns. For a SpinEdit
            // row, the supplied repository item is cast to RepositoryItemSpinEdit and its first
            // button is removed.
            string controlType = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));

            if (controlType.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                (e.RepositoryItem as DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit).Buttons.RemoveAt(0);

                // The Digits option accepts only a run of decimal digits, or nothing, through a
                // regular-expression mask.
                if (name.Equals("Digits", StringComparison.OrdinalIgnoreCase))
                {
                    (e.RepositoryItem as DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    (e.RepositoryItem as DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit).Mask.EditMask = "\\d*";
                }
            }
        }

        /// <summary>
        /// Relabels the RestoreDpPrice option's caption and description for this promotion type. If
        /// that option row is absent, nothing changes.
        /// </summary>
        public void SetBillOptionData()
        {
            DataRow dr = Regent.Generic.GenericObject.GetDataRowByDataTableSelect(_DsMain.Tables["SPromoExProp"], "Name = 'RestoreDpPrice'");

            if (dr != null)
            {
                dr["Caption"] = "启用会员折扣判断";
                dr["Description"] = "会员卡折扣<零售价折扣，取会员卡折扣；会员卡折扣>=零售价折扣，取零售价折扣。";
            }
        }

       

        /// <summary>
        /// Right-aligns the indicator text. Data rows are numbered from 1, so handle 0 shows "1".
        /// </summary>
        private void gvPromo_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            // Only the indicator cell is drawn this way. Other indicator areas keep their default
            // look.
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    // Row handles start at 0, hence the +1.
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();

                }
                else if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    // Negative handles above -1000 get a tinted background and "G" followed by the
                    // handle, so handle -1 shows "G-1". Handles at -1000 or below keep the default
                    // drawing.
                    e.Info.Appearance.BackColor = Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();

                }
            }
        }

        /// <summary>
        /// Releases components when disposing, then defers to the base form.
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
        /// Adds the import, export and batch-setting buttons and the grid to the inherited detail
        /// tab page, then builds the batch-setting popup from two bar text editors. gvPromo starts
        /// non-editable until SetControlStatus enables it. btnExport's Click is attached here,
        /// while btnBatchImport's Click is attached in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType26Form));
            btnBatchImport = new DevExpress.XtraEditors.SimpleButton();
            btnExport = new DevExpress.XtraEditors.SimpleButton();
            dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            popupMenu2 = new DevExpress.XtraBars.PopupMenu();
            barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            barManager2 = new DevExpress.XtraBars.BarManager();
            barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            dgPromo = new Torvoza.Controls.DevGridControl();
            gvPromo = new Torvoza.Controls.DevGridView();
            ((System.ComponentModel.ISupportInitialize)tcDetail).BeginInit();
            tcDetail.SuspendLayout();
            tpDetail.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuContext).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgPromo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvPromo).BeginInit();
            SuspendLayout();
            // 
            // tcDetail
            // 
            tcDetail.Margin = new Padding(11, 12, 11, 12);
            tcDetail.SelectedTabPage = tpDetail;
            tcDetail.Size = new Size(1834, 785);
            // 
            // tpDetail
            // 
            tpDetail.Controls.Add(dgPromo);
            tpDetail.Controls.Add(dropDownButton1);
            tpDetail.Controls.Add(btnExport);
            tpDetail.Controls.Add(btnBatchImport);
            tpDetail.Size = new Size(1828, 741);
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Margin = new Padding(11, 17, 11, 17);
            xtraTabPage2.Size = new Size(1834, 1160);
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Location = new Point(0, 45);
            xtraTabControl1.Margin = new Padding(11, 17, 11, 17);
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new Size(1840, 1204);
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Margin = new Padding(11, 17, 11, 17);
            xtraTabPage1.Size = new Size(1834, 1160);
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.Images.SetKeyName(0, "First");
            imageList1.Images.SetKeyName(1, "Previous");
            imageList1.Images.SetKeyName(2, "Next");
            imageList1.Images.SetKeyName(3, "Last");
            imageList1.Images.SetKeyName(4, "New");
            imageList1.Images.SetKeyName(5, "Modify");
            imageList1.Images.SetKeyName(6, "Delete");
            imageList1.Images.SetKeyName(7, "Save");
            imageList1.Images.SetKeyName(8, "Cancel");
            imageList1.Images.SetKeyName(9, "Find");
            imageList1.Images.SetKeyName(10, "Print");
            imageList1.Images.SetKeyName(11, "Post");
            imageList1.Images.SetKeyName(12, "Exit");
            imageList1.Images.SetKeyName(13, "GoodsSize");
            imageList1.Images.SetKeyName(14, "Info");
            imageList1.Images.SetKeyName(15, "Barcode");
            imageList1.Images.SetKeyName(16, "Copy");
            imageList1.Images.SetKeyName(17, "Export");
            imageList1.Images.SetKeyName(18, "Import");
            imageList1.Images.SetKeyName(19, "AssignSize");
            imageList1.Images.SetKeyName(20, "Disabled");
            imageList1.Images.SetKeyName(21, "Charge");
            // 
            // btnBatchImport
            // 
            btnBatchImport.Image = (Image)resources.GetObject("btnBatchImport.Image");
            btnBatchImport.Location = new Point(9, 6);
            btnBatchImport.Margin = new Padding(6, 6, 6, 6);
            btnBatchImport.Name = "btnBatchImport";
            btnBatchImport.Size = new Size(162, 46);
            btnBatchImport.TabIndex = 82;
            btnBatchImport.Text = "导入价格";
            btnBatchImport.ToolTip = "导入列为:货号,颜色,零售价";
            // 
            // btnExport
            // 
            btnExport.Image = (Image)resources.GetObject("btnExport.Image");
            btnExport.Location = new Point(182, 6);
            btnExport.Margin = new Padding(6, 6, 6, 6);
            btnExport.Name = "btnExport";
            btnExport.Size = new Size(162, 46);
            btnExport.TabIndex = 83;
            btnExport.Text = "导出价格";
            btnExport.ToolTip = "导出列为:货号,颜色,零售价";
            btnExport.Click += new EventHandler(btnExport_Click);
            // 
            // dropDownButton1
            // 
            dropDownButton1.DropDownControl = popupMenu2;
            dropDownButton1.Location = new Point(355, 6);
            dropDownButton1.Margin = new Padding(6, 6, 6, 6);
            dropDownButton1.Name = "dropDownButton1";
            dropDownButton1.Size = new Size(171, 46);
            dropDownButton1.TabIndex = 84;
            dropDownButton1.Text = "批量设置";
            // 
            // popupMenu2
            // 
            popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(barEditItem1),
                new DevExpress.XtraBars.LinkPersistInfo(barEditItem2)});
            popupMenu2.Manager = barManager2;
            popupMenu2.Name = "popupMenu2";
            // 
            // barEditItem1
            // 
            barEditItem1.Caption = "折扣：";
            barEditItem1.Edit = repositoryItemTextEdit1;
            barEditItem1.Id = 0;
            barEditItem1.Name = "barEditItem1";
            barEditItem1.Width = 100;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barEditItem2
            // 
            barEditItem2.Caption = "价格：";
            barEditItem2.Edit = repositoryItemTextEdit2;
            barEditItem2.Id = 1;
            barEditItem2.Name = "barEditItem2";
            barEditItem2.Width = 100;
            // 
            // repositoryItemTextEdit2
            // 
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // barManager2
            // 
            barManager2.DockControls.Add(barDockControl5);
            barManager2.DockControls.Add(barDockControl6);
            barManager2.DockControls.Add(barDockControl7);
            barManager2.DockControls.Add(barDockControl8);
            barManager2.Form = this;
            barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                barEditItem1,
                barEditItem2});
            barManager2.MaxItemId = 2;
            barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemTextEdit1,
                repositoryItemTextEdit2});
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            barDockControl5.Dock = DockStyle.Top;
            barDockControl5.Location = new Point(0, 0);
            barDockControl5.Margin = new Padding(6, 6, 6, 6);
            barDockControl5.Size = new Size(1840, 0);
            // 
            // barDockControl6
            // 
            barDockControl6.CausesValidation = false;
            barDockControl6.Dock = DockStyle.Bottom;
            barDockControl6.Location = new Point(0, 1290);
            barDockControl6.Margin = new Padding(6, 6, 6, 6);
            barDockControl6.Size = new Size(1840, 0);
            // 
            // barDockControl7
            // 
            barDockControl7.CausesValidation = false;
            barDockControl7.Dock = DockStyle.Left;
            barDockControl7.Location = new Point(0, 0);
            barDockControl7.Margin = new Padding(6, 6, 6, 6);
            barDockControl7.Size = new Size(0, 1290);
            // 
            // barDockControl8
            // 
            barDockControl8.CausesValidation = false;
            barDockControl8.Dock = DockStyle.Right;
            barDockControl8.Location = new Point(1840, 0);
            barDockControl8.Margin = new Padding(6, 6, 6, 6);
            barDockControl8.Size = new Size(0, 1290);
            // 
            // dgPromo
            // 
            dgPromo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgPromo.EmbeddedNavigator.Margin = new Padding(6, 6, 6, 6);
            dgPromo.Location = new Point(6, 56);
            dgPromo.MainView = gvPromo;
            dgPromo.Margin = new Padding(6, 6, 6, 6);
            dgPromo.Name = "dgPromo";
            dgPromo.Size = new Size(233, 162);
            dgPromo.TabIndex = 85;
            dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvPromo});
            // 
            // gvPromo
            // 
            gvPromo.AllowAddRow = true;
            gvPromo.AllowDeleteRow = true;
            gvPromo.AllowSetEditColumnColor = true;
            gvPromo.DisplayZeros = false;
            gvPromo.GridControl = dgPromo;
            gvPromo.IndicatorWidth = 40;
            gvPromo.Name = "gvPromo";
            gvPromo.OptionsBehavior.Editable = false;
            gvPromo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            gvPromo.OptionsCustomization.AllowSort = false;
            gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
            gvPromo.OptionsView.ColumnAutoWidth = false;
            gvPromo.OptionsView.ShowGroupPanel = false;
            gvPromo.ShowDeleteMessage = true;
            gvPromo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gvPromo_CustomDrawRowIndicator);
            // 
            // PromoType26Form
            // 
            AutoScaleDimensions = new SizeF(13F, 29F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1840, 1290);
            Controls.Add(barDockControl7);
            Controls.Add(barDockControl8);
            Controls.Add(barDockControl6);
            Controls.Add(barDockControl5);
            Margin = new Padding(11, 21, 11, 21);
            Name = "PromoType26Form";
            Text = "PromoType26Form";
            Load += new EventHandler(PromoType26Form_Load);
            Controls.SetChildIndex(barDockControl5, 0);
            Controls.SetChildIndex(barDockControl6, 0);
            Controls.SetChildIndex(barDockControl8, 0);
            Controls.SetChildIndex(barDockControl7, 0);
            Controls.SetChildIndex(xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)tcDetail).EndInit();
            tcDetail.ResumeLayout(false);
            tpDetail.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenuContext).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager2).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgPromo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvPromo).EndInit();
            ResumeLayout(false);
        }

    }
}
