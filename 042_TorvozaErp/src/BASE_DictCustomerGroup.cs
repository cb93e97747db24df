/*
 * Maintains customer group records that belong to an organization. InitGridView loads the table
 * named by the module ID and binds it, and GridSetting hides OrganizationID and captions the first
 * two columns from the module name. InitNewRowHandle, from IDict2, writes the current organization
 * into each new row, so the hidden column is still filled. Save passes the DataSet to
 * Generic.SaveDataSet. ModuleID and ModuleName should be set before InitGridView: the first gates
 * loading and the second supplies the captions.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using Torvoza.Common;
using Torvoza.Core;

namespace Torvoza.Erp
{
    class BASE_DictCustomerGroup : IDict, IDict2//往来单位类别档案
    {
        /// <summary>
        /// Names the table that InitGridView loads; while it is empty nothing is bound.
        /// </summary>
        private string _ModuleID = "";
        /// <summary>
        /// Used only by GridSetting to build the captions of the first two columns.
        /// </summary>
        private string _ModuleName = "";
        private string _FileName = "";
        private string _TableName = "";
        #region IDict 成员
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
            // Always reports success regardless of what the save call does.
            Generic.SaveDataSet(ds);
            return true;
        }

        void IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;

            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;

            // Columns exist only once PopulateColumns has read the bound table, and GridSetting
            // depends on that.
            gv.PopulateColumns();
            GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // The first column's name is the only key checked when removing empty rows.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
        }

        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            return DictUtility.IsRecordExist(value, dtSource, currentField,gvGridView);
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }

        private void GridSetting(GridView gv)
        {
            // The loaded table must include an OrganizationID column. Its value comes from
            // InitNewRowHandle, not from the user.
            gv.Columns["OrganizationID"].Visible = false;
            gv.Columns[0].Caption = _ModuleName;
            // Guards against single-column tables. For a module name M, column 1 is captioned M
            // followed by a fixed suffix.
            if (gv.Columns.Count > 1)
            {
                gv.Columns[1].Caption = _ModuleName + "代码";
            }
        }
        #endregion

        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }

        #region IDict2 成员
        /// <summary>
        /// 新增编辑框时候写入的相关数据
        /// </summary>
        /// <param name="gv"></param>
        public void InitNewRowHandle(DevGridView gv, int RowHandle)
        {
            // With no current organization, the new row's OrganizationID cell is left as the grid
            // initialised it.
            if (GlobalObject.OrganizationID != "")
            {
                gv.SetRowCellValue(RowHandle, gv.Columns.ColumnByFieldName("OrganizationID"), GlobalObject.OrganizationID);
            }
        }
        #endregion

    }
}
