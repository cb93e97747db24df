/*
 * Serves as a shared editor for simple lookup modules. InitGridView loads the table named by the
 * module ID, binds it, builds the columns, applies captions from the module name and best-fits
 * every column. Two module IDs get extra handling: DictWareGroup hides its OrganizationID column
 * when the table has one, and DictLong forces its Long column to upper case. Save hands the
 * DataSet to Generic.SaveDataSet and always reports success.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;
using Regent.Common;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Torvoza.Common;

namespace Torvoza.Erp
{
    class BASE_DictGeneral:IDict//一般档案
    {
        #region IDict 成员
        /// <summary>
        /// Both the load and the module-specific branches read this value, and the branches compare
        /// it after trimming.
        /// </summary>
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _TableName = "";
        private string _FileName = "";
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

        bool IDict.Save(Generic info, DataSet ds)
        {
            Generic.SaveDataSet(ds);
            return true;
        }

        void IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;

            // GridSetting and the DictWareGroup branch both index columns created here, so this
            // call must come after binding.
            gv.PopulateColumns();
            GridSetting(gv);
            // The Contains check on the table guards the column lookup, so tables without that
            // field are left untouched.
            if (_ModuleID.Trim() == "DictWareGroup")
                if (dt.Columns.Contains("OrganizationID"))
                    gv.Columns["OrganizationID"].Visible = false;
            // Runs last so that column widths reflect the final captions and visibility.
            Regent.Common.Utility.BestFitAllColumns(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // The first column's name is the only key used to detect empty rows.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        //检查是否已有此编号
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)//检查是否已有此编号
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField, gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(GridView gv)
        {
            // Captions depend on the loaded column order: column 0 gets the module name, and
            // column 1, when present, gets the module name plus a fixed suffix.
            gv.Columns[0].Caption = _ModuleName;
            if (gv.Columns.Count > 1)
            {
                gv.Columns[1].Caption = _ModuleName + "代码";
            }

            // Tries the field Long first and falls back to long only when no Long column is found,
            // because the else pairs with the inner if. Either way, the column's editor is assumed
            // to be a text edit.
            if (_ModuleID.Trim() == "DictLong")
                if (gv.Columns["Long"] != null)
                    ((RepositoryItemTextEdit)gv.Columns["Long"].RealColumnEdit).CharacterCasing = CharacterCasing.Upper;
                else if (gv.Columns["long"] != null)
                    ((RepositoryItemTextEdit)gv.Columns["long"].RealColumnEdit).CharacterCasing = CharacterCasing.Upper;
        }

        private Type GetAgentType()
        {
            return typeof(Torvoza.Fgs.Agent.Generic);
        }

        #endregion

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }
    }
}
