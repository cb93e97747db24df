/*
 * Maintains goods category records per organization. InitGridView fetches rows with
 * Generic.GetTableDataByOrganization using the current user ID and binds the first returned table.
 * GridSetting hides OrganizationID and captions the leading columns from the module name.
 * InitNewRowHandle, from IDict2, writes GlobalObject.OrganizationID into each new row. Save passes
 * the DataSet to Generic.SaveDataSet and reports success unconditionally.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using DevExpress.XtraEditors;
using Torvoza.Common;

namespace Torvoza.Erp
{
    class BASE_DictWareGroup : IDict, IDict2//商品类别档案
    {
        /// <summary>
        /// Passed to the organization-aware load; while it is empty, InitGridView leaves the grid
        /// untouched.
        /// </summary>
        private string _ModuleID = "";
        /// <summary>
        /// Used to build the captions for columns 0 and 1.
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
            Generic.SaveDataSet(ds);
            return true;
        }

        void IDict.InitGridView(DevExpress.XtraGrid.GridControl dg)
        {
            if (string.IsNullOrEmpty(_ModuleID)) return;

            GridView gv = (GridView)dg.DefaultView;
            // The user ID and two empty arguments go to the organization-aware load, and the first
            // table of the returned DataSet is the one bound.
            DataTable dt = Generic.GetTableDataByOrganization(_ModuleID, GlobalObject.UserID, "", "").Tables[0];
            if (dt == null) return;

            DictUtility.RemoveKey(dt);
            dg.DataSource = dt;

            // Must come after binding and before GridSetting, which addresses the generated
            // columns by name and index.
            gv.PopulateColumns();
            GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Emptiness of a row is judged by the first column's name alone.
            DictUtility.RemoveDictEmptyRow(dtSource, new string[] { dtSource.Columns[0].ToString() });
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
            // Expects OrganizationID in the returned table. Users never see it; its value comes
            // from InitNewRowHandle.
            gv.Columns["OrganizationID"].Visible = false;
            gv.Columns[0].Caption = _ModuleName;
            // Column 1 is captioned as the module name plus a fixed suffix only when the table has
            // at least two columns.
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
            // Nothing is written when the current organization ID is empty.
            if (GlobalObject.OrganizationID != "")
            {
                gv.SetRowCellValue(RowHandle, gv.Columns.ColumnByFieldName("OrganizationID"), GlobalObject.OrganizationID);
            }
        }
        #endregion

    }
}
