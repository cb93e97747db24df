/*
 * Maintains a per-SKU retail price promotion, where a SKU is goods number plus inner length, color
 * and size, in a grid bound to the SPromoExSpType27 table of _DsMain. Hand edits go through the
 * grid's validating handler, which checks the goods, fills the name and color text, installs
 * per-goods pick lists and rejects duplicate SKUs. The same handler keeps Discount and UnitPrice
 * in step against the goods' list price. The batch-set menu applies one discount or one price to
 * every row. Import filters an uploaded table before appending rows, and export writes the rows to
 * an .xls file through NPOI. The host drives the form through the interface methods, and the grid
 * stays read-only until SetControlStatus enables editing.
 */
using static Torvoza.Controls.FormBill;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using Regent.Generic;
using WsRegentGeneric = Regent.Generic.WsRegentGeneric;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Torvoza.Fgs.Agent;
using Regent.Common;
using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Core;
using NPOI.HSSF.UserModel;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using System.IO;

namespace Torvoza.Eip
{
    /// <summary>
    /// Adds the grid, its editing rules and the import and export buttons to the shared promotion
    /// form, and answers the host's calls through IPromoImplementor.
    /// </summary>
    public class PromoType27Form : PromoMainForm, IPromoImplementor
    {
        private DevExpress.XtraEditors.SimpleButton btnBatchImport;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        /// <summary>
        /// Opens popupMenu2, which holds barEditItem1 for a batch discount and barEditItem2 for a
        /// batch price; SetControlStatus enables it only in edit mode.
        /// </summary>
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
        /// <summary>
        /// Its DataSource is the same DataTable object as _DsMain.Tables["SPromoExSpType27"] once
        /// ShowDetailData has run, so rows added to either one appear in both.
        /// </summary>
        private Torvoza.Controls.DevGridControl dgPromo;
        private Torvoza.Controls.DevGridView gvPromo;
        /// <summary>
        /// Passed to the import dialog and to the promotion type lookup in LoadForm; read through
        /// the SPromoTypeID property.
        /// </summary>
        private int _SPromoTypeID = 27;
        private string _ModuleID = "SpromoRetailPriceBySKU";
        /// <summary>
        /// Fetches a goods record by number; the goods name and list UnitPrice read from it feed
        /// the grid and the discount and price arithmetic.
        /// </summary>
        private WebServiceRegentGeneric wsRegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// Replaced on every cell change with one single-element array per live row whose
        /// IsDiscount is true.
        /// </summary>
        private List<Object[]> cells= new List<object[]>();
        private System.ComponentModel.IContainer components = null;

        public PromoType27Form()
        {
            InitializeComponent();
            // Hands this form to the abstraction object kept in the base class field, after
            // InitializeComponent has created the controls.
            _PromoAbstraction = new PromoRefinedAbstraction(this);
        }

        private void PromoType27Form_Load(object sender, EventArgs e)
        {
            // The grid, button and bar editor handlers are attached here, so they take effect only
            // after Load. btnExport's Click is wired in InitializeComponent instead.
            Shown += PromoType27Form_Shown;
            dgPromo.DataSourceChanged += dgPromo_DataSourceChanged;
            gvPromo.InitNewRow += gvPromo_InitNewRow;
            gvPromo.ValidatingEditor += gvPromo_ValidatingEditor;
            gvPromo.CustomDrawCell += gvPromo_CustomDrawCell;
            gvPromo.CellValueChanged += gvPromo_CellValueChanged;
            gvPromo.KeyDown += gvPromo_KeyDown;
            btnBatchImport.Click += btnBatchImport_Click;
            this.repositoryItemTextEdit1.EditValueChanged += txtDiscount_EditValueChanged;
            this.repositoryItemTextEdit1.KeyDown += barItemDiscount_KeyDown;
            this.repositoryItemTextEdit2.KeyDown += barItemPrice_KeyDown;
            this.repositoryItemTextEdit2.EditValueChanged += txtPrice_EditValueChanged;
            this.repositoryItemTextEdit1.Leave += txtDiscount_Leave;
            this.repositoryItemTextEdit2.Leave += txtPrice_Leave;

            //促销货品控件界面设置
            dgPromo.Height = this.tpDetail.Height - 40;
            dgPromo.Width = this.tpDetail.Width;
        }

        private void PromoType27Form_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs whenever a table is bound. SPromoID, Goods_No, IsDiscount, Discount and UnitPrice
        /// are reached without a null check, so the bound table must contain them. The other SKU
        /// columns are renamed only when present, and Goods_Name and Color are made read-only
        /// because lookups fill them.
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
                if (gvPromo.Columns["Long"] != null)
                {
                    gvPromo.Columns["Long"].Caption = "内长";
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
                if (gvPromo.Columns["Size"] != null)
                {
                    gvPromo.Columns["Size"].Caption = "尺码";
                }
                gvPromo.Columns["IsDiscount"].Caption = "折扣方式";
                gvPromo.Columns["Discount"].Caption = "折扣";
                gvPromo.Columns["UnitPrice"].Caption = "零售价";
                gvPromo.GridViewBestFitColumns();
                
             }
                //排序
                gvPromo.OptionsCustomization.AllowSort = false;
        }

