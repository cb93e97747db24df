/*
 * A modal dialog that collects goods filter conditions: brand, category, range, pattern, item,
 * authorisation, material, season, year, sex, unit, supplier, NewOld, property and an explicit
 * goods list. Each read-only lookup edit opens a multi-select picker from its ButtonClick handler,
 * and GetData later reads that edit's Tag as a DataTable whenever the edit's text is not blank. On
 * OK, GetData packs every filled condition into a DataSet of named tables exposed through
 * ReturnValue. A caller may also assign ReturnValue before the form loads, and SelectGoods_Load
 * then calls SetData to push those tables back into the edits. The goods picker gets its filter
 * control in SelectGoods_Load, and both SetData and goodsFilter_Click expect that control at index
 * 0 of its filter list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Regent.Windows;
using Regent.Generic;
using Regent.Common;
using DevExpress.XtraEditors.Controls;

namespace Torvoza.Eip
{
    /// <summary>
    /// Dialog form whose result is read through ReturnValue after DialogResult.OK; Cancel and Esc
    /// leave the previous ReturnValue untouched.
    /// </summary>
    public class SelectGoods : FormDialogRegent
    {
        /// <summary>
        /// Each ButtonEditRegent below pairs with a label and a ButtonClick handler that fills it;
        /// its Tag holds the selected rows and its Text holds their display.
        /// </summary>
        private ButtonEditRegent bteBrand;
        private LabelRegent labelRegent1;
        private LabelRegent labelRegent2;
        private ButtonEditRegent bteCategory;
        private LabelRegent labelRegent3;
        private ButtonEditRegent bteRange;
        private LabelRegent labelRegent4;
        private ButtonEditRegent btePattern;
        private LabelRegent labelRegent5;
        private ButtonEditRegent bteItem;
        private LabelRegent labelRegent6;
        private ButtonEditRegent bteAuthorisation;
        private LabelRegent labelRegent7;
        private ButtonEditRegent bteMaterial;
        private LabelRegent labelRegent8;
        private ButtonEditRegent bteSeason;
        private LabelRegent lblCustomer;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private LabelRegent labelRegent9;
        private ButtonEditRegent bteSex;
        private LabelRegent labelRegent10;
        private ButtonEditRegent bteUnit;
        private LabelRegent labelRegent11;
        private ButtonEditRegent bteSupplier;
        private LabelRegent labelRegent12;
        private LabelRegent labelRegent13;
        private ButtonEditRegent bteYear;
        private ButtonEditRegent bteNewOld;
        /// <summary>
        /// Goods picker; unlike the other edits, its selection is read from SelectProperties rather
        /// than from Tag, and its filter control is attached at load time.
        /// </summary>
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private ButtonEditRegent bteProperty;
        private LabelRegent labelRegent14;

        /// <summary>
        /// Holds one DataTable per filled condition, named "Brand", "Category", "Supplier", "Goods"
        /// and so on. Set it before showing the dialog to prefill the edits; after OK it holds a
        /// freshly built DataSet.
        /// </summary>
        public DataSet ReturnValue
        {
            get
            {
                return _ReturnValue;
            }
            set
            {
                _ReturnValue = value;
            }
        }
        /// <summary>
        /// Used only by GetSupplier; ReturnID and ReturnMessage on it report the status of the last
        /// call.
        /// </summary>
        private WebServiceRegentModule wsRegentModule = new WebServiceRegentModule();
        /// <summary>
        /// Used only to fetch the brand list for the current user.
        /// </summary>
        private WebServiceRegentGeneric wsRegentGeneric = new WebServiceRegentGeneric();
        /// <summary>
        /// Null until a caller assigns it or OK is pressed; SetData treats null as nothing to
        /// prefill.
        /// </summary>
        private DataSet _ReturnValue = null;
        private IContainer components = null;

        public SelectGoods()
        {
            InitializeComponent();
        }

        private void bteBrand_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The brand list is scoped to the logged-in user, so different users can see different
            // choices.
            DataTable dtBrand = wsRegentGeneric.GetDictBrandList(GlobalRegent.StaticUserID);
            // BrandCode is dropped before display, leaving "Brand" as both the shown column and
            // the key column passed below.
            dtBrand.Columns.Remove("BrandCode");
            Utility.ButtonEditShowMultiSelect(bteBrand, dtBrand, "Brand", "品牌", "Brand");
        }

        private void bteRange_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Range, bteRange, "Range", "系列");
        }

        private void bteCategory_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Category, bteCategory, "Category", "类别");
        }

        private void btePattern_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Pattern, btePattern, "Pattern", "款型");
        }

        private void bteItem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Item, bteItem, "Item", "项目");
        }

        private void bteAuthorisation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Authorisation, bteAuthorisation, "Authorisation", "授权");
        }

        private void bteMaterial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Material, bteMaterial, "Material", "面料");
        }

        private void bteSeason_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Season, bteSeason, "Season", "季节");
        }

        /// <summary>
        /// GetData runs first so the count check below sees the current selections.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            GetData();
            DataTable goodsTable = bmsGoods.SelectProperties.GetSelectedDataTable(true);
            // Goods numbers are exclusive: the goods table counts as one of the tables, so two or
            // more means some other condition is also set. Example: goods plus brand gives 2
            // tables and the dialog stays open; goods alone gives 1 and OK proceeds.
            if (GenericObject.IsHasRow(goodsTable) && _ReturnValue.Tables.Count >= 2)
            {
                Regent.Common.Utility.ShowMessage("货号不能和其他条件同时存在", null);
                return;
            }
            // Setting DialogResult closes a modal form, so no explicit Close is needed here.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel also has DialogResult.Cancel set in InitializeComponent, so a modal caller
            // sees Cancel.
            this.Close();
        }

        private void bteYear_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Year, bteYear, "Year", "年份");
        }

        private void bteSex_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Sex, bteSex, "Sex", "性别");
        }

        private void bteUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict(Regent.Generic.WsRegentGeneric.DictType.Unit, bteUnit, "Unit", "单位");
        }

        private void bteSupplier_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DataTable dt = this.GetSupplier();
            // The supplier table has no "Supplier" column, so Supply_No serves as the key; SetData
            // likewise rebuilds the text from Supply_No.
            Utility.ButtonEditShowMultiSelect(bteSupplier, dt, "Supply_No,Supply_Abv,Supply_Na", "供应商编号,供应商简称,供应商名称", "Supply_No");
        }

        private void bteNewOld_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Builds a one-column table so the picker shows only NewOld values, whatever other
            // columns the dictionary table carries.
            DataTable dt = new DataTable("NewOld");
            dt.Columns.Add("NewOld", typeof(string));
            DataTable dtNewOld = Torvoza.Fgs.Agent.Generic.GetSingleTableData("dictnewold");
            // When the dictionary has no rows, an empty table is still shown.
            if (GenericObject.IsHasRow(dtNewOld))
            {
                foreach (DataRow dr in dtNewOld.Rows)
                {
                    DataRow dNew = dt.NewRow();
                    dt.Rows.Add(dNew);
                    // The row is already attached to dt; assigning after Rows.Add still stores the
                    // value in that row.
                    dNew["NewOld"] = GenericObject.ConvertToString(dr["NewOld"]);
                }
            }
            Utility.ButtonEditShowMultiSelect(bteNewOld, dt, "NewOld", "上市日期", "NewOld");
        }

        /// <summary>
        /// Builds a three-column table from the user's supplier list. On a negative ReturnID it
        /// shows the service message as a warning and returns null instead of a table.
        /// </summary>
        private DataTable GetSupplier()
        {
            DataTable dt = new DataTable("Supply");
            dt.Columns.Add("Supply_No", typeof(string));
            dt.Columns.Add("Supply_Na", typeof(string));
            dt.Columns.Add("Supply_Abv", typeof(string));

            Regent.Generic.WsRegentModule.Supply[] supplyAry = wsRegentModule.GetSupplyListByUser(GlobalRegent.StaticUserID);
            if (wsRegentModule.ReturnID < 0)
            {
                XtraMessageBox.Show(wsRegentModule.ReturnMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            foreach (Regent.Generic.WsRegentModule.Supply s in supplyAry)
            {
                DataRow dr = dt.NewRow();
                dt.Rows.Add(dr);
                dr["Supply_No"] = s.Supply_No;
                dr["Supply_na"] = s.Supply_Na;
                dr["Supply_Abv"] = s.Supply_Abv;
            }
            return dt;
        }

        /// <summary>
        /// Rebuilds _ReturnValue from scratch on every call, so conditions cleared since the last
        /// OK do not survive.
        /// </summary>
        private void GetData()
        {
            _ReturnValue = new DataSet();
            // Presence is decided by the edit's trimmed text, not by Tag; an edit with blank text
            // is skipped even if its Tag still holds a table.
            if (IsHaveData(bteBrand))
            {
                DataTable dtBrand = (DataTable)bteBrand.Tag;
                // Renames the Tag table itself, so SetData and later calls find it under the fixed
                // condition name.
                dtBrand.TableName = "Brand";
                // A DataTable can belong to only one DataSet; after SetData the Tag table already
                // sits in the previous _ReturnValue, so a copy is what gets added.
                _ReturnValue.Tables.Add(dtBrand.Copy());
            }
            if (IsHaveData(bteCategory))
            {
                DataTable dtCategory = (DataTable)bteCategory.Tag;
                dtCategory.TableName = "Category";
                _ReturnValue.Tables.Add(dtCategory.Copy());
            }
            if (IsHaveData(bteRange))
            {
                DataTable dtRange = (DataTable)bteRange.Tag;
                dtRange.TableName = "Range";
                _ReturnValue.Tables.Add(dtRange.Copy());
            }
            if (IsHaveData(btePattern))
            {
                DataTable dtPattern = (DataTable)btePattern.Tag;
                dtPattern.TableName = "Pattern";
                _ReturnValue.Tables.Add(dtPattern.Copy());
            }
            if (IsHaveData(bteItem))
            {
                DataTable dtItem = (DataTable)bteItem.Tag;
                dtItem.TableName = "Item";
                _ReturnValue.Tables.Add(dtItem.Copy());
            }
            if (IsHaveData(bteAuthorisation))
            {
                DataTable dtAuthorisation = (DataTable)bteAuthorisation.Tag;
                dtAuthorisation.TableName = "Authorisation";
                _ReturnValue.Tables.Add(dtAuthorisation.Copy());
            }
            if (IsHaveData(bteMaterial))
            {
                DataTable dtMaterial = (DataTable)bteMaterial.Tag;
                dtMaterial.TableName = "Material";
                _ReturnValue.Tables.Add(dtMaterial.Copy());
            }
            if (IsHaveData(bteSeason))
            {
                DataTable dtSeason = (DataTable)bteSeason.Tag;
                dtSeason.TableName = "Season";
                _ReturnValue.Tables.Add(dtSeason.Copy());
            }
            if (IsHaveData(bteYear))
            {
                DataTable dtYear = (DataTable)bteYear.Tag;
                dtYear.TableName = "Year";
                _ReturnValue.Tables.Add(dtYear.Copy());
            }
            if (IsHaveData(bteSex))
            {
                DataTable dtSex = (DataTable)bteSex.Tag;
                dtSex.TableName = "Sex";
                _ReturnValue.Tables.Add(dtSex.Copy());
            }
            if (IsHaveData(bteUnit))
            {
                DataTable dtUnit = (DataTable)bteUnit.Tag;
                dtUnit.TableName = "Unit";
                _ReturnValue.Tables.Add(dtUnit.Copy());
            }
            if (IsHaveData(bteSupplier))
            {
                DataTable dtSupplier = (DataTable)bteSupplier.Tag;
                dtSupplier.TableName = "Supplier";
                _ReturnValue.Tables.Add(dtSupplier.Copy());
            }
            if (IsHaveData(bteNewOld))
            {
                DataTable dtNewOld = (DataTable)bteNewOld.Tag;
                dtNewOld.TableName = "NewOld";
                _ReturnValue.Tables.Add(dtNewOld.Copy());
            }
            if (IsHaveData(bteProperty))
            {
                DataTable dtProperty = (DataTable)bteProperty.Tag;
                dtProperty.TableName = "Property";
                _ReturnValue.Tables.Add(dtProperty.Copy());
            }

            // Unlike the edits above, the goods table is added whenever the picker returns a
            // non-null table, even one with no rows; btnOk_Click checks for rows separately.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "Goods";
                dtGoods.Columns["Goods_No"].ColumnName = "Goods_No";
                _ReturnValue.Tables.Add(dtGoods);
            }
        }

        /// <summary>
        /// Reverses GetData: each named table becomes the edit's Tag, and its key column is joined
        /// with commas into the edit's text. Called from SelectGoods_Load after the goods filter
        /// control exists.
        /// </summary>
        private void SetData()
        {
            if (_ReturnValue == null) { return; }

            if (_ReturnValue.Tables.Contains("Brand"))
            {
                // The Tag now points at a table owned by _ReturnValue; GetData copies it before
                // adding, which avoids adding one table to two DataSets.
                bteBrand.Tag = _ReturnValue.Tables["Brand"];
                bteBrand.Text = Utility.StringConnecter(_ReturnValue.Tables["Brand"], "Brand", ",");
            }
            if (_ReturnValue.Tables.Contains("Category"))
            {
                bteCategory.Tag = _ReturnValue.Tables["Category"];
                bteCategory.Text = Utility.StringConnecter(_ReturnValue.Tables["Category"], "Category", ",");
            }
            if (_ReturnValue.Tables.Contains("Range"))
            {
                bteRange.Tag = _ReturnValue.Tables["Range"];
                bteRange.Text = Utility.StringConnecter(_ReturnValue.Tables["Range"], "Range", ",");
            }
            if (_ReturnValue.Tables.Contains("Pattern"))
            {
                btePattern.Tag = _ReturnValue.Tables["Pattern"];
                btePattern.Text = Utility.StringConnecter(_ReturnValue.Tables["Pattern"], "Pattern", ",");
            }
            if (_ReturnValue.Tables.Contains("Item"))
            {
                bteItem.Tag = _ReturnValue.Tables["Item"];
                bteItem.Text = Utility.StringConnecter(_ReturnValue.Tables["Item"], "Item", ",");
            }
            if (_ReturnValue.Tables.Contains("Authorisation"))
            {
                bteAuthorisation.Tag = _ReturnValue.Tables["Authorisation"];
                bteAuthorisation.Text = Utility.StringConnecter(_ReturnValue.Tables["Authorisation"], "Authorisation", ",");
            }
            if (_ReturnValue.Tables.Contains("Material"))
            {
                bteMaterial.Tag = _ReturnValue.Tables["Material"];
                bteMaterial.Text = Utility.StringConnecter(_ReturnValue.Tables["Material"], "Material", ",");
            }
            if (_ReturnValue.Tables.Contains("Season"))
            {
                bteSeason.Tag = _ReturnValue.Tables["Season"];
                bteSeason.Text = Utility.StringConnecter(_ReturnValue.Tables["Season"], "Season", ",");
            }
            if (_ReturnValue.Tables.Contains("Year"))
            {
                bteYear.Tag = _ReturnValue.Tables["Year"];
                bteYear.Text = Utility.StringConnecter(_ReturnValue.Tables["Year"], "Year", ",");
            }
            if (_ReturnValue.Tables.Contains("Sex"))
            {
                bteSex.Tag = _ReturnValue.Tables["Sex"];
                bteSex.Text = Utility.StringConnecter(_ReturnValue.Tables["Sex"], "Sex", ",");
            }
            if (_ReturnValue.Tables.Contains("Unit"))
            {
                bteUnit.Tag = _ReturnValue.Tables["Unit"];
                bteUnit.Text = Utility.StringConnecter(_ReturnValue.Tables["Unit"], "Unit", ",");
            }
            if (_ReturnValue.Tables.Contains("Supplier"))
            {
                bteSupplier.Tag = _ReturnValue.Tables["Supplier"];
                bteSupplier.Text = Utility.StringConnecter(_ReturnValue.Tables["Supplier"], "Supply_No", ",");
            }
            if (_ReturnValue.Tables.Contains("NewOld"))
            {
                bteNewOld.Tag = _ReturnValue.Tables["NewOld"];
                bteNewOld.Text = Utility.StringConnecter(_ReturnValue.Tables["NewOld"], "NewOld", ",");
            }
            if (_ReturnValue.Tables.Contains("Property"))
            {
                this.bteProperty.Tag = _ReturnValue.Tables["Property"];
                this.bteProperty.Text = Utility.StringConnecter(_ReturnValue.Tables["Property"], "Property", ",");
            }
            // Goods are restored through the picker rather than Tag, because bmsGoods reads its
            // selection from SelectProperties.
            if (_ReturnValue.Tables.Contains("Goods"))
            {
                DataTable dtGoods = _ReturnValue.Tables["Goods"].Copy();
                // AcceptChanges marks the copied rows as unchanged, and the first column becomes
                // the primary key so rows can be matched by goods number.
                dtGoods.AcceptChanges();
                dtGoods.PrimaryKey = new DataColumn[] { dtGoods.Columns[0] };
                // With no data source loaded yet, one is created through the filter control at
                // index 0, which SelectGoods_Load added before calling SetData.
                if (bmsGoods.SelectProperties.DataSource == null)
                {
                    Torvoza.Controls.RegentControl control = (Torvoza.Controls.RegentControl)bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls[0];
                    GoodsSelectFilter goodsFilter = (GoodsSelectFilter)control.Control;
                    goodsFilter.CreateEmptyDataSource(dtGoods);
                }
                bmsGoods.SelectProperties.SetSelectData(dtGoods, "Goods_No");
                // Refreshes the picker's text so the restored goods show without reopening the
                // picker.
                bmsGoods.ResetDisplayText();
            }
        }

        /// <summary>
        /// Keeps the picker's data source in step with the filter control whenever the filter
        /// reports a new source.
        /// </summary>
        private void GoodsFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            GoodsSelectFilter goodsFilter = (GoodsSelectFilter)sender;
            bmsGoods.SelectProperties.DataSource = goodsFilter.DataSource;
        }

        /// <summary>
        /// True when the edit's text has any non-whitespace character. Since the edits are
        /// read-only, their text comes only from the pickers or from SetData.
        /// </summary>
        private bool IsHaveData(ButtonEditRegent bte)
        {
            string value = bte.Text.Trim();
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Order matters: the filter control must be registered and its events wired before
        /// SetData, because SetData reaches it as AlFilterControls[0].
        /// </summary>
        private void SelectGoods_Load(object sender, EventArgs e)
        {
            Torvoza.Controls.RegentControl control = new Torvoza.Controls.RegentControl();
            GoodsSelectFilter goodsFilter = new GoodsSelectFilter();
            goodsFilter.DatsSourceChanged += new EventHandler<EventArgs>(GoodsFilter_DatsSourceChanged);
            // Shows the import button on the filter; its Click is handled by goodsFilter_Click,
            // which loads goods from a file.
            goodsFilter.IsVisibleImportGoodsBtn = true;
            goodsFilter.Click += new EventHandler<EventArgs>(goodsFilter_Click);

            control.Control = goodsFilter;
            this.bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls.Add(control);
            this.bmsGoods.SelectProperties.DataSourceCaptions = goodsFilter.GetGridCaption();
            this.SetData();          
        }

        /// <summary>
        /// Imports a goods list from a file and installs it as the picker's selection, replacing
        /// whatever was selected.
        /// </summary>
        private void goodsFilter_Click(object sender, EventArgs e)
        {
            DataTable dt = BusinessCommon.GetGoodsFromFile();
            dt.AcceptChanges();
            // As in SetData, the first column becomes the primary key so the imported rows can be
            // matched by goods number.
            dt.PrimaryKey = new DataColumn[] { dt.Columns[0] };
            if (bmsGoods.SelectProperties.DataSource == null)
            {
                Torvoza.Controls.RegentControl control = (Torvoza.Controls.RegentControl)bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls[0];
                GoodsSelectFilter goodsFilter = (GoodsSelectFilter)control.Control;
                goodsFilter.CreateEmptyDataSource(dt);
            }
            // The file may use Chinese column headers; these are renamed because SetSelectData
            // below keys on "Goods_No".
            if (dt.Columns.Contains("货号"))
            {
                dt.Columns["货号"].ColumnName = "Goods_No";
            }
            if (dt.Columns.Contains("品名"))
            {
                dt.Columns["品名"].ColumnName = "Goods_Name";
            }
            bmsGoods.SelectProperties.SetSelectData(dt, "Goods_No");
            bmsGoods.ResetDisplayText();
        }

        private void bteProperty_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Unlike the other dictionary lookups, this overload takes no DictType and passes only
            // the edit, key column and caption.
            Utility.ButtonEditShowMultiSelectDict(bteProperty, "Property", "属性");
        }

        /// <summary>
        /// Disposes designer components only on an explicit Dispose, then lets the base form
        /// release the rest.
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
        /// Applies the layout shared by every lookup edit: an ellipsis button also triggered by F4,
        /// a fixed 341x21 size, and Enter moving focus on. ReadOnly stops typing, so the text only
        /// comes from the picker handlers or SetData.
        /// </summary>
        private void SetupLookupButton(ButtonEditRegent bte, string name, Point location, int tabIndex, ButtonPressedEventHandler handler)
        {
            bte.EnterMoveNextControl = true;
            bte.Location = location;
            bte.Name = name;
            bte.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(Keys.F4))});
            bte.Properties.ReadOnly = true;
            bte.Size = new Size(341, 21);
            bte.TabIndex = tabIndex;
            bte.ButtonClick += handler;
        }

        /// <summary>
        /// Applies the common label settings; AutoSize is on, so the given size is only a starting
        /// value.
        /// </summary>
        private void SetupLabel(LabelRegent label, string name, Point location, Size size, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.BackColor = Color.Transparent;
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        /// <summary>
        /// Creates and lays out every control. The Properties objects are wrapped in
        /// BeginInit/EndInit so their settings apply as one batch. bmsGoods hides its text editor,
        /// so its value is shown only through its display text. CancelButton maps Esc to btnCancel,
        /// and the Load handler wired here is what triggers SetData.
        /// </summary>
        private void InitializeComponent()
        {
            this.bteBrand = new ButtonEditRegent();
            this.labelRegent1 = new LabelRegent();
            this.labelRegent2 = new LabelRegent();
            this.bteCategory = new ButtonEditRegent();
            this.labelRegent3 = new LabelRegent();
            this.bteRange = new ButtonEditRegent();
            this.labelRegent4 = new LabelRegent();
            this.btePattern = new ButtonEditRegent();
            this.labelRegent5 = new LabelRegent();
            this.bteItem = new ButtonEditRegent();
            this.labelRegent6 = new LabelRegent();
            this.bteAuthorisation = new ButtonEditRegent();
            this.labelRegent7 = new LabelRegent();
            this.bteMaterial = new ButtonEditRegent();
            this.labelRegent8 = new LabelRegent();
            this.bteSeason = new ButtonEditRegent();
            this.lblCustomer = new LabelRegent();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.labelRegent9 = new LabelRegent();
            this.bteSex = new ButtonEditRegent();
            this.labelRegent10 = new LabelRegent();
            this.bteUnit = new ButtonEditRegent();
            this.labelRegent11 = new LabelRegent();
            this.bteSupplier = new ButtonEditRegent();
            this.labelRegent12 = new LabelRegent();
            this.labelRegent13 = new LabelRegent();
            this.bteYear = new ButtonEditRegent();
            this.bteNewOld = new ButtonEditRegent();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bteProperty = new ButtonEditRegent();
            this.labelRegent14 = new LabelRegent();
            ((ISupportInitialize)(this.bteBrand.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteCategory.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteRange.Properties)).BeginInit();
            ((ISupportInitialize)(this.btePattern.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteItem.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteAuthorisation.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteMaterial.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteSeason.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteSex.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteUnit.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteSupplier.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteYear.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteNewOld.Properties)).BeginInit();
            ((ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((ISupportInitialize)(this.bteProperty.Properties)).BeginInit();
            this.SuspendLayout();

            SetupLookupButton(this.bteBrand, "bteBrand", new Point(78, 12), 0, new ButtonPressedEventHandler(this.bteBrand_ButtonClick));
            SetupLabel(this.labelRegent1, "labelRegent1", new Point(37, 15), new Size(35, 14), 1, "品牌:");
            SetupLabel(this.labelRegent2, "labelRegent2", new Point(37, 42), new Size(35, 14), 1, "类别:");
            SetupLookupButton(this.bteCategory, "bteCategory", new Point(78, 39), 1, new ButtonPressedEventHandler(this.bteCategory_ButtonClick));
            SetupLabel(this.labelRegent3, "labelRegent3", new Point(37, 69), new Size(35, 14), 1, "系列:");
            this.labelRegent3.Tag = "";
            SetupLookupButton(this.bteRange, "bteRange", new Point(78, 66), 2, new ButtonPressedEventHandler(this.bteRange_ButtonClick));
            SetupLabel(this.labelRegent4, "labelRegent4", new Point(37, 96), new Size(35, 14), 1, "款型:");
            SetupLookupButton(this.btePattern, "btePattern", new Point(78, 93), 3, new ButtonPressedEventHandler(this.btePattern_ButtonClick));
            SetupLabel(this.labelRegent5, "labelRegent5", new Point(37, 123), new Size(35, 14), 1, "项目:");
            SetupLookupButton(this.bteItem, "bteItem", new Point(78, 120), 4, new ButtonPressedEventHandler(this.bteItem_ButtonClick));
            SetupLabel(this.labelRegent6, "labelRegent6", new Point(37, 150), new Size(35, 14), 1, "授权:");
            SetupLookupButton(this.bteAuthorisation, "bteAuthorisation", new Point(78, 147), 5, new ButtonPressedEventHandler(this.bteAuthorisation_ButtonClick));
            SetupLabel(this.labelRegent7, "labelRegent7", new Point(37, 177), new Size(35, 14), 1, "面料:");
            SetupLookupButton(this.bteMaterial, "bteMaterial", new Point(78, 174), 6, new ButtonPressedEventHandler(this.bteMaterial_ButtonClick));
            SetupLabel(this.labelRegent8, "labelRegent8", new Point(37, 204), new Size(35, 14), 1, "季节:");
            SetupLookupButton(this.bteSeason, "bteSeason", new Point(78, 201), 7, new ButtonPressedEventHandler(this.bteSeason_ButtonClick));
            SetupLabel(this.lblCustomer, "lblCustomer", new Point(37, 231), new Size(35, 14), 3, "年份:");

            this.btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOk.Location = new Point(302, 422);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(73, 30);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);

            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(381, 422);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(73, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            SetupLabel(this.labelRegent9, "labelRegent9", new Point(37, 258), new Size(35, 14), 1, "性别:");
            SetupLookupButton(this.bteSex, "bteSex", new Point(78, 255), 9, new ButtonPressedEventHandler(this.bteSex_ButtonClick));
            SetupLabel(this.labelRegent10, "labelRegent10", new Point(37, 285), new Size(35, 14), 1, "单位:");
            SetupLookupButton(this.bteUnit, "bteUnit", new Point(78, 282), 10, new ButtonPressedEventHandler(this.bteUnit_ButtonClick));
            SetupLabel(this.labelRegent11, "labelRegent11", new Point(25, 312), new Size(47, 14), 1, "供应商:");
            SetupLookupButton(this.bteSupplier, "bteSupplier", new Point(78, 309), 11, new ButtonPressedEventHandler(this.bteSupplier_ButtonClick));
            SetupLabel(this.labelRegent12, "labelRegent12", new Point(13, 339), new Size(59, 14), 3, "上市日期:");
            SetupLabel(this.labelRegent13, "labelRegent13", new Point(37, 393), new Size(35, 14), 12, "货号:");
            SetupLookupButton(this.bteYear, "bteYear", new Point(78, 228), 8, new ButtonPressedEventHandler(this.bteYear_ButtonClick));
            SetupLookupButton(this.bteNewOld, "bteNewOld", new Point(78, 336), 12, new ButtonPressedEventHandler(this.bteNewOld_ButtonClick));

            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new Point(78, 390);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bmsGoods.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new Size(341, 21);
            this.bmsGoods.TabIndex = 28;

            SetupLookupButton(this.bteProperty, "bteProperty", new Point(78, 363), 8, new ButtonPressedEventHandler(this.bteProperty_ButtonClick));
            SetupLabel(this.labelRegent14, "labelRegent14", new Point(37, 366), new Size(35, 14), 3, "属性:");

            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(466, 459);
            this.Controls.Add(this.bmsGoods);
            this.Controls.Add(this.labelRegent13);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.labelRegent12);
            this.Controls.Add(this.labelRegent14);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.bteNewOld);
            this.Controls.Add(this.bteSupplier);
            this.Controls.Add(this.bteSeason);
            this.Controls.Add(this.btePattern);
            this.Controls.Add(this.labelRegent11);
            this.Controls.Add(this.labelRegent8);
            this.Controls.Add(this.labelRegent4);
            this.Controls.Add(this.bteUnit);
            this.Controls.Add(this.bteMaterial);
            this.Controls.Add(this.bteRange);
            this.Controls.Add(this.labelRegent10);
            this.Controls.Add(this.labelRegent7);
            this.Controls.Add(this.labelRegent3);
            this.Controls.Add(this.bteProperty);
            this.Controls.Add(this.bteYear);
            this.Controls.Add(this.bteSex);
            this.Controls.Add(this.bteAuthorisation);
            this.Controls.Add(this.labelRegent9);
            this.Controls.Add(this.bteCategory);
            this.Controls.Add(this.labelRegent6);
            this.Controls.Add(this.labelRegent2);
            this.Controls.Add(this.bteItem);
            this.Controls.Add(this.labelRegent5);
            this.Controls.Add(this.bteBrand);
            this.Controls.Add(this.labelRegent1);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "SelectGoods";
            this.Text = "选择货品条件";
            this.Load += new EventHandler(this.SelectGoods_Load);
            ((ISupportInitialize)(this.bteBrand.Properties)).EndInit();
            ((ISupportInitialize)(this.bteCategory.Properties)).EndInit();
            ((ISupportInitialize)(this.bteRange.Properties)).EndInit();
            ((ISupportInitialize)(this.btePattern.Properties)).EndInit();
            ((ISupportInitialize)(this.bteItem.Properties)).EndInit();
            ((ISupportInitialize)(this.bteAuthorisation.Properties)).EndInit();
            ((ISupportInitialize)(this.bteMaterial.Properties)).EndInit();
            ((ISupportInitialize)(this.bteSeason.Properties)).EndInit();
            ((ISupportInitialize)(this.bteSex.Properties)).EndInit();
            ((ISupportInitialize)(this.bteUnit.Properties)).EndInit();
            ((ISupportInitialize)(this.bteSupplier.Properties)).EndInit();
            ((ISupportInitialize)(this.bteYear.Properties)).EndInit();
            ((ISupportInitialize)(this.bteNewOld.Properties)).EndInit();
            ((ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((ISupportInitialize)(this.bteProperty.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
