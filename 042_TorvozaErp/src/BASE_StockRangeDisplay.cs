/*
 * Maintains stock range display rows, each holding a stock type, upper and lower limits and a
 * display text. InitGridView fetches the table named by ModuleID, removes its key with
 * DictUtility.RemoveKey, binds it and sets captions. It then swaps the Type editor for a lookup
 * filled from DictStockRangeType and sets DisplayZeros on the view. Save writes the DataSet
 * through Generic.SaveDataSet. Duplicate checks go to DictUtility.IsRecordExist, not to
 * IsRecordExist2 as the other dictionaries here do.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza;
using DevExpress.XtraEditors.Repository;
using Torvoza.Core;
using Regent.Common;
using Torvoza.Controls;
using DevExpress.XtraGrid;
using System.Data;
using Torvoza.Fgs.Agent;

namespace Torvoza.Erp
{
    class BASE_StockRangeDisplay : IDict
    {
        #region -- 构造函数 --
        public BASE_StockRangeDisplay()
        {
        }
        #endregion
        #region -- 私有变量 ---
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _TableName = "";
        private string _FileName = "";
        #endregion
        #region -- IDict成员 --
        string IDict.ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        string IDict.ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }
        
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

        bool IDict.Save(Generic info, System.Data.DataSet ds)
        {
            // Always reports success once SaveDataSet returns.
            Generic.SaveDataSet(ds);
            return true;
        }

        void IDict.InitGridView(GridControl dg)
        {
            // With no ModuleID the grid is not bound at all.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gridView = dg.DefaultView as GridView;
            // ModuleID is used directly as the name of the table to fetch.
            DataTable dtDictData = Generic.GetTableData(_ModuleID);
            if (dtDictData == null)
            {
                return;
            }
            else
            {
                DictUtility.RemoveKey(dtDictData); // 更新时移除主键，防止错误

                dg.DataSource = dtDictData;
                gridView.PopulateColumns();

                GridSetting(gridView);
                // This is a direct cast, so the grid's default view must be a DevGridView or an
                // InvalidCastException is thrown after the data is already bound.
                DevGridView dg1 = (DevGridView)gridView;
                dg1.DisplayZeros = true;
            }
            
        }

        //移除空的行
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            // Type, the first column, is the only key column checked for empty rows.
            DictUtility.RemoveDictEmptyRow(dtSource,
                                new string[] { dtSource.Columns[0].ToString() });
        }
        //重复性检查
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);  //这里的IsRecordExist不是主键编号的重复性检查而是主键名称检查
        }
        //有效性检查
        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            // Always returns false.
            return false;
        }

        #endregion

        #region -- 其它方法 --

        //gridview列名及输入方式设定
        private void GridSetting(GridView gv)
        {
            // Captions are set by column name, so the fetched table must contain Type, UpLimit,
            // DownLimit and Description.
            gv.Columns["Type"].Caption = "库存类型";
            gv.Columns["UpLimit"].Caption = "库存上限";
            gv.Columns["DownLimit"].Caption = "库存下限";
            gv.Columns["Description"].Caption = "显示";

            // Each call builds a fresh lookup editor for the Type column. The cell stores the type
            // code and displays the type name.
            RepositoryItemLookUpEdit ricbColorGroup = new RepositoryItemLookUpEdit();
            gv.Columns["Type"].ColumnEdit = ricbColorGroup;
            BinderCboColorGroup(ricbColorGroup);
        }

        /// <summary>
        /// Fills the lookup from DictStockRangeType, renaming its Type and Name columns to 类型编号 and
        /// 类型名称. PopulateColumns then shows those headings in the dropdown. ValueMember and
        /// DisplayMember must use the renamed names, so the renaming has to come first.
        /// </summary>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            // A null Type cell shows as blank instead of default placeholder text.
            ricbColorGroup.NullText = "";
            DataTable dtTemp = Generic.GetTableData("DictStockRangeType");
            dtTemp.Columns["Type"].ColumnName = "类型编号";
            dtTemp.Columns["Name"].ColumnName = "类型名称";
            ricbColorGroup.ValueMember = "类型编号";
            ricbColorGroup.DisplayMember = "类型名称";
            ricbColorGroup.DataSource = dtTemp;
            ricbColorGroup.PopulateColumns();
        }

        public bool IsRecordExistRow(System.Data.DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Always returns true, whatever the arguments.
            return true;
        }
      
        #endregion
    }
}
