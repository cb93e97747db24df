/*
 * Edits the list of allowed values for one numbered goods definition field, chosen by the number
 * that follows "GoodsDefineValue" in ModuleID. InitGridView loads the DictGoodsDefinitionValue
 * rows for that definition type and moves DefinitionValue to the first column. When the table has
 * an AutoID column, it sets that column to auto-increment from the current maximum. Save stamps
 * every live row with the definition type, a 1-based position and, when needed, a new PkAutoID
 * GUID, and then calls Generic.SaveDataSet. A ModuleID without a positive number clears the grid
 * instead of loading.
 */
using System;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Core;

namespace Torvoza.Erp
{
    class BASE_GoodsDefineValue : Torvoza.Erp.IDict
    {
        #region 属性
        private string _ModuleID = "";
        string Torvoza.Erp.IDict.ModuleID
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


        private string _ModuleName = "";
        string Torvoza.Erp.IDict.ModuleName
        {
            get
            {
                return _ModuleName;
            }
            set
            {
                _ModuleName = value;
            }
        }

        private string _FileName = "";
        string Torvoza.Erp.IDict.TableName
        {
            get
            {
                return _TableName;
            }
            set
            {
                _TableName = value;
            }
        }
        string Torvoza.Erp.IDict.FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }
        private string _TableName = "";

        #endregion

        bool Torvoza.Erp.IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            

            // A null DataSet, or one with no tables, is not saved, yet the method still returns
            // true.
            if (ds != null && ds.Tables.Count > 0)
            { 
                int autoIndex = 0;
                // Checked once up front, so the loop touches PkAutoid only when the first table
                // has that column.
                bool containPkAutoID = ds.Tables[0].Columns.Contains("PkAutoID");
                // With ModuleID "GoodsDefineValue3" this yields "3", so each row is stamped with
                // DefinitionType "Definition3".
                string moduleTypeID = this._ModuleID.Replace("GoodsDefineValue", "");


                DataTable dtEditor = ds.Tables[0];
                foreach (DataRow row in dtEditor.Rows)
                {
                    // Deleted rows are skipped because their field values cannot be read or
                    // written. They also take no position number.
                    if (row.RowState == DataRowState.Deleted)
                        continue;

                    // Positions follow the table's row order. With rows A, deleted B and C, A gets
                    // 1 and C gets 2, closing the gap left by B.
                    autoIndex++;
                    row["DefinitionType"] = string.Format("Definition{0}", moduleTypeID);
                    row["DefinitionIndex"] = autoIndex;
                    if (containPkAutoID)
                    {
                        // Any value that converts to Guid.Empty is replaced with a new GUID. Other
                        // key values are kept.
                        if (ConvertService.ConvertToGuid(row["PkAutoid"]) == Guid.Empty)
                            row["PkAutoid"] = Guid.NewGuid();
                    }
                }


                // Only the first table is stamped, but the whole DataSet is handed to SaveDataSet.
                Torvoza.Fgs.Agent.Generic.SaveDataSet(ds);
            }

            return true;
        }

        void Torvoza.Erp.IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;
            DevExpress.XtraGrid.Views.Grid.GridView gv = (DevExpress.XtraGrid.Views.Grid.GridView)dg.DefaultView;

            // ModuleID "GoodsDefineValue5" gives 5. A suffix that ConvertToInt turns into 0 or
            // less takes the else branch and empties the grid.
            int definIndex =ConvertService.ConvertToInt(_ModuleID.Replace("GoodsDefineValue", ""));
            if (definIndex > 0)
            {
                // Only rows of the matching type are loaded, for example DefinitionType
                // 'Definition5'.
                DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("DictGoodsDefinitionValue", "*", string.Format(" AND (DefinitionType = 'Definition{0}')", definIndex)).Tables[0];
             
                if (dt == null) return;


                // DefinitionValue becomes column 0. It is then the first grid column and the
                // column RemoveEmptyRow uses when it receives this table.
                dt.Columns["DefinitionValue"].SetOrdinal(0);
                string _PkAutoIDFieldName = string.Empty;
                // AutoID is chosen when both AutoID and PkAutoID exist.
                if (dt.Columns.Contains("AutoID"))
                    _PkAutoIDFieldName = "AutoID";
                else if (dt.Columns.Contains("PkAutoID"))
                    _PkAutoIDFieldName = "PkAutoID";

                if (!string.IsNullOrWhiteSpace(_PkAutoIDFieldName) && _PkAutoIDFieldName.Equals("AutoID", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The seed is the current maximum plus one. If the largest AutoID loaded is 7,
                    // the seed becomes 8, and new grid rows get 8, 9 and so on.
                    int _PkAutoIDValue = ConvertService.ConvertToInt(dt.Compute(string.Format("max({0})", _PkAutoIDFieldName), ""));
                    dt.Columns[_PkAutoIDFieldName].AutoIncrement = true;
                    dt.Columns[_PkAutoIDFieldName].AutoIncrementSeed = ++_PkAutoIDValue;
                    dt.Columns[_PkAutoIDFieldName].AutoIncrementStep = 1;
                }
                else
                {
                    // Tables keyed by PkAutoID, or with neither key column, go through RemoveKey
                    // instead. Save assigns PkAutoID values where they are empty.
                    DictUtility.RemoveKey(dt);
                }
                dg.DataSource = dt;
            }
            else
            {
                // Unbinding and clearing the columns leaves an empty grid. The early return skips
                // GridSetting, which needs the named columns.
                dg.DataSource = null;
                gv.Columns.Clear();
                return;
            }
            gv.PopulateColumns();
            GridSetting(gv); //表格设置
        }

        void Torvoza.Erp.IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // The first column, DefinitionValue for tables loaded here, decides which rows count
            // as empty.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool Torvoza.Erp.IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool Torvoza.Erp.IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // The value column takes the module's display name as its caption.
            gv.Columns["DefinitionValue"].Caption = _ModuleName;
            // DefinitionType and DefinitionIndex are hidden because Save fills them.
            gv.Columns["DefinitionType"].Visible = false; 
            gv.Columns["DefinitionIndex"].Visible = false;
            // Both key-column lookups are null-checked, because the table may carry either key
            // column or neither.
            if (gv.Columns["PKAutoID"] != null)  gv.Columns["PKAutoID"].Visible = false;
            if (gv.Columns["AutoID"] != null) gv.Columns["AutoID"].Visible = false;
        }

        #region 扩展

        /// <summary>
        /// Returns true for every input.
        /// </summary>
        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, DevExpress.XtraGrid.Views.Grid.GridView gridView)
        {
            return true;
        }

        #endregion
    }

}
