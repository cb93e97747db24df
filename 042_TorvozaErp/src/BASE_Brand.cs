/*
 * Backs a brand dictionary grid through IDict. Once the host sets ModuleID, InitGridView loads
 * that module's table, binds it and captions the Brand and BrandCode columns, and Save hands the
 * edited DataSet to Generic.SaveDataSet. Text typed into the Brand column is upper-cased by its
 * editor. Empty-row removal and the duplicate check go to DictUtility, the latter through its
 * IsRecordExist2 variant.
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

namespace Torvoza.Erp
{
    class BASE_Brand : IDict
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
            // info is ignored; true is returned once SaveDataSet returns, and its exceptions
            // propagate to the caller.
            Generic.SaveDataSet(ds);
            return true;
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            // Without a module ID there is nothing to load, so the grid keeps its previous data
            // source.
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;

            DataTable dt = Generic.GetTableData(_ModuleID);


		    if (null == dt)
		    {
			    return;
		    }
            DictUtility.RemoveKey(dt);
            // The table must be bound before PopulateColumns so the grid's columns exist by field
            // name when GridSetting looks them up.
            dg.DataSource = dt;
            gv.PopulateColumns();

            GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // A row is judged empty by the first column alone, whose name is passed as the only
            // key field.
            DictUtility.RemoveDictEmptyRow(dtSource, new String[] { dtSource.Columns[0].ToString()});
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            // The IsRecordExist2 variant is used here and in BASE_Category, while BASE_Accounts
            // calls IsRecordExist.
            return DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {            
            return false;
        }

        #region 数据表格的设置
        /// <summary>
        /// 设置表格属性
        /// </summary>
        /// <param name="gv"></param>
        private void GridSetting(GridView gv)
        {
            // Brand and BrandCode are indexed directly, so the module's table has to contain both
            // columns.
            gv.Columns["Brand"].Caption = "品牌";
            gv.Columns["BrandCode"].Caption = "品牌代码";
            // The as-cast expects the Brand column to use a text editor. CharacterCasing.Upper on
            // that editor turns typed "abc" into "ABC" before it reaches the row.
            RepositoryItemTextEdit itTextEdit = gv.Columns["Brand"].RealColumnEdit as RepositoryItemTextEdit;
            itTextEdit.CharacterCasing = CharacterCasing.Upper;
        }
        #endregion

        /// <summary>
        /// 绑定下拉列表  颜色分组
        /// </summary>
        /// <param name="ricbColorGroup"></param>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            // Binds a lookup editor to this module's table, storing ID and showing Name, with ID
            // hidden from the drop-down; NullText "" leaves the cell blank when no value is
            // chosen.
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
            // Returns true regardless of the arguments.
            return true;
        }
    }
}
