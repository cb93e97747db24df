/*
 * Maintains the value list of one numbered customer definition field. The number comes from
 * ModuleID with "CustomerDefineValue" removed; for example, "CustomerDefineValue3" gives 3, which
 * selects rows whose DefinitionType is "Definition3". InitGridView loads only that type's values,
 * or clears the grid when the number is not positive. Save stamps each live row with the type and
 * a running index before writing the data set.
 */
using Torvoza.Core;
using System;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using Torvoza.Controls;
using DevExpress.XtraEditors;

namespace Torvoza.Erp
{
    class BASE_CustomerDefineValue : IDict
    {
        #region IDict 成员
        private string _ModuleID = "";
        string IDict.ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }
        private string _ModuleName = "";
        string IDict.ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        private string _TableName = "";
        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }
        private string _FileName = "";
        string IDict.FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="info">类的实体</param>
        /// <param name="ds">结构集</param>
        /// <returns></returns>
        bool IDict.Save(Generic info, DataSet ds)
        {
            DataTable dt;
            int n = 0;
            // The suffix is kept as text here, while InitGridView converts the same suffix to an
            // int.
            string customNum = _ModuleID.Replace("CustomerDefineValue", "");
            // The loaded list holds every row of this type, so numbering restarts at 1 for the
            // first live row.
            n = 0;
            // A null or table-less data set skips saving but still returns true.
            if (ds != null && ds.Tables.Count > 0)
            {
                dt = ds.Tables[0];
                //保存时，自动更新序号
                foreach (DataRow dr in dt.Rows)
                {
                    // Deleted rows are skipped, so indexes stay contiguous in the table's row
                    // order: rows A, B (deleted) and C become A = 1 and C = 2.
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    n++;
                    // Setting the type on every row also fills it in for rows newly added in the
                    // grid.
                    dr["DefinitionType"] = string.Format("Definition{0}", customNum);
                    dr["DefinitionIndex"] = n;
                }
                Generic.SaveDataSet(ds);
            }
            return true;
        }


        /// <summary>
        /// 初始化GridView
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gv = (GridView)dg.DefaultView;
            int customNum =ConvertService.ConvertToInt(_ModuleID.Replace("CustomerDefineValue",""));
            // Only a positive number loads data; otherwise the else branch unbinds the grid and
            // removes its columns.
            if (customNum > 0)
            {
                string keyValue = string.Format(" AND (DefinitionType = 'Definition{0}')", customNum);
                // DefinitionType and DefinitionIndex are loaded so Save can fill them, but
                // GridSetting hides both.
                DataTable dt = Generic.GetTableData("DictCustomerDefinitionValue", "DefinitionValue, DefinitionType, DefinitionIndex", keyValue).Tables[0];
                if (dt == null) return;
                DictUtility.RemoveKey(dt);//删除主键
                dg.DataSource = dt;
            }
            else
            {
                dg.DataSource = null;
                gv.Columns.Clear();
                // Returns before PopulateColumns and GridSetting, which look up columns by name.
                return;
            }
            gv.PopulateColumns();
            GridSetting(gv);
        }
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            DictUtility.RemoveDictEmptyRow(dtSource, dtSource.Columns[0].ToString());
        }
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }
        private void GridSetting(GridView gv)
        {
            // The value column is titled with the module's display name.
            gv.Columns["DefinitionValue"].Caption = _ModuleName;
            gv.Columns["DefinitionType"].Visible = false;
            gv.Columns["DefinitionIndex"].Visible = false;
        }
        #endregion
        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }
    }
}