        /// <summary>
        /// Starts each new row with empty strings, false and zeros. The later ToString comparisons
        /// and the IsDiscount conversions therefore see set values. With IsDiscount false, the
        /// cell-drawing handler opens UnitPrice, not Discount, for editing.
        /// </summary>
        private void gvPromo_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            //新增行
            gvPromo.SetRowCellValue(e.RowHandle, "Goods_No", "");
            gvPromo.SetRowCellValue(e.RowHandle, "Long", "");
            gvPromo.SetRowCellValue(e.RowHandle, "ColorID", "");
            gvPromo.SetRowCellValue(e.RowHandle, "Size", "");
            gvPromo.SetRowCellValue(e.RowHandle, "Goods_Name", "");
            gvPromo.SetRowCellValue(e.RowHandle, "Color", "");
            gvPromo.SetRowCellValue(e.RowHandle, "IsDiscount", false);
            gvPromo.SetRowCellValue(e.RowHandle, "Discount", 0);
            gvPromo.SetRowCellValue(e.RowHandle, "UnitPrice", 0);
        }

        //检查促销方式
        private bool CheckPromoMathod()
        {
            // After ShowDetailData this is the same table as _DsMain.Tables["SPromoExSpType27"],
            // which the query below reads.
            DataTable dtGoods = (DataTable)dgPromo.DataSource;
            if (!dtGoods.IsHasRow())
            {
                return false;
            }
            string str = _DsMain.Tables["SPromoExSpType27"].AsEnumerable().Where(r => r.RowState != DataRowState.Deleted
                                && r.Field<bool>("IsDiscount") == false
                                && r.Field<decimal>("UnitPrice") < 0).Count() > 0 ? "零售价小于0" : null;
            if (!string.IsNullOrEmpty(str))
            {
                Regent.Common.Utility.ShowMessage(str, "数据检查");
                return false;
            }          
            return true;
        }

        /// <summary>
        /// Enter in an empty Goods_No editor opens the goods picker instead of committing the
        /// blank. Down on the last row, or in an empty grid, appends a row while the grid is
        /// editable.
        /// </summary>
        private void gvPromo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (gvPromo.FocusedColumn.FieldName == "Goods_No")
                {
                    if(gvPromo.IsEditing && string.IsNullOrEmpty(gvPromo.EditingValue.ToString()))
                    {
                        // EnterToGetGoodsIDNew always returns true, so Enter is always marked
                        // handled here. EnterMoveNextColumn then does not also move focus, even if
                        // the picker was cancelled.
                        e.Handled = EnterToGetGoodsIDNew();
                    }
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                if (gvPromo.OptionsBehavior.Editable
                    && (gvPromo.FocusedRowHandle == gvPromo.RowCount - 1
                    || gvPromo.RowCount == 0))
                {
                    ((DevGridView)gvPromo).PostEditor();
                    // PostEditor above commits the value being typed first; otherwise AddNewRow
                    // would move focus away from an unposted cell.
                    gvPromo.AddNewRow();
                }
            }
        }

        /// <summary>
        /// Opens the goods filter dialog. On OK it loads the chosen goods through the web service,
        /// and only when ReturnID is positive writes the number and name straight into the focused
        /// DataRow and rebuilds the pick lists for that goods. The return value does not report
        /// whether anything was chosen.
        /// </summary>
        private bool EnterToGetGoodsIDNew()
        {
            //生成货号查询资料表单
            FormFilterTableGoods frmFilter = new FormFilterTableGoods();
            frmFilter.FormID = "AcceptGoods";
            frmFilter.Text = "请选择一行数据";
            frmFilter.FilterTagID = "货号";
            string goodsID = "";
            if (frmFilter.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The in-place editor is closed before the DataRow is written directly, so the
                // editor does not sit over the new cell contents.
                gvPromo.CloseEditor();
                goodsID = frmFilter.DataRowReturn["GoodsID"].ToString().Trim();
                WsRegentGeneric.Goods goods = wsRegentGeneric.GetGoods(goodsID);
                if (wsRegentGeneric.ReturnID > 0)
                {
                    DataRow row = gvPromo.GetDataRow(gvPromo.FocusedRowHandle);
                    row["Goods_No"] = goodsID;
                    row["Goods_Name"] = goods.GoodsName;
                    gvPromo.PostEditor();
                    gvPromo.UpdateCurrentRow();
                    // Later Long, ColorID and Size edits offer only this goods' values, through
                    // combo editors that InitEditors installs.
                    InitEditors(goodsID);
                }
            }
            frmFilter.Dispose();
            return true;
        }

        /// <summary>
        /// Enables or disables every control on the detail page except the grid, which instead
        /// toggles its Editable flag. It also toggles the batch-set menu, the import button and the
        /// customer-condition page.
        /// </summary>
        private void SetControlStatus(bool edit)
        {
            Control[] exceptControls = new Control[] { dgPromo }; //能接受输入的控件
            GenericCommon.SetControlStatus(this.tpDetail.Controls, edit, exceptControls);
            gvPromo.OptionsBehavior.Editable =edit;
            this.dropDownButton1.Enabled = edit;//批量设置
            this.btnBatchImport.Enabled = edit;
            _PromoCustomerCondition.SetControlStatus(edit);
        }
        /// <summary>
        /// Runs before a grid edit is stored. It branches on the focused column: the SKU columns
        /// are matched lowercased, while Discount and UnitPrice are matched exactly. A rejected
        /// value is blanked through e.Value and related cells are cleared, so the row never keeps
        /// half of a bad SKU.
        /// </summary>
        private void gvPromo_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            string goodsNo = string.Empty;
            string colorID = string.Empty;
            string longs = string.Empty;
            string size = string.Empty;
            if (gvPromo.FocusedColumn.FieldName.ToLower() == "goods_no")
            {
                // Leaving an unchanged Goods_No cell must not clear the dependent cells or rebuild
                // the editors.
                if (!gvPromo.EditingValueModified)
                {
                    return;
                }
                string goodsID = ConvertService.ConvertToString(e.Value);
                if (string.IsNullOrEmpty(goodsID))
                {
                    gvPromo.SetFocusedRowCellValue("Goods_Name", "");
                    gvPromo.SetFocusedRowCellValue("Goods_No", "");
                    gvPromo.SetFocusedRowCellValue("Long", "");
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    gvPromo.SetFocusedRowCellValue("Size", "");
                    return;
                }
                // Checks that the goods exists and that the current user is allowed to use it. On
                // failure the whole SKU is cleared and the editor is hidden.
                bool hasGoodsFlag = Goods.IsExistByCustBrand("", GlobalObject.UserID, goodsID);
                if (!hasGoodsFlag)
                {
                    XtraMessageBox.Show("该货号不存在或者没有该货号的权限", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("Goods_Name", "");
                    gvPromo.SetFocusedRowCellValue("Goods_No", "");
                    gvPromo.SetFocusedRowCellValue("Long", "");
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    gvPromo.SetFocusedRowCellValue("Size", "");
                    gvPromo.HideEditor();
                    return;
                }

                var table = Goods.SelectByID(goodsID).Tables["Goods"];
                // During validation the cell still holds the previous goods number. When the goods
                // really changes, the old Long, color and Size no longer apply and are cleared.
                // Retyping the same goods keeps them.
                if (ConvertService.ConvertToString(gvPromo.GetFocusedRowCellValue("Goods_No")) != ConvertService.ConvertToString(table.Rows[0]["Goods_No"]))
                {
                    gvPromo.SetFocusedRowCellValue("Long", "");
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    gvPromo.SetFocusedRowCellValue("Size", "");
                }
                gvPromo.SetFocusedRowCellValue("Goods_No", table.Rows[0]["Goods_No"]);
                // Both the cell and e.Value take the number as stored in the goods table, so the
                // value the editor posts afterwards does not overwrite it with the text as typed.
                e.Value = table.Rows[0]["Goods_No"];
                gvPromo.SetFocusedRowCellValue("Goods_Name", table.Rows[0]["Goods_Name"]);
                // Built from the typed value, not from the normalized number written above.
                InitEditors(goodsID);
            }
            // Long needs a goods number first. The duplicate check runs only when ColorID, Size
            // and the new value are all filled in. For example, with a row (G1, 170, 66, L)
            // already present, setting Long to 170 on another row holding G1, 66 and L is refused:
            // Size is cleared and Long is blanked.
            if (gvPromo.FocusedColumn.FieldName.ToLower() == "long")
            {
                goodsNo = gvPromo.GetFocusedRowCellValue("Goods_No").ToString();
                if (string.IsNullOrEmpty(goodsNo))
                {
                    XtraMessageBox.Show("货号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("Long", "");
                    e.Value = "";
                    return;
                }
                colorID = gvPromo.GetFocusedRowCellValue("ColorID").ToString();
                size = gvPromo.GetFocusedRowCellValue("Size").ToString();
                if (!string.IsNullOrEmpty(colorID) && !string.IsNullOrEmpty(size)
                    && !string.IsNullOrEmpty(e.Value.ToString()))//货号存在的情况
                {
                    // Searches a copy, so the Select runs on a snapshot taken before this edit is
                    // posted. The focused row still holds its old Long there.
                    var dtCheckGetCode = ((DataTable)dgPromo.DataSource).Copy();
                    DataRow[] arrayRows = dtCheckGetCode.Select("Goods_No = '" + goodsNo
                        + "' AND ColorID = '" + colorID + "' AND Long = '" + e.Value?.ToString() + "' AND Size = '" + size + "'");
                    if (arrayRows.Length > 0)
                    {
                        XtraMessageBox.Show("货号内长颜色尺码已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gvPromo.SetFocusedRowCellValue("Size", "");
                        e.Value = "";
                        return;
                    }
                }
            }
            // A color needs both a goods number and a Long. The color description then comes from
            // vGoodsColor, followed by the same four-field duplicate check used for Long.
            if (gvPromo.FocusedColumn.FieldName.ToLower() == "colorid")
            {
                goodsNo = gvPromo.GetFocusedRowCellValue("Goods_No").ToString();
                if (string.IsNullOrEmpty(goodsNo))
                {
                    XtraMessageBox.Show("货号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");

                    e.Value = "";
                    return;
                }
                longs = gvPromo.GetFocusedRowCellValue("Long").ToString();
                if (string.IsNullOrEmpty(longs))
                {
                    XtraMessageBox.Show("内长不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    e.Value = "";
                    return;
                }
                // Apostrophes are doubled so that the values stay inside the quoted literals of
                // the filter text.
                var goodsColor = Generic.GetTableData("vGoodsColor", "Color", string.Format(" AND Goods_No = '{0}' AND ColorID = '{1}'", goodsNo.Replace("'", "''"), e.Value.ToString().Trim().Replace("'", "''"))).Tables[0];
                // Exactly one matching color row is required; none or several both reject the
                // entry.
                if (goodsColor.Rows.Count == 1)
                {
                    gvPromo.SetFocusedRowCellValue("Color", goodsColor.Rows[0]["Color"].ToString().Trim());
                }
                else
                {
                    XtraMessageBox.Show("该货号不含该颜色", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("ColorID", "");
                    gvPromo.SetFocusedRowCellValue("Color", "");
                    e.Value = "";
                    return;
                }
                size = gvPromo.GetFocusedRowCellValue("Size").ToString();
                if (!string.IsNullOrEmpty(longs) && !string.IsNullOrEmpty(size) && !string.IsNullOrEmpty(e.Value.ToString()))//内长存在的情况
                {
                    var dtCheckGetCode = ((DataTable)dgPromo.DataSource).Copy();
                    DataRow[] arrayRows = dtCheckGetCode.Select("Goods_No = '" + goodsNo + "' AND ColorID = '"+e.Value?.ToString()+"' AND Long = '" + longs + "' AND Size = '" + size + "'");
                    if (arrayRows.Length > 0)
                    {
                        XtraMessageBox.Show("货号内长颜色尺码已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        gvPromo.SetFocusedRowCellValue("ColorID", "");
                        gvPromo.SetFocusedRowCellValue("Color", "");
                        e.Value = "";
                        return;
                    }
                }
            }
            // Size is the last SKU field, so all three others must be present. The duplicate check
            // here always runs once they are.
            if (gvPromo.FocusedColumn.FieldName.ToLower() == "size")
            {
                goodsNo = gvPromo.GetFocusedRowCellValue("Goods_No").ToString();
                if (string.IsNullOrEmpty(goodsNo))
                {
                    XtraMessageBox.Show("货号不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("Size", "");
                    e.Value = "";
                    return;
                }
                longs = gvPromo.GetFocusedRowCellValue("Long").ToString();
                if (string.IsNullOrEmpty(longs))
                {
                    XtraMessageBox.Show("内长不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("Size", "");
                    e.Value = "";
                    return;
                }
                colorID = gvPromo.GetFocusedRowCellValue("ColorID").ToString();
                if (string.IsNullOrEmpty(colorID))
                {
                    XtraMessageBox.Show("颜色不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("Size", "");
                    e.Value = "";
                    return;
                }
                var dtCheckGetCode = ((DataTable)dgPromo.DataSource).Copy();
                DataRow[] arrayRows1 = dtCheckGetCode.Select("Goods_No = '" + goodsNo + "' AND Long = '" + longs + "' AND ColorID = '" + colorID + "' AND Size = '" + e.Value.ToString() + "'");
                if (arrayRows1.Length > 0)
                {
                    XtraMessageBox.Show("货号内长颜色尺码已存在", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gvPromo.SetFocusedRowCellValue("Size", "");
                    e.Value = "";
                    return;
                }
            }
            // The discount is rounded to two places with Math.Round's default to-even rule, so
            // 0.125 becomes 0.12. A non-zero discount then sets UnitPrice to the list price times
            // the discount: 299.00 × 0.85 gives 254.15. A zero discount leaves the price
            // untouched.
            if (gvPromo.FocusedColumn.FieldName == "Discount")
            {
                e.Value = Math.Round(ConvertService.ConvertToDecimal(e.Value), 2);
                decimal inputValue = ConvertService.ConvertToDecimal(e.Value);
                if (inputValue != 0)
                { 
                    // "Goods_no" still finds the Goods_No column, because DataRow lookup by name
                    // ignores case when only one column matches.
                    string goodsNo2 = ConvertService.ConvertToString(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["Goods_no"]);
                    if (!string.IsNullOrEmpty(goodsNo2))
                    {
                        WsRegentGeneric.Goods goods = wsRegentGeneric.GetGoods(goodsNo2);
                        gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, gvPromo.Columns["UnitPrice"], Math.Round(goods.UnitPrice * inputValue, 2));
                    }
                }
            }
            // The reverse of the Discount branch: a non-zero price over a non-zero list price
            // gives the discount. 200 over 299 is 0.6689, stored as 0.67. With a zero list price,
            // Discount is left as it was.
            if (gvPromo.FocusedColumn.FieldName == "UnitPrice")
            {
                e.Value=Math.Round(ConvertService.ConvertToDecimal(e.Value),2);
                decimal inputValue = GenericObject.ConvertToDecimal(e.Value);
                if (inputValue != 0)
                {
                    string goodsNo2 = GenericObject.ConvertToString(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["Goods_no"]);
                    if (!string.IsNullOrEmpty(goodsNo2))
                    {
                        WsRegentGeneric.Goods goods = wsRegentGeneric.GetGoods(goodsNo2);
                        if (goods.UnitPrice != 0)
                        {
                            gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, gvPromo.Columns["Discount"], Math.Round((inputValue / goods.UnitPrice ), 2));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates fresh combo editors for color, Long and Size, filled from the dictionary for one
        /// goods number, and sets them on the whole columns. Every row then shares the lists of the
        /// goods handled last. DisableTextEditor limits entry to listed items.
        /// </summary>
        private void InitEditors(string value)
        {
            Dictionary Dictionary = new Dictionary();
            string goodsNo = value;

            RepositoryItemComboBox ricbColor = new RepositoryItemComboBox();
            Dictionary.GetDictColor(ricbColor, goodsNo);
            ricbColor.SelectedIndexChanged += ricbColor_SelectedIndexChanged;
            gvPromo.Columns["ColorID"].ColumnEdit = ricbColor;
            ricbColor.TextEditStyle = TextEditStyles.DisableTextEditor;

            RepositoryItemComboBox ricbLong = new RepositoryItemComboBox();
            Dictionary.GetDictLong(ricbLong, goodsNo);
            ricbLong.SelectedIndexChanged += ricbLong_SelectedIndexChanged;
            gvPromo.Columns["Long"].ColumnEdit = ricbLong;
            ricbLong.TextEditStyle = TextEditStyles.DisableTextEditor;

            RepositoryItemComboBox ricbSize = new RepositoryItemComboBox();
            Dictionary.GetDictSize(ricbSize, goodsNo);
            ricbSize.SelectedIndexChanged += ricbSize_SelectedIndexChanged;
            gvPromo.Columns["Size"].ColumnEdit = ricbSize;
            ricbSize.TextEditStyle = TextEditStyles.DisableTextEditor;


        }

        void ricbSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        void ricbLong_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Color items carry the ID and the name joined by a full-width colon. The part before the
        /// colon replaces the editing value, and the name is looked up again for the Color cell. An
        /// item with no colon passes its whole text as the ID and gives an empty name.
        /// </summary>
        void ricbColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            //获取颜色编号和颜色名称(66:blue)
            string str = gvPromo.EditingValue.ToString().Trim();
            //分割
            string[] strs = str.Split('：');
            string colorID = strs[0];
            //赋值
            gvPromo.EditingValue = colorID;
            //根据ID获取颜色名称
            string color = GetColorNameByID(colorID);
            gvPromo.SetRowCellValue(gvPromo.FocusedRowHandle, "Color", color );
            
        }

        /// <summary>
        /// Scans the items of the current ColorID combo and returns the name after the full-width
        /// colon. When several items share the ID, the last one wins, and the result is empty when
        /// none match. The cast requires InitEditors to have installed a combo on the column.
        /// </summary>
        private string GetColorNameByID(string colorID)
        {
            RepositoryItemComboBox cbo = (DevExpress.XtraEditors.Repository.RepositoryItemComboBox)gvPromo.Columns["ColorID"].ColumnEdit;
            string[] strs;
            string Color = "";
            foreach (string str in cbo.Items)
            {
                strs= str.Split('：');
                if (strs.Length > 1)
                {
                    if (strs[0] == colorID)
                    {
                        Color = strs[1];
                    }
                }
            }
            return Color;
        }

        /// <summary>
        /// Runs for every painted cell and sets column-wide AllowEdit from the focused row's
        /// IsDiscount. Only one of Discount and UnitPrice is editable, and which one changes as
        /// focus moves between rows. Negative handles, such as the new-item row, are skipped.
        /// </summary>
        private void gvPromo_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (gvPromo.FocusedRowHandle < 0)
            {
                return;
            }
            //控制折扣和零售价是否可编辑
            bool isDiscount = ConvertService.ConvertToBool(gvPromo.GetDataRow(gvPromo.FocusedRowHandle)["IsDiscount"]);
            gvPromo.Columns["Discount"].OptionsColumn.AllowEdit = isDiscount;
            gvPromo.Columns["UnitPrice"].OptionsColumn.AllowEdit = !isDiscount;
            
        }

        /// <summary>
        /// Rebuilds the list from scratch on each change, adding the live rows whose IsDiscount
        /// converts to true.
        /// </summary>
        private void gvPromo_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            cells = new List<object[]>();
            DataTable dt = (DataTable)dgPromo.DataSource;
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState != DataRowState.Deleted && ConvertService.ConvertToBool(row["IsDiscount"]))
                {
                    Object[] c = { row };
                    cells.Add(c);
                }
            }
        }

        #region 批量设置
        /// <summary>
        /// On Enter, a blank value is ignored and text that is not a decimal gets a message. A
        /// value above 1 is refused, so 1.2 fails while 0.8 applies a discount-mode SetPrice to
        /// every row. Zero and negative values are not refused here.
        /// </summary>
        private void barItemDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(barEditItem1.EditValue)))
                {
                    return;
                }
                decimal result;
                if (!decimal.TryParse(ConvertService.ConvertToString(barEditItem1.EditValue), out result))
                {
                    Regent.Common.Utility.ShowMessage("输入字段串格式不正确", "数据检查");
                }
                else
                {
                    if (ConvertService.ConvertToDecimal(barEditItem1.EditValue) > 1)
                    {
                        Regent.Common.Utility.ShowMessage("折扣不能大于1", "数据检查");
                        return;
                    }
                    SetPrice(ConvertService.ConvertToDecimal(barEditItem1.EditValue), true);
                }
            }
        }

        /// <summary>
        /// The Enter handlers read the bar item's EditValue, so it is kept equal to the text as
        /// typed.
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
        /// Same flow as the discount box, but with no upper limit before SetPrice runs in price
        /// mode.
        /// </summary>
        private void barItemPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrWhiteSpace(ConvertService.ConvertToString(barEditItem2.EditValue)))
                {
                    return;
                }
                decimal result;
                if (!decimal.TryParse(ConvertService.ConvertToString(barEditItem2.EditValue), out result))
                {
                    Regent.Common.Utility.ShowMessage("输入字段串格式不正确", "数据检查");
                }
                else
                {
                    SetPrice(ConvertService.ConvertToDecimal(barEditItem2.EditValue));
                }
            }
        }

        /// <summary>
        /// Clearing the boxes on leave keeps an old batch value from being applied the next time
        /// the menu opens.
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
        /// Applies one value to every live row after fetching the list prices of all grid goods in
        /// a single query. In discount mode with data 0.75 and a list price of 400, a row gets
        /// IsDiscount true, Discount 0.75 and UnitPrice 300. In price mode with data 150 and a list
        /// price of 200, it gets UnitPrice 150 and Discount 0.75.
        /// </summary>
        private void SetPrice(decimal data, bool isDiscount = false)
        {
            DataTable dt = (dgPromo.DataSource as DataTable);
            //复制dt作为dtGoodsInfo
            DataTable dtGoodsInfo = new DataTable("Goods");
            dtGoodsInfo.Columns.Add("Goods_No", typeof(string));
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                DataRow newRow = dtGoodsInfo.NewRow();
                newRow["Goods_No"] = row["Goods_No"];
                dtGoodsInfo.Rows.Add(newRow);
            }
            if (dt != null)
            {
                // An empty grid skips the goods query and leaves everything unchanged.
                if (dt.Rows.Count > 0)
                {
                    // The key table has one entry per grid row, so a goods number can repeat; the
                    // first match found supplies the list price.
                    var dtGoods = Goods.Select("", "", dtGoodsInfo, "Goods_No,Goods.UnitPrice");
                    foreach (DataRow row in dt.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted) continue;
                        if (isDiscount)
                        {
                            decimal price; price = 0;
                            DataRow[] arrayRows = dtGoods.Select("Goods_No='" + row["Goods_No"]?.ToString() + "'");
                            if (arrayRows.Length > 0)
                            {
                                price = ConvertService.ConvertToDecimal(arrayRows[0]["UnitPrice"]);
                            }
                            row["IsDiscount"] = true;
                            row["Discount"] = Math.Round(data, 2);
                            row["UnitPrice"] = Math.Round(price * data, 2);
                        }
                        else
                        {
                            decimal price2; price2 = 0;
                            DataRow[] arrayRows = dtGoods.Select("Goods_No='" + row["Goods_no"].ToString() + "'");
                            if (arrayRows.Length > 0)
                            {
                                price2 = ConvertService.ConvertToDecimal(arrayRows[0]["UnitPrice"]);
                            }
                            row["IsDiscount"] = false;
                            row["UnitPrice"] = Math.Round(data, 2);
                            // With a zero list price the ratio is undefined, so Discount keeps its
                            // old value.
                            if (price2 != 0)
                            {
                                row["Discount"] = Math.Round((ConvertService.ConvertToDecimal(row["UnitPrice"]) / price2),2);
                            }
                        }
                    }     
                }
            }
        }
        #endregion

        #region 导入功能

        /// <summary>
        /// The header row's Priority must be set before an import is allowed.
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

        #region 导出功能
        /// <summary>
        /// Writes the SKU and UnitPrice of every live row, in the same five columns the import
        /// button's tooltip lists. Cancelling the save dialog returns before any workbook is built.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            DataTable dt = (DataTable)dgPromo.DataSource;
            SaveFileDialog sd = new SaveFileDialog();
            sd.FileName = "零售价促销(到SKU)促销货品价格.xls";
            sd.DefaultExt = "xls";
            sd.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string path;
            if (sd.ShowDialog() == DialogResult.OK)
            {
                path = sd.FileName;
            }
            else
            {
                return;
            }

            var workbook = new HSSFWorkbook();

            var sheet = (HSSFSheet)workbook.CreateSheet("Sheet1");

            // The width is in characters; all five columns use it.
            sheet.DefaultColumnWidth = 15;
            var row = (HSSFRow)sheet.CreateRow(0);
            row.CreateCell(0).SetCellValue("货号");
            row.CreateCell(1).SetCellValue("内长");
            row.CreateCell(2).SetCellValue("颜色编号");
            row.CreateCell(3).SetCellValue("尺码");
            row.CreateCell(4).SetCellValue("零售价");
            // Row 0 holds the captions, so data rows start at 1 and advance only for rows that are
            // written, which leaves no gaps where deleted rows were skipped.
            int rowIndex = 1;
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    if (dt.Rows[i].RowState == DataRowState.Deleted) continue;
                    var goodsNo = ConvertService.ConvertToString(dt.Rows[i]["Goods_No"]);
                    var longs = ConvertService.ConvertToString(dt.Rows[i]["Long"]);
                    var colorID = ConvertService.ConvertToString(dt.Rows[i]["ColorID"]);
                    var size = ConvertService.ConvertToString(dt.Rows[i]["Size"]);
                    var price = Math.Round(ConvertService.ConvertToDecimal(dt.Rows[i]["UnitPrice"]),2);
                    row = (HSSFRow)sheet.CreateRow(rowIndex);//建立新行
                    //将DataTable某行各列的数据导入工作单
                    row.CreateCell(0).SetCellValue(goodsNo);
                    row.CreateCell(1).SetCellValue(longs);
                    row.CreateCell(2).SetCellValue(colorID);
                    row.CreateCell(3).SetCellValue(size);
                    // The price goes in as text from decimal.ToString, not as a numeric cell.
                    row.CreateCell(4).SetCellValue(price.ToString());
                    rowIndex++;//行辅助变量+1
                }
            }
            //回写到文件
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
                fs.Close();
            }
        }
        #endregion

        /// <summary>
        /// Imports rows in stages. Rows whose trimmed SKU repeats in the file are set aside and
        /// listed. If any remaining SKU already exists in the grid, those SKUs are listed and
        /// nothing is added. Otherwise SKUs unknown to the goods data are listed and dropped, and
        /// the rest are joined with their goods data and appended to the promotion table.
        /// </summary>
        public void BatchImport()
        {
            DataTable dtPromoDetail = _DsMain.Tables["SPromoExSpType27"];
            ImportDataForm frmImport = new ImportDataForm();
            frmImport.SPromoTypeID = SPromoTypeID;
            var result = frmImport.ShowDialog();
            if (result == DialogResult.OK)
            {
                DataTable dtImport = frmImport.ImportData;
                // A Discount column in the file puts every imported row in discount mode;
                // otherwise UnitPrice is read as the price.
                bool hasDiscount = dtImport.Columns.Contains("Discount");
                DataTable dtOut = dtImport.Clone();
                //查出重复的行
                var query = from g in dtImport.AsEnumerable()
                            group g by new { t1 = (g.Field<string>("Goods_No") ?? "").Trim(), t2 = (g.Field<string>("ColorID") ?? "").Trim(), t3 = (g.Field<string>("Long") ?? "").Trim(), t4 = (g.Field<string>("Size") ?? "").Trim() } into m
                            select new { m.Key.t1, m.Key.t2, m.Key.t3, m.Key.t4, RowCount = m.Count() };
                var query2 = from c in query
                             where c.RowCount > 1
                             select c;
                var query3 = query2.ToList();
                foreach (var item in query3)
                {
                    // Every row of a repeated SKU is removed, not only the extra copies.
                    // "A1,66,170,L" and "A1 ,66,170,L" both leave, because the keys are trimmed
                    // before comparing.
                    DataRow[] rows = dtImport.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted && (x.Field<string>("Goods_No") ?? "").Trim() == item.t1 && (x.Field<string>("ColorID") ?? "").Trim() == item.t2 && (x.Field<string>("Long") ?? "").Trim() == item.t3 && (x.Field<string>("Size") ?? "").Trim() == item.t4).ToArray();
                    foreach (var row in rows)
                    {
                        dtOut.Rows.Add(row.ItemArray);
                        // Delete on a newly added row drops it from the table, which removes it
                        // from the later distinct list and join. The RowState filters guard rows
                        // in other states.
                        row.Delete();
                    }
                }
                if (dtOut.Rows.Count > 0)
                {
                    GridViewerForm frmGV = new GridViewerForm(dtOut);
                    frmGV.Text = "导入重复SKU(一个货号内长颜色尺码多条记录)";
                    frmGV.FieldListStrings = "Goods_No,Long,ColorID,Size," + (hasDiscount ? "Discount" : "UnitPrice");
                    frmGV.FieldCaptionListStrings = "货号,内长,颜色编号,尺码," + (hasDiscount ? "折扣" : "零售价");
                    frmGV.IsVisibleOfExport = true;
                    frmGV.ShowDialog();
                }

                #region 检查输入的货号是否在数据库货号表里存在

                //输入的货号不可重复
                DataTable dtDistinct = dtImport.DefaultView.ToTable(true, new string[] { "Goods_No", "ColorID", "Long", "Size" });
                foreach (DataRow row in dtDistinct.Rows)
                {
                    // Trims every string value so that the goods lookup and the comparisons below
                    // use the same spelling.
                    row.ItemArray = row.ItemArray.Select(v => v is string ? ((string)v).Trim() : v).ToArray();
                }
                //汇总选择的货号，成dt
                DataTable dtGoodsQuery = Goods.Select(string.Empty, "",dtDistinct, "Goods_No,Goods.Goods_name,Long,vGoodsColor.ColorID,vGoodsColor.Color,Size,Goods.UnitPrice");
                //筛选出重复的值, 保存在dtGoodsFilterInCurrentForm
                DataTable dtGoodsFilterInCurrentForm = dtDistinct.Clone();
                dtGoodsFilterInCurrentForm.Rows.Clear();
                foreach (DataRow row in dtDistinct.Rows)
                {
                    // Each distinct imported SKU is looked up in the promotion table, which is the
                    // grid's table.
                    DataRow[] arrayRows = dtPromoDetail.Select("Goods_No='" + row["Goods_No"].ToString() + "' AND ColorID = '" +row["ColorID"].ToString()+"' AND Long = '"+ row["Long"].ToString() + "' AND Size = '" + row["Size"].ToString()+ "'");
                    if (arrayRows.Length > 0)
                    {
                        DataRow newRow = dtGoodsFilterInCurrentForm.NewRow();
                        newRow["Goods_No"] = row["Goods_No"];
                        newRow["ColorID"] = row["ColorID"];
                        newRow["Long"] = row["Long"];
                        newRow["Size"] = row["Size"];
                        dtGoodsFilterInCurrentForm.Rows.Add(newRow);
                    }
                }
                //提示重复的货号
                if (dtGoodsFilterInCurrentForm.Rows.Count > 0)
                {
                    GridViewerForm frmGV2 = new GridViewerForm(dtGoodsFilterInCurrentForm);
                    frmGV2.Text = "导入重复SKU(原网格已存在该SKU)";
                    frmGV2.FieldListStrings = "Goods_No,ColorID,Long,Size";
                    frmGV2.FieldCaptionListStrings = "货号,颜色编号,内长,尺码";
                    frmGV2.IsVisibleOfExport = true;
                    frmGV2.ShowDialog();
                }
                else
                {
                    //筛选出不含有的值
                    DataTable dtInputGoodsNo = dtImport.Clone();
                    DataTable dtGoodsDiff = dtDistinct.Clone();
                    //筛选
                    foreach (DataRow row in dtGoodsQuery.Rows)
                    {
                        var newRow = dtGoodsDiff.NewRow();
                        newRow["Goods_No"] = row["Goods_No"].ToString().Trim();
                        newRow["ColorID"] = row["ColorID"].ToString().Trim();
                        newRow["Long"] = row["Long"].ToString().Trim();
                        newRow["Size"] = row["Size"].ToString().Trim();
                        dtGoodsDiff.Rows.Add(newRow);                       
                    }
                    // Imported SKUs with no match among the goods found. DataRowComparer.Default
                    // compares the four values in column order, so both tables must keep the same
                    // column order, and both sides are trimmed before comparing.
                    var xxx = dtDistinct.AsEnumerable().Except(dtGoodsDiff.AsEnumerable(),DataRowComparer.Default).ToList();
                    // ItemArray positions follow dtDistinct's column order: 0 Goods_No, 1 ColorID,
                    // 2 Long, 3 Size.
                    foreach (var item in xxx)
                    {
                        DataRow[] rows = dtImport.AsEnumerable().Where(x => x.RowState != DataRowState.Deleted && (x.Field<string>("Goods_No") ?? "").Trim() == item.ItemArray[0].ToString()
                            && (x.Field<string>("Long") ?? "").Trim() == item.ItemArray[2].ToString()
                            && (x.Field<string>("ColorID") ?? "").Trim() == item.ItemArray[1].ToString() && (x.Field<string>("Size") ?? "").Trim() == item.ItemArray[3].ToString()).ToArray();
                        foreach (var row in rows)
                        {
                            dtInputGoodsNo.Rows.Add(row.ItemArray);
                            row.Delete();
                        }
                    }
                    if (dtInputGoodsNo.Rows.Count > 0)
                    {
                        //提示不存在的货号
                        GridViewerForm frmGV = new GridViewerForm(dtInputGoodsNo);
                        frmGV.Text = "货号不存在或内长不存在或颜色不存在或尺码";
                        frmGV.FieldListStrings = "Goods_No,Long,ColorID,Size," + (hasDiscount?"Discount":"UnitPrice");
                        frmGV.FieldCaptionListStrings = "货号,内长,颜色编号,尺码," + (hasDiscount ? "折扣" : "零售价");
                        frmGV.IsVisibleOfExport = true;
                        frmGV.ShowDialog();
                    }

                    //将货品信息添加进去
                    string strSpromoID = this._DsMain.Tables["SpromoEx"].Rows[0]["SPromoID"].ToString();
                    string valueName = "UnitPrice";
                    // The same switch as hasDiscount, and it decides which import column feeds
                    // Value below.
                    if (dtImport.Columns.Contains("Discount"))
                        valueName = "Discount";
                    // An inner join on the four trimmed fields. Import rows without a goods match
                    // produce nothing, and a SKU that the goods query returns more than once would
                    // produce one new row per match.
                    var query11 =
                        from a in dtImport.AsEnumerable()
                        join b in dtGoodsQuery.AsEnumerable()
                        on new { t1 = (a.Field<string>("Goods_No") == null ? "" : a.Field<string>("Goods_No").Trim()), t2 = (a.Field<string>("Long") == null ? "" : a.Field<string>("Long").Trim())
                        , t3 = (a.Field<string>("ColorID") == null ? "" : a.Field<string>("ColorID").Trim()), t4 = (a.Field<string>("Size") == null ? "" : a.Field<string>("Size").Trim()) }
                        equals new { t1 = (b.Field<string>("Goods_No") == null ? "" : b.Field<string>("Goods_No").Trim()), t2 = (b.Field<string>("Long") == null ? "" : b.Field<string>("Long").Trim())
                        , t3 = (b.Field<string>("ColorID") == null ? "" : b.Field<string>("ColorID").Trim()), t4 = (b.Field<string>("Size") == null ? "" : b.Field<string>("Size").Trim()) }
                        select new { 
                            Goods_No = a.Field<string>("Goods_No") == null ?"":a.Field<string>("Goods_No").Trim(),
                            Goods_name = b.Field<string>("Goods_name") == null?"" : b.Field<string>("Goods_name").Trim(),
                            ColorID = a.Field<string>("ColorID") == null?"" : a.Field<string>("ColorID").Trim(),
                            Long =b.Field<string>("Long") == null ?"" : b.Field<string>("Long").Trim(),
                            Color=b.Field<string>("Color") == null ?"" : b.Field<string>("Color").Trim(),
                            Size = b.Field<string>("Size") == null?"" : b.Field<string>("Size").Trim(),
                            GetUniPrice = b.Field<decimal>("UnitPrice"),
                            Value = ConvertService.ConvertToDecimal(a[valueName])
                        };
                    query11.ToList().ForEach(c =>
                    {
                        var drNew = dtPromoDetail.NewRow();
                        drNew["SPromoID"] = strSpromoID;
                        drNew["Goods_No"] = c.Goods_No;
                        drNew["Goods_Name"] = c.Goods_name;
                        drNew["Long"] = c.Long;
                        drNew["ColorID"] = c.ColorID;
                        drNew["Color"] = c.Color;
                        drNew["Size"] = c.Size;
                        // Price mode divides the price by the list price and rounds away from
                        // zero: 180 over 240 gives 0.75, and a zero list price gives 0.
                        if (valueName == "UnitPrice")
                        {
                            drNew["UnitPrice"] = Math.Round(c.Value, 2);
                            drNew["IsDiscount"] = false;
                            drNew["Discount"] = c.GetUniPrice == 0 ? 0 : Math.Round(c.Value / c.GetUniPrice, 2, MidpointRounding.AwayFromZero);
                        }
                        // Discount mode multiplies the list price by the unrounded discount and
                        // rounds away from zero: 199 × 0.85 gives 169.15. The discount itself is
                        // then stored rounded to two places.
                        if (valueName == "Discount")
                        {
                            drNew["UnitPrice"] =Math.Round(c.GetUniPrice * c.Value,2, MidpointRounding.AwayFromZero);
                            drNew["IsDiscount"] = true;
                            drNew["Discount"] = Math.Round(c.Value, 2);
                        }
                        // Added straight to the promotion table, so the grid shows the row at once
                        // without rebinding.
                        dtPromoDetail.Rows.Add(drNew);
                    });

                    #endregion
                }
            }
            // Disposed on every path, including a cancelled dialog and an aborted import.
            frmImport.Dispose();
        }
        #endregion

        /// <summary>
        /// Data rows show their 1-based position, so handle 0 shows "1". Negative handles above
        /// -1000 are painted AntiqueWhite and labelled "G" plus the handle, so handle -1 shows
        /// "G-1".
        /// </summary>
        private void gvPromo_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            if (e.Info.IsRowIndicator)
            {
                //保留系统自带的樯类型
                if (e.RowHandle >= 0)
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                //增加分组行类型
                else if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    e.Info.Appearance.BackColor = Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();
                }
            }
        }

        /// <summary>
        /// Starts at 27; changing it alters the type given to the import dialog and to the lookup
        /// in LoadForm.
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
        /// Ignores ds and sets the IsUnitPriceType option of SPromoExProp to "1" in _DsMain.
        /// </summary>
        public void SetBillData(DataSet ds)
        {
            Utility.SetPromoOption(_DsMain.Tables["SPromoExProp"], "IsUnitPriceType", "1");
        }
        /// <summary>
        /// View locks the page and Add or Modify unlock it. Any other status leaves the controls as
        /// they were.
        /// </summary>
        public void SetControlStatus(Torvoza.Controls.FormBill.EditStatus currentEditStatus)
        {
            switch (currentEditStatus)
            {
                case Torvoza.Controls.FormBill.EditStatus.View:
                    SetControlStatus(false);
                    break;
                case Torvoza.Controls.FormBill.EditStatus.Add:
                case Torvoza.Controls.FormBill.EditStatus.Modify:
                    SetControlStatus(true);
                    break;
            }
        }
        /// <summary>
        /// Loads the customer-condition page that SetControlStatus later toggles, and reads the
        /// promotion type record for SPromoTypeID.
        /// </summary>
        public void LoadForm()
        {
            _PromoCustomerCondition = Utility.LoadCustomerPage(this, 0);
            SpromoType = Regent.Common.Utility.GetSPromoExTypeByID(SPromoTypeID.ToString());
        }

        /// <summary>
        /// Blanks the value of the Digits option, matching its name without regard to case; other
        /// options keep their values.
        /// </summary>
        public void Reset()
        {
            foreach (DataRow row in _DsMain.Tables["SPromoExProp"].Rows)
            {
                string name = ConvertService.ConvertToString(row["Name"]);
                if (name.Equals("Digits", StringComparison.OrdinalIgnoreCase))
                {
                    row["Value"] = "";
                }
            }
        }

        /// <summary>
        /// Lets the host commit a value still being typed in the grid before it reads the table.
        /// </summary>
        public void PostEditor()
        {
            gvPromo.PostEditor();
        }

        /// <summary>
        /// When the detail check fails, this message follows any shown by CheckPromoMathod, and the
        /// detail tab is brought forward so the rows are visible.
        /// </summary>
        public bool CheckBeforeSave()
        {
            if (!CheckPromoMathod())
            {
                Regent.Common.Utility.ShowMessage("请设置促销方式", "数据检查");
                tcDetail.SelectedTabPage = tpDetail;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binding raises DataSourceChanged, which sets captions and widths. The two-decimal
        /// formats are applied afterwards because the columns exist only once the table is bound.
        /// </summary>
        public void ShowDetailData(DataSet ds)
        {
            dgPromo.DataSource = _DsMain.Tables["SPromoExSpType27"];
            gvPromo.Columns["Discount"].DisplayFormat.FormatString = "n2";
            gvPromo.Columns["Discount"].DisplayFormat.FormatType = FormatType.Numeric;
            gvPromo.Columns["UnitPrice"].DisplayFormat.FormatString = "n2";
            gvPromo.Columns["UnitPrice"].DisplayFormat.FormatType = FormatType.Numeric;
        }

        /// <summary>
        /// For option rows shown as spin editors, it removes the first button. The Digits option
        /// gets a \d* mask, which accepts only digits and also allows an empty value.
        /// </summary>
        public void SetCustomRowCellEditType(CustomRowCellEditEventArgs e, GridView gvOptions)
        {
            string type = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "ControlType"));
            string name = ConvertService.ConvertToString(gvOptions.GetRowCellValue(e.RowHandle, "Name"));
            if (type.Equals("SpinEdit", StringComparison.OrdinalIgnoreCase))
            {
                //去除旋转按钮
                ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem).Buttons.RemoveAt(0);
                if (name.Equals("Digits", StringComparison.OrdinalIgnoreCase))
                {
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem).Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)(DevExpress.XtraEditors.Repository.RepositoryItemBaseSpinEdit)e.RepositoryItem).Mask.EditMask = @"\d*";
                }
            }
        }

        /// <summary>
        /// Relabels the RestoreDpPrice option. Its description says the member card discount is
        /// used when it is lower than the retail price discount, and the retail price discount is
        /// used otherwise.
        /// </summary>
        public void SetBillOptionData()
        {
            //设置会员折扣判断
            DataRow row = GenericObject.GetDataRowByDataTableSelect(_DsMain.Tables["SPromoExProp"], "Name = 'RestoreDpPrice'");
            if (row != null)
            {
                row["Caption"] = "启用会员折扣判断";
                row["Description"] = "会员卡折扣<零售价折扣，取会员卡折扣；会员卡折扣>=零售价折扣，取零售价折扣。";
            }
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base form
        /// release its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the import, export and batch-set buttons, the popup holding the discount and
        /// price bar editors, and the grid. It also adjusts controls inherited from the base form.
        /// The grid starts read-only with sorting off, and Enter moves to the next column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType27Form));
            this.btnBatchImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownButton1 = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager2 = new DevExpress.XtraBars.BarManager();
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            this.SuspendLayout();
            this.tcDetail.Margin = new System.Windows.Forms.Padding(11, 12, 11, 12);
            this.tcDetail.SelectedTabPage = this.tpDetail;
            this.tcDetail.Size = new System.Drawing.Size(1834, 785);
            this.tpDetail.Controls.Add(this.dgPromo);
            this.tpDetail.Controls.Add(this.dropDownButton1);
            this.tpDetail.Controls.Add(this.btnExport);
            this.tpDetail.Controls.Add(this.btnBatchImport);
            this.tpDetail.Size = new System.Drawing.Size(1828, 741);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(11, 17, 11, 17);
            this.xtraTabPage2.Size = new System.Drawing.Size(1834, 1160);
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 45);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(11, 17, 11, 17);
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1840, 1204);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(11, 17, 11, 17);
            this.xtraTabPage1.Size = new System.Drawing.Size(1834, 1160);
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
            this.btnBatchImport.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchImport.Image")));
            this.btnBatchImport.Location = new System.Drawing.Point(9, 6);
            this.btnBatchImport.Margin = new System.Windows.Forms.Padding(6);
            this.btnBatchImport.Name = "btnBatchImport";
            this.btnBatchImport.Size = new System.Drawing.Size(162, 46);
            this.btnBatchImport.TabIndex = 82;
            this.btnBatchImport.Text = "导入价格";
            this.btnBatchImport.ToolTip = "导入列为:货号,内长,颜色,尺码,零售价";
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(182, 6);
            this.btnExport.Margin = new System.Windows.Forms.Padding(6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(162, 46);
            this.btnExport.TabIndex = 83;
            this.btnExport.Text = "导出价格";
            this.btnExport.ToolTip = "导出列为:货号,内长,颜色,尺码,零售价";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.dropDownButton1.DropDownControl = this.popupMenu2;
            this.dropDownButton1.Location = new System.Drawing.Point(355, 6);
            this.dropDownButton1.Margin = new System.Windows.Forms.Padding(6);
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.Size = new System.Drawing.Size(171, 46);
            this.dropDownButton1.TabIndex = 84;
            this.dropDownButton1.Text = "批量设置";
            this.popupMenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2)});
            this.popupMenu2.Manager = this.barManager2;
            this.popupMenu2.Name = "popupMenu2";
            this.barEditItem1.Caption = "折扣：";
            this.barEditItem1.Edit = this.repositoryItemTextEdit1;
            this.barEditItem1.Id = 0;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Width = 100;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.barEditItem2.Caption = "价格：";
            this.barEditItem2.Edit = this.repositoryItemTextEdit2;
            this.barEditItem2.Id = 1;
            this.barEditItem2.Name = "barEditItem2";
            this.barEditItem2.Width = 100;
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            this.barManager2.DockControls.Add(this.barDockControl5);
            this.barManager2.DockControls.Add(this.barDockControl6);
            this.barManager2.DockControls.Add(this.barDockControl7);
            this.barManager2.DockControls.Add(this.barDockControl8);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1,
            this.barEditItem2});
            this.barManager2.MaxItemId = 2;
            this.barManager2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2});
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Margin = new System.Windows.Forms.Padding(6);
            this.barDockControl5.Size = new System.Drawing.Size(1840, 0);
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 1290);
            this.barDockControl6.Margin = new System.Windows.Forms.Padding(6);
            this.barDockControl6.Size = new System.Drawing.Size(1840, 0);
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Margin = new System.Windows.Forms.Padding(6);
            this.barDockControl7.Size = new System.Drawing.Size(0, 1290);
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(1840, 0);
            this.barDockControl8.Margin = new System.Windows.Forms.Padding(6);
            this.barDockControl8.Size = new System.Drawing.Size(0, 1290);
            this.dgPromo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPromo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(6);
            this.dgPromo.Location = new System.Drawing.Point(6, 56);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Margin = new System.Windows.Forms.Padding(6);
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(233, 465);
            this.dgPromo.TabIndex = 85;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromo});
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
            this.gvPromo.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gvPromo_CustomDrawRowIndicator);
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 29F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1840, 1290);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Margin = new System.Windows.Forms.Padding(11, 21, 11, 21);
            this.Name = "PromoType27Form";
            this.Text = "PromoType27Form";
            this.Load += new System.EventHandler(this.PromoType27Form_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
