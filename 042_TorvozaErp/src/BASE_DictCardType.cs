/*
 * Lets users maintain card types in a grid. InitGridView loads the table named by the module ID,
 * prepares it with DictUtility and binds it, and GridSetting captions the CardType and UseDays
 * columns. Save writes the whole DataSet back through Generic.SaveDataSet. ModuleID must be set
 * before InitGridView, which otherwise returns without binding anything.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;
using DevExpress.XtraEditors;

namespace Torvoza.Erp
{
    class BASE_DictCardType : IDict//卡类型维护
    {
        /// <summary>
        /// Names the table that InitGridView loads; while it is empty the grid stays unbound.
        /// </summary>
        private string _ModuleID = "";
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
            // Always returns true; success is not derived from the save call.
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
            // Unlike the other dictionary classes, this one also passes the table through
            // DictUtility.IsAllowDBNull before binding.
            DictUtility.IsAllowDBNull(dt, null, true);
            dg.DataSource = dt;

            // PopulateColumns builds the columns from the table bound just above, so it must run
            // after that assignment and before GridSetting looks columns up by name.
            gv.PopulateColumns();
            GridSetting(gv);
        }

        void IDict.RemoveEmptyRow(DataTable dtSource)
        {
            // Only the first column's name is passed as the key for deciding which rows count as
            // empty.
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
            // Expects the loaded table to contain columns named CardType and UseDays.
            gv.Columns["CardType"].Caption = "卡类型";
            gv.Columns["UseDays"].Caption = "天数";
        }
        #endregion

        /// <summary>
        /// Always returns true without using its arguments.
        /// </summary>
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }

    }
}
