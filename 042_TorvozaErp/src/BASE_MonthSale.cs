/*
 * Edits monthly sales plans per shop through IDict. InitGridView loads every plan row with
 * MonthSale.SelectAll, binds it, captions the shop and twelve month columns and best-fits the
 * widths. Save sends the DataSet to MonthSale.Save tagged with the current user's ID. ModuleID
 * only gates loading; the data itself is not selected by it. When a shop ID is entered,
 * ValidatEditor looks the customer up and copies its abbreviation into the read-only
 * CustomerAbbrev cell of that row, or flags the value when no customer matches.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using Regent.Generic;
using Regent.Common;


namespace Torvoza.Erp
{
    /// <summary>
    /// 月度销售计划
    /// </summary>
    class BASE_MonthSale : IDict
    {
        #region Property

        private string _ModuleID = "";
        string IDict.ModuleID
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
        string IDict.ModuleName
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


        private string _TableName = "";
        string IDict.TableName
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

        private string _FileName = "";
        string IDict.FileName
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

        #endregion

        /************************************接口方法**************************************/
        bool IDict.Save(Generic info, DataSet ds)
        {  

            // info is not used. The save carries GlobalRegent's current UserID and the method
            // reports true once MonthSale.Save returns.
            MonthSale.Save(ds, GlobalRegent.GlobalRegentObject.UserID);
            return true;
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            // The table is not looked up by ModuleID, but an empty ID still stops the grid from
            // loading.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;

            DataTable dt = MonthSale.SelectAll();

		    if (null == dt)
		    {
			    return;
		    }

            DictUtility.RemoveKey(dt);
            // An empty-string default makes a new row's CustomerAbbrev start as "" rather than
            // DBNull until ValidatEditor fills it.
            dt.Columns["CustomerAbbrev"].DefaultValue = "";
            dg.DataSource = dt;
            gv.PopulateColumns();

            GridSetting(gv);
            // Best-fitting after GridSetting sizes each column against the caption just assigned
            // as well as its contents.
            Utility.BestFitAllColumns(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // This module uses the RemoveDictEmptyRow2 variant, keyed on the first column's name.
            DictUtility.RemoveDictEmptyRow2(dtSource, new String[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            // A true result marks the edited value as invalid. Only the Customer_ID column is
            // checked, so edits in any other column return false.
            bool hasRowError = false;

            if (gridView.FocusedColumn.FieldName == "Customer_ID")
            {
                DataTable dt = Customer.SelectData(value, "");
                // If no customer matches the typed ID, true is returned at once and the
                // abbreviation cell keeps its old value.
                if (!(dt.Rows.Count > 0))
                {
                    hasRowError = true;
                    return hasRowError;
                }
                DataRow dr = dt.Rows[0];

                // The first matching customer's Abbrev is written into the focused row, which
                // keeps the abbreviation in step with the shop ID being edited.
                gridView.SetFocusedRowCellValue(gridView.Columns["CustomerAbbrev"], dr["Abbrev"]);
            }

            return hasRowError;
            
        }

        #region 数据表格的设置
        /// <summary>
        /// 设置表格属性
        /// </summary>
        /// <param name="gv"></param>
        private void GridSetting(GridView gv)
        {

            // CustomerAbbrev is filled only from the customer lookup in ValidatEditor, so direct
            // editing is switched off.
            gv.Columns["CustomerAbbrev"].OptionsColumn.AllowEdit = false;
            gv.Columns["Customer_ID"].Caption = "店铺编号";
            gv.Columns["CustomerAbbrev"].Caption = "店铺简称";
            // M1 to M12 are captioned as the twelve calendar months, January to December in order.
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
        #endregion

        /// <summary>
        /// 绑定下拉列表  颜色分组
        /// </summary>
        /// <param name="ricbColorGroup"></param>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            // Binds the lookup to this module's table, storing ID and displaying Name, with ID
            // hidden among the drop-down columns and a blank shown when nothing is selected.
            ricbColorGroup.NullText = "";
            DataTable dtCboColorGroup = Generic.GetTableData(_ModuleID);
            ricbColorGroup.ValueMember = "ID";
            ricbColorGroup.DisplayMember = "Name";
            ricbColorGroup.DataSource = dtCboColorGroup;
            ricbColorGroup.PopulateColumns();
            ricbColorGroup.Columns["ID"].Visible = false;
        }

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Gives true for any arguments.
            return true;
        }
    }
}
