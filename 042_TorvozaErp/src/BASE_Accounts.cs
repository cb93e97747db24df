/*
 * Backs a bank-account dictionary grid through IDict. Once the host sets ModuleID, InitGridView
 * loads that module's table, lets Bank stay empty, binds the table and captions its columns. Save
 * passes the edited DataSet to Generic.SaveDataSet. Empty-row removal and the duplicate check are
 * handed to DictUtility, while editor validation and the row check return fixed values.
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
    class BASE_Accounts : IDict
    {
        #region Property

        /// <summary>
        /// The empty default makes InitGridView return without loading anything until the host
        /// assigns a module ID.
        /// </summary>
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
            // The info argument is not used. True comes back whenever SaveDataSet returns, and any
            // exception it throws reaches the caller.
            Generic.SaveDataSet(ds);
            return true;
        }

        /// <summary>
        /// 初始化表格
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;

            DataTable dt = Generic.GetTableData(_ModuleID);


		    if (null == dt)
		    {
			    return;
		    }

            // With DBNull allowed, rows with no bank entered can be added to the table without a
            // constraint exception.
            dt.Columns["Bank"].AllowDBNull = true;
            
            DictUtility.RemoveKey(dt);

            // Binding first and then calling PopulateColumns builds one grid column per table
            // column, which GridSetting then indexes by field name.
            dg.DataSource = dt;
            gv.PopulateColumns();


            GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // The first column's name is the only field passed for deciding whether a row counts
            // as empty.
            DictUtility.RemoveDictEmptyRow(dtSource, new String[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {            
            // Always false, the same value BASE_MonthSale's ValidatEditor returns when an edited
            // cell passes its lookup.
            return false;
        }

        #region 数据表格的设置
        /// <summary>
        /// 设置表格属性
        /// </summary>
        /// <param name="gv"></param>
        private void GridSetting(GridView gv)
        {
            //基础建档表头
            //no表头名称
            //1 主编号ID
            //2 开户银行Bank
            //3 账号Accounts
            //4 开户名AccountsName
            gv.Columns["ID"].Caption = "编号";
            gv.Columns["Bank"].Caption = "开户银行";
            gv.Columns["Accounts"].Caption = "账号";
            gv.Columns["AccountsName"].Caption = "开户名";
            // ID, Bank, Accounts and AccountsName are indexed directly, so the loaded table must
            // have them; AccountsTitle gets a caption only when the table has that column.
            if (gv.Columns.Contains(gv.Columns.ColumnByFieldName("AccountsTitle")))
            {
                gv.Columns["AccountsTitle"].Caption = "账户名称";
            }
        }
        #endregion

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            // Returns true whatever the arguments.
            return true;
        }
    }
}
