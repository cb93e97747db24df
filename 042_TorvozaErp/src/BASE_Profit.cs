/*
 * Edits per-customer monthly profit figures in columns M1 to M12 through the IDict contract. A
 * dedicated agent handles both reading and saving, and the current user id is passed on save. The
 * only validation is on Customer_ID, which looks up the customer and copies its abbreviation into
 * the read-only CustomerAbbrev column.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Regent;
using System;
using System.Data;
using System.Linq;

namespace Torvoza.Erp
{
    class BASE_Profit : IDict
    {
        #region IDict 成员

        private string _ModuleID = string.Empty;
        string IDict.ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        private string _ModuleName = string.Empty;
        string IDict.ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        private string _TableName = string.Empty;
        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        private string _FileName = string.Empty;
        string IDict.FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// Hands the dataset and the current user id to the dedicated agent, and reports success
        /// without checking the outcome.
        /// </summary>
        bool IDict.Save(Torvoza.Fgs.Agent.Generic info, System.Data.DataSet ds)
        {
            Torvoza.Fgs.Agent.DictProfit.Save(ds, Regent.Generic.GlobalRegent.GlobalRegentObject.UserID);
            return true;
        }
        /// <summary>
        /// 加载表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // ModuleID only gates loading; the rows come from the agent's SelectAll, not from a
            // module table.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gvDict = (GridView)dg.DefaultView;
            DataTable result = Torvoza.Fgs.Agent.DictProfit.SelectAll();
            if (result == null)
                return;
            DictUtility.RemoveKey(result);

            // Bound before PopulateColumns, so the columns that GridSetting captions come from
            // this result.
            dg.DataSource = result;
            gvDict.PopulateColumns();
            GridSetting(gvDict);
            // Sizes every column to its content once the captions are in place.
            Regent.Common.Utility.BestFitAllColumns(gvDict);
        }

        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // Uses the second variant of the shared empty-row helper, keyed on the first column.
            DictUtility.RemoveDictEmptyRow2(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        /// <summary>
        /// 判断是否重复，并进行匹配
        /// </summary>
        /// <param name="value"></param>
        /// <param name="dtSource"></param>
        /// <param name="currentField"></param>
        /// <returns></returns>
        bool IDict.IsRecordExist(string value, System.Data.DataTable dtSource, string currentField, DevExpress.XtraGrid.Views.Grid.GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        /// <summary>
        /// Returns true to signal an invalid entry; columns other than Customer_ID always pass.
        /// </summary>
        bool IDict.ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, System.Data.DataTable dtSource)
        {
            bool isError = false;
            if (gridView.FocusedColumn.FieldName == "Customer_ID")
            {
                DataTable result1 = Torvoza.Fgs.Agent.Customer.SelectData(value, "Customer_ID,Abbrev");
                // An unknown customer id returns no rows and marks the entry as an error.
                if (result1.Rows.Count <= 0)
                {
                    isError = true;
                }
                else
                {
                    DataRow dr = result1.Rows[0];
                    // Fills the read-only abbreviation from the first matching customer row, so it
                    // follows the typed id.
                    gridView.SetFocusedRowCellValue(gridView.Columns["CustomerAbbrev"], dr["Abbrev"]);
                }
            }

            return isError;
        }

        private void GridSetting(GridView gv)
        {
            // Locked because ValidatEditor writes this value from the customer lookup.
            gv.Columns["CustomerAbbrev"].OptionsColumn.AllowEdit = false;

            gv.Columns["Customer_ID"].Caption = "店铺编号";
            gv.Columns["CustomerAbbrev"].Caption = "店铺简称";
            gv.Columns["M1"].Caption = "一月";
            gv.Columns["M2"].Caption = "二月";
            gv.Columns["M3"].Caption = "三月";
            gv.Columns["M4"].Caption = "四月";
            gv.Columns["M5"].Caption = "五月";
            gv.Columns["M6"].Caption = "六月";
            gv.Columns["M7"].Caption = "七月";
            gv.Columns["M8"].Caption = "八月";
            gv.Columns["M9"].Caption = "九月";

            gv.Columns["M10"].Caption = "十月";
            gv.Columns["M11"].Caption = "十一月";
            gv.Columns["M12"].Caption = "十二月";
        }

        /// <summary>
        /// Fills a lookup editor from the module table, displaying Name and keeping ID as the
        /// hidden value.
        /// </summary>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            ricbColorGroup.NullText = "";
            DataTable result = Torvoza.Fgs.Agent.Generic.GetTableData(_ModuleID);
            ricbColorGroup.ValueMember = "ID";
            ricbColorGroup.DisplayMember = "Name";
            ricbColorGroup.DataSource = result;
            ricbColorGroup.PopulateColumns();
            ricbColorGroup.Columns["ID"].Visible = false;
        }
        /// <summary>
        /// Always reports true without looking at its arguments.
        /// </summary>
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }
        #endregion
    }
}
