/*
 * Edits a per-customer, per-brand table of monthly figures in columns M1 to M12 through the IDict
 * dictionary contract. Data is read and saved through a dedicated agent rather than the generic
 * table access, and the current user id is passed on save. ValidatEditor checks customer and brand
 * entries and fills in the customer abbreviation from the lookup. It returns true when the entered
 * value is rejected.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Regent;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Torvoza.Erp
{
    class BASE_MonthSaleOfBrand : IDict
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
            Torvoza.Fgs.Agent.MonthSaleOfBrand.Save(ds, Regent.Generic.GlobalRegent.GlobalRegentObject.UserID);
            return true;
        }
        /// <summary>
        /// 加载表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            // ModuleID only gates loading; the rows come from SelectAll, not from a module table.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gvDict = (GridView)dg.DefaultView;
            DataTable result = Torvoza.Fgs.Agent.MonthSaleOfBrand.SelectAll();
            if (result == null)
                return;
            DictUtility.RemoveKey(result);

            dg.DataSource = result;
            gvDict.PopulateColumns();
            GridSetting(gvDict);
            // Followed by the shared utility's best-fit pass over all columns.
            gvDict.BestFitColumns();
            Regent.Common.Utility.BestFitAllColumns(gvDict); 
        }

        /// <summary>
        /// Walks the rows backward, so removing row i does not shift rows still to be visited. A
        /// row is removed as soon as any of its first three columns converts to an empty string.
        /// The shared helper, keyed on the first column, then runs.
        /// </summary>
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            for (int i = dtSource.Rows.Count - 1; i >= 0; i--)
            {
                for (int k = 0; k < 3; k++)
                {
                    DataRow dr = dtSource.Rows[i];
                    // Rows that are already deleted or detached are skipped, because their current
                    // values cannot be read this way.
                    if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached)
                        continue;

                    string value = Torvoza.Core.ConvertService.ConvertToString(dtSource.Rows[i][k]);
                    if (value == "")
                    {
                        dtSource.Rows.Remove(dtSource.Rows[i]);
                        // Stops checking the rest of the columns of the row just removed.
                        break;
                    }
                }
            }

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
        /// Returns true to signal an invalid entry. For Customer_ID the customer is looked up and
        /// its abbreviation is copied into the read-only CustomerAbbrev cell; an unknown id is an
        /// error.
        /// </summary>
        bool IDict.ValidatEditor(string value, DevExpress.XtraGrid.Views.Grid.GridView gridView, System.Data.DataTable dtSource)
        {
            bool isError = false;
            if (gridView.FocusedColumn.FieldName == "Customer_ID")
            {
                DataTable result1 = Torvoza.Fgs.Agent.Customer.SelectData(value, "Customer_ID,Abbrev");
                if (result1.Rows.Count <= 0)
                {
                    isError = true;
                }
                else
                {
                    DataRow dr = result1.Rows[0];
                    gridView.SetFocusedRowCellValue(gridView.Columns["CustomerAbbrev"], dr["Abbrev"]);
                }
            }

            if (gridView.FocusedColumn.FieldName == "Brand")
            {
                // The brand table is fetched again on every brand edit. An entry is valid only if
                // it equals a trimmed Brand value. For example, "B1 " in the table matches a typed
                // "B1", but a typed "B1 " does not match. An empty brand table counts as an error.
                DataTable result1 = Torvoza.Fgs.Agent.Generic.GetTableData("DictBrand");
                if (result1.Rows.Count <= 0)
                {
                    isError = true;
                }
                else
                {
                    foreach (DataRow dr in result1.Rows)
                    {
                        if (Torvoza.Core.ConvertService.ConvertToString(dr["Brand"]).Trim() == value)
                        {
                            isError = false;
                            // Returns at the first match, which discards the error flag set by
                            // earlier rows that did not match.
                            return isError;
                        }
                        else
                            isError = true;
                    }
                }
            }

            return isError;
        }

        private void GridSetting(GridView gv)
        {
            // ValidatEditor fills the abbreviation, so users cannot edit it directly.
            gv.Columns["CustomerAbbrev"].OptionsColumn.AllowEdit = false;

            gv.Columns["Customer_ID"].Caption = "店铺编号";
            gv.Columns["CustomerAbbrev"].Caption = "店铺简称";

            gv.Columns["Brand"].Caption = "品牌";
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
        /// Binds a lookup editor to the same SelectAll data, showing Name, storing ID and hiding
        /// the ID column.
        /// </summary>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            ricbColorGroup.NullText = "";
            DataTable result = Torvoza.Fgs.Agent.MonthSaleOfBrand.SelectAll();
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
