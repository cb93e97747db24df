/*
 * Collects goods filter conditions and converts them to and from a flat condition table keyed by
 * GroupID. Each lookup editor's button opens a picker through the Utility helpers. On OK, GetData
 * turns every editor with non-empty text into one named table in _ReturnValue, read from that
 * editor's Tag, and adds a "Goods" table from the multi-select control. When the form loads, it
 * first registers a goods filter control, then calls SetData to refill the editors from a
 * previously set _ReturnValue. ConvertDataset and GetData(DataSet, ...) must pair each field name
 * with the same table name that GetData and SetData use, such as Supply_No with "Supplier" and
 * Goods_No with "Goods".
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Common;

namespace Torvoza.Eip
{
    ///<summary>
    /// 选择条件
    ///</summary>
    public partial class SelectGoods : SelectForm
    {
        /// <summary>
        /// 根据返回值的Table名，返回对应的字段的中文名称（X表时）
        /// </summary>
        public override string GetFieldCaption(string fieldName)
        {
            // Any field name not listed returns an empty string. "Goods_No" and "货号" both map to
            // the same caption, so a source that uses either column name gets the same label.
            string returnValue = "";
            switch (fieldName)
            {
                case "Brand":
                    returnValue = "品牌";
                    break;
                case "Range":
                    returnValue = "系列";
                    break;
                case "Category":
                    returnValue = "类别";
                    break;
                case "Pattern":
                    returnValue = "款型";
                    break;
                case "Item":
                    returnValue = "项目";
                    break;
                case "Authorisation":
                    returnValue = "授权";
                    break;
                case "Material":
                    returnValue = "面料";
                    break;
                case "Season":
                    returnValue = "季节";
                    break;
                case "Year":
                    returnValue = "年份";
                    break;

                case "Sex":
                    returnValue = "性别";
                    break;
                case "Unit":
                    returnValue = "单位";
                    break;
                // The field is "Supply_No" here, while the condition table built by GetData is
                // named "Supplier"; ConvertDataset and GetData(DataSet, ...) map between the two
                // names.
                case "Supply_No":  //供应商
                    returnValue = "供应商";
                    break;
                case "NewOld":  //上市日期
                    returnValue = "上市日期";
                    break;
                case "Goods_No":
                    returnValue = "货号";
                    break;
                case "货号":
                    returnValue = "货号";
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// 将数据源连接成从表对象数据集
        /// </summary>
        public override DataSet ConvertDataset(int groupID, DataTable dtDataSource)
        {
            // Each call adds one table for one condition. The third argument is the field in the
            // flat source and the fourth is the table name that SetData looks up, so the two must
            // match the names GetData uses.
            DataSet detailSet = new DataSet();//从表对象数据集
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Brand", "Brand", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Range", "Range", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Category", "Category", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Pattern", "Pattern", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Item", "Item", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Authorisation", "Authorisation", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Material", "Material", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Season", "Season", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Year", "Year", groupID);

            //********************** 	 增加手机端需要的字段
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Sex", "Sex", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Unit", "Unit", groupID);
            // Supplier rows are stored under field "Supply_No" but come back as table "Supplier",
            // which SetData reads through its "Supply_No" column.
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Supply_No", "Supplier", groupID);
            Utility.ConvertConditionTable(detailSet, dtDataSource, "NewOld", "NewOld", groupID);
            // Goods rows become table "Goods"; SetData takes the first column of that table as its
            // primary key.
            Utility.ConvertConditionTable(detailSet, dtDataSource, "Goods_No", "Goods", groupID);

            //************************
            return detailSet;
        }

        /// <summary>
        /// 将返回值的数据放到数据源对象
        /// </summary>
        public override void GetData(DataSet selectData, int groupID, DataTable dtDataSource)
        {
            // All existing rows of this group are removed first, so confirming again replaces the
            // group's conditions instead of appending duplicates. Select returns a separate array,
            // so removing rows while looping over it does not disturb the loop.
            DataRow[] rows = dtDataSource.Select("GroupID = " + groupID.ToString());
            foreach (DataRow delRow in rows)
            {
                dtDataSource.Rows.Remove(delRow);
            }
            // The pairs of field name and table name here must stay identical to those in
            // ConvertDataset, or a condition saved one way cannot be read back the other way.
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Brand", "Brand");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Range", "Range");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Category", "Category");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Pattern", "Pattern");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Item", "Item");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Authorisation", "Authorisation");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Material", "Material");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Season", "Season");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Year", "Year");

            //********************** 	 增加手机端需要的字段
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Sex", "Sex");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Unit", "Unit");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Supply_No", "Supplier");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "NewOld", "NewOld");
            Utility.AddConditionRecord(dtDataSource, selectData, groupID, "Goods_No", "Goods");
            //************************
        }

        /// <summary>
        /// Only builds the controls; the goods filter is attached and earlier values are restored
        /// in SelectGoods_Load.
        /// </summary>
        public SelectGoods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 品牌选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteBrand_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The brand list depends on the current user ID. The BrandCode column is dropped when
            // present so that only the Brand column stays in the table handed to the picker, which
            // uses "Brand" as both display column and key.
            DataTable dtSource = Goods.SelectBrand(GlobalObject.UserID).Tables[0];
            if (dtSource.Columns.Contains("BrandCode")) //删除掉多余的列
                dtSource.Columns.Remove("BrandCode");

            Utility.ButtonEditShowMultiSelect(bteBrand, dtSource, "Brand", "品牌", "Brand");
        }

        /// <summary>
        /// 系列选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bteRange_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Unlike the brand and supplier pickers, these take a dictionary name rather than a
            // prepared table, followed by the editor, the value column and the caption.
            Utility.ButtonEditShowMultiSelectDict("DictRange", bteRange, "Range", "系列");
        }

        private void bteCategory_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictCategory", bteCategory, "Category", "类别");
        }

        private void btePattern_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictPattern", btePattern, "Pattern", "款型");
        }

        private void bteItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictItem", bteItem, "Item", "项目");
        }

        private void bteAuthorisation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictAuthorisation", bteAuthorisation, "Authorisation", "授权");
        }

        private void bteMaterial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictMaterial", bteMaterial, "Material", "面料");
        }

        private void bteSeason_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictSeason", bteSeason, "Season", "季节");
        }

        /// <summary>
        /// 点击确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // GetData rebuilds _ReturnValue even when the check below rejects the input. GetData
            // adds the Goods table whenever the selected table is non-null, so any other filled
            // condition makes the count at least 2. For example, goods plus brand gives 2 tables
            // and a message, and the dialog stays open; an empty goods table with one other
            // condition also gives 2 tables, but IsHasRow is false, so it passes.
            GetData();
            DataTable dtGoods = this.bmsGoods.SelectProperties.GetSelectedDataTable(true);
            if (GenericCommon.IsHasRow(dtGoods) && _ReturnValue.Tables.Count >= 2)
            {
                BusinessCommon.ShowMessage("货号不能和其他条件同时存在");
                return;

            }
            // Setting DialogResult on a modally shown form closes it with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so Escape ends the dialog the same way.
            this.Close();
        }

        private void bteYear_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictYear", bteYear, "Year", "年份");
        }

        private void bteSex_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictSex", bteSex, "Sex", "性别");
        }

        private void bteUnit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Utility.ButtonEditShowMultiSelectDict("DictUnit", bteUnit, "Unit", "单位");
        }

        private void bteSupplier_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            #region 供应商

            // The supplier list is filtered by the current user and limited to three columns.
            // Supply_No is the key column, which SetData later uses to rebuild the editor text.
            DataTable dtSupplier = BusinessCommon.GetSupplierList(GlobalObject.UserID, true, new string[] { "Supply_No", "Supply_Abv", "Supply_Na" });
            Utility.ButtonEditShowMultiSelect(bteSupplier, dtSupplier, "Supply_No,Supply_Abv,Supply_Na", "供应商编号,供应商简称,供应商名称", "Supply_No");
            #endregion
        }

        private void bteNewOld_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            #region 上市日期

            // Builds a one-column table from the "dictnewold" data, trimming each value. If no
            // rows come back, the picker is shown with an empty table.
            DataTable dtNewOld = new DataTable("NewOld");
            dtNewOld.Columns.Add("NewOld", typeof(string));

            DataTable dtTemp = Torvoza.Fgs.Agent.Generic.GetSingleTableData("dictnewold");
            if (GenericCommon.IsHasRow(dtTemp))
            {
                foreach (DataRow drRow in dtTemp.Rows)
                {
                    DataRow dr = dtNewOld.NewRow();
                    dtNewOld.Rows.Add(dr);
                    // The row is added before its value is set; the value lands in the same row
                    // object either way.
                    dr["NewOld"] = ConvertService.ConvertToString(drRow["NewOld"]).Trim();
                }
            }
            Utility.ButtonEditShowMultiSelect(this.bteNewOld, dtNewOld, "NewOld", "上市日期", "NewOld");

            #endregion

        }

        /// <summary>
        /// 获取下拉供应商列表
        /// </summary>
        ///<returns></returns> 
        private DataTable GetSupplier()
        {
            // Builds a filter set holding the current user under "__UserNo" and passes it to
            // Supply.Find, which returns the table.
            DataSet dsFilter = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("__UserNo", GlobalObject.UserID, dsFilter.Tables[0]);
            return Torvoza.Fgs.Agent.Supply.Find(dsFilter);
        }


        /// <summary>
        /// 取得界面中的数据
        /// </summary>
        private void GetData()
        {

            // A new DataSet on every call means tables from an earlier, rejected OK do not linger.
            // The check below uses the editor text, not the Tag, so an editor with non-empty text
            // is expected to hold a DataTable in its Tag. The Tag's table is renamed in place and
            // a copy is added, since a DataTable can belong to only one DataSet.
            _ReturnValue = new DataSet();

            if (IsHaveData(bteBrand))
            {
                DataTable dtTemp1 = (DataTable)bteBrand.Tag;
                dtTemp1.TableName = "Brand";
                _ReturnValue.Tables.Add(dtTemp1.Copy());
            }

            if (IsHaveData(bteCategory))
            {

                DataTable dtTemp2 = (DataTable)bteCategory.Tag;
                dtTemp2.TableName = "Category";
                _ReturnValue.Tables.Add(dtTemp2.Copy());
            }

            if (IsHaveData(bteRange))
            {

                DataTable dtTemp3 = (DataTable)bteRange.Tag;
                dtTemp3.TableName = "Range";
                _ReturnValue.Tables.Add(dtTemp3.Copy());
            }

            if (IsHaveData(btePattern))
            {

                DataTable dtTemp4 = (DataTable)btePattern.Tag;
                dtTemp4.TableName = "Pattern";
                _ReturnValue.Tables.Add(dtTemp4.Copy());
            }

            if (IsHaveData(bteItem))
            {

                DataTable dtTemp5 = (DataTable)bteItem.Tag;
                dtTemp5.TableName = "Item";
                _ReturnValue.Tables.Add(dtTemp5.Copy());
            }

            if (IsHaveData(bteAuthorisation))
            {

                DataTable dtTemp6 = (DataTable)bteAuthorisation.Tag;
                dtTemp6.TableName = "Authorisation";
                _ReturnValue.Tables.Add(dtTemp6.Copy());
            }

            if (IsHaveData(bteMaterial))
            {

                DataTable dtTemp7 = (DataTable)bteMaterial.Tag;
                dtTemp7.TableName = "Material";
                _ReturnValue.Tables.Add(dtTemp7.Copy());
            }

            if (IsHaveData(bteSeason))
            {

                DataTable dtTemp8 = (DataTable)bteSeason.Tag;
                dtTemp8.TableName = "Season";
                _ReturnValue.Tables.Add(dtTemp8.Copy());
            }

            if (IsHaveData(bteYear))
            {

                DataTable dtTemp9 = (DataTable)bteYear.Tag;
                dtTemp9.TableName = "Year";
                _ReturnValue.Tables.Add(dtTemp9.Copy());
            }

            //********************** 	 增加手机端需要的字段
            if (IsHaveData(bteSex))
            {

                DataTable dtTemp10 = (DataTable)bteSex.Tag;
                dtTemp10.TableName = "Sex";
                _ReturnValue.Tables.Add(dtTemp10.Copy());
            }
            if (IsHaveData(bteUnit))
            {

                DataTable dtTemp11 = (DataTable)bteUnit.Tag;
                dtTemp11.TableName = "Unit";
                _ReturnValue.Tables.Add(dtTemp11.Copy());
            }
            if (IsHaveData(bteSupplier))
            {

                DataTable dtTemp12 = (DataTable)bteSupplier.Tag;
                dtTemp12.TableName = "Supplier";
                _ReturnValue.Tables.Add(dtTemp12.Copy());
            }
            if (IsHaveData(bteNewOld))
            {

                DataTable dtTemp13 = (DataTable)bteNewOld.Tag;
                dtTemp13.TableName = "NewOld";
                _ReturnValue.Tables.Add(dtTemp13.Copy());
            }

            // The Goods table is added whenever the selection is non-null, even with zero rows;
            // btnOk_Click relies on this when it counts tables. The selected table is expected to
            // have a Goods_No column, because the indexer below returns null when it is absent.
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtFilter = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtFilter.TableName = "Goods";
                dtFilter.Columns["Goods_No"].ColumnName = "Goods_No";
                _ReturnValue.Tables.Add(dtFilter);
            }
            //************************
         
        }

        /// <summary>
        /// 设置界面内容
        /// </summary>
        private void SetData()
        {
            // Returns early when the caller stored no conditions. Each editor gets the stored
            // table itself as its Tag, not a copy, and its text is joined from the value column
            // with the "," separator passed in. A later GetData renames that table and copies it.
            if (_ReturnValue == null) return;
            if (_ReturnValue.Tables.Contains("Brand"))
            {
                DataTable dtTemp1 = _ReturnValue.Tables["Brand"];
                bteBrand.Tag = dtTemp1;
                bteBrand.Text = Utility.StringConnecter(dtTemp1, "Brand", ",");
            }
            if (_ReturnValue.Tables.Contains("Category"))
            {
                DataTable dtTemp2 = _ReturnValue.Tables["Category"];
                bteCategory.Tag = dtTemp2;
                bteCategory.Text = Utility.StringConnecter(dtTemp2, "Category", ",");
            }
            if (_ReturnValue.Tables.Contains("Range"))
            {
                DataTable dtTemp3 = _ReturnValue.Tables["Range"];
                bteRange.Tag = dtTemp3;
                bteRange.Text = Utility.StringConnecter(dtTemp3, "Range", ",");
            }
            if (_ReturnValue.Tables.Contains("Pattern"))
            {
                DataTable dtTemp4 = _ReturnValue.Tables["Pattern"];
                btePattern.Tag = dtTemp4;
                btePattern.Text = Utility.StringConnecter(dtTemp4, "Pattern", ",");
            }
            if (_ReturnValue.Tables.Contains("Item"))
            {
                DataTable dtTemp5 = _ReturnValue.Tables["Item"];
                bteItem.Tag = dtTemp5;
                bteItem.Text = Utility.StringConnecter(dtTemp5, "Item", ",");
            }
            if (_ReturnValue.Tables.Contains("Authorisation"))
            {
                DataTable dtTemp6 = _ReturnValue.Tables["Authorisation"];
                bteAuthorisation.Tag = dtTemp6;
                bteAuthorisation.Text = Utility.StringConnecter(dtTemp6, "Authorisation", ",");
            }
            if (_ReturnValue.Tables.Contains("Material"))
            {
                DataTable dtTemp7 = _ReturnValue.Tables["Material"];
                bteMaterial.Tag = dtTemp7;
                bteMaterial.Text = Utility.StringConnecter(dtTemp7, "Material", ",");
            }
            if (_ReturnValue.Tables.Contains("Season"))
            {
                DataTable dtTemp8 = _ReturnValue.Tables["Season"];
                bteSeason.Tag = dtTemp8;
                bteSeason.Text = Utility.StringConnecter(dtTemp8, "Season", ",");
            }
            if (_ReturnValue.Tables.Contains("Year"))
            {
                DataTable dtTemp9 = _ReturnValue.Tables["Year"];
                bteYear.Tag = dtTemp9;
                bteYear.Text = Utility.StringConnecter(dtTemp9, "Year", ",");
            }
            //********************** 	 增加手机端需要的字段
            if (_ReturnValue.Tables.Contains("Sex"))
            {
                DataTable dtTemp10 = _ReturnValue.Tables["Sex"];
                bteSex.Tag = dtTemp10;
                bteSex.Text = Utility.StringConnecter(dtTemp10, "Sex", ",");
            }
            if (_ReturnValue.Tables.Contains("Unit"))
            {
                DataTable dtTemp11 = _ReturnValue.Tables["Unit"];
                bteUnit.Tag = dtTemp11;
                bteUnit.Text = Utility.StringConnecter(dtTemp11, "Unit", ",");
            }
            if (_ReturnValue.Tables.Contains("Supplier"))
            {
                DataTable dtTemp12 = _ReturnValue.Tables["Supplier"];
                bteSupplier.Tag = dtTemp12;
                // The supplier table is named "Supplier", but its display column is Supply_No, the
                // key used by the picker in bteSupplier_ButtonClick.
                bteSupplier.Text = Utility.StringConnecter(dtTemp12, "Supply_No", ",");
            }
            if (_ReturnValue.Tables.Contains("NewOld"))
            {
                DataTable dtTemp13 = _ReturnValue.Tables["NewOld"];
                bteNewOld.Tag = dtTemp13;
                bteNewOld.Text = Utility.StringConnecter(dtTemp13, "NewOld", ",");
            }

            if (_ReturnValue.Tables.Contains("Goods"))
            {

                // The goods table is copied, its changes accepted, and its first column made the
                // primary key. Setting the key throws if that column has duplicate values.
                DataTable dtTemp14 = _ReturnValue.Tables["Goods"].Copy();
                dtTemp14.AcceptChanges();
                dtTemp14.PrimaryKey = new DataColumn[] { dtTemp14.Columns[0] };



                // When the multi-select has no data source yet, the first filter control creates
                // an empty one shaped from the stored table. This cast needs SelectGoods_Load to
                // have added the GoodsSelectFilter at index 0 before it calls SetData.
                if (bmsGoods.SelectProperties.DataSource == null)
                {
                    RegentControl rcFilter = (RegentControl)bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls[0];
                    GoodsSelectFilter goodsfilter = (GoodsSelectFilter)rcFilter.Control;
                    goodsfilter.CreateEmptyDataSource(dtTemp14);
                }
                bmsGoods.SelectProperties.SetSelectData(dtTemp14, "Goods_No");

                // Refreshes the editor text after the selection is replaced in code.
                bmsGoods.ResetDisplayText();




            }
            //************************
        }

        private void GoodsFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            // Passes the filter's new data source on to the multi-select, which keeps the
            // control's list in step with whatever the filter loads.
            GoodsSelectFilter goodsFilter = (GoodsSelectFilter)sender;
            this.bmsGoods.SelectProperties.DataSource = goodsFilter.DataSource;

        }

        /// <summary>
        /// 判断是否有输入数据
        /// </summary>
        /// <param name="bte"></param>
        /// <returns></returns>
        private bool IsHaveData(ButtonEdit bte)
        {
            // Text made only of spaces counts as no data, so such an editor adds no table in
            // GetData.
            return !string.IsNullOrEmpty(bte.Text.Trim());
        }

        private void SelectGoods_Load(object sender, EventArgs e)
        {
            // The order matters: the filter control must be in AlFilterControls before SetData and
            // goodsFilter_Click run, because both cast entry 0 to RegentControl and
            // GoodsSelectFilter. The grid captions also come from this filter.
            RegentControl rcFilter = new RegentControl();
            GoodsSelectFilter goodsFilter = new GoodsSelectFilter();
            goodsFilter.DatsSourceChanged += new EventHandler<EventArgs>(GoodsFilter_DatsSourceChanged);
            goodsFilter.IsVisibleImportGoodsBtn = true;
            // The import button is made visible and its Click raises goodsFilter_Click, which
            // loads goods numbers from a file.
            goodsFilter.Click += new EventHandler<EventArgs>(goodsFilter_Click);
            rcFilter.Control = goodsFilter;
            this.bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls.Add(rcFilter);
            this.bmsGoods.SelectProperties.DataSourceCaptions = goodsFilter.GetGridCaption();
            SetData();
        }

        private void goodsFilter_Click(object sender, EventArgs e)
        {

            // The first column of the loaded table becomes the primary key before any rename.
            // Renaming the column later keeps it in the key, since the key holds the column object
            // itself, not its name.
            DataTable dt = BusinessCommon.GetGoodsFromFile();
            dt.AcceptChanges();
            dt.PrimaryKey = new DataColumn[] { dt.Columns[0] };

            // Unlike SetData, this creates the empty data source without a template table.
            if (this.bmsGoods.SelectProperties.DataSource == null)
            {
                RegentControl rcFilter = (RegentControl)this.bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls[0];
                GoodsSelectFilter goodsfilter = (GoodsSelectFilter)rcFilter.Control;
                goodsfilter.CreateEmptyDataSource();
            }

            // Chinese headers for goods number and name are renamed so the key "Goods_No", passed
            // below and used by GetData, finds its column.
            if (dt.Columns.Contains("货号"))
            {
                dt.Columns["货号"].ColumnName = "Goods_No";
            }
            if (dt.Columns.Contains("品名"))
            {
                dt.Columns["品名"].ColumnName = "Goods_Name";
            }
            this.bmsGoods.SelectProperties.SetSelectData(dt, "Goods_No");
            this.bmsGoods.ResetDisplayText();

        }
    }
}
