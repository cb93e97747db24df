/*
 * Edits the colour dictionary table named by ModuleID. InitGridView loads that table, drops its
 * key through DictUtility and binds it, and GridSetting labels the columns, accepting either
 * "color" or "Color" as the description field. IsRecordExist picks a duplicate check per column,
 * and the AllowColorExplainRepeat option governs the description column. InitNewRowHandle blanks
 * the description on new rows, and SetShopTip supplies a hint for the colour number. Save writes
 * the whole data set back through Generic.SaveDataSet.
 */
using Torvoza.Common;
using System.Data;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;


using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid;
using Torvoza.Controls;
using System.Windows.Forms;

namespace Torvoza.Erp
{
    class BASE_Color : IDict, IDict2,IDict3
    {
        #region IDict 成员
        private string _ModuleID = "";
        string IDict.ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }
        private string _ModuleName = "";
        string IDict.ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        private string _TableName = "";
        string IDict.TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        private string _FileName = "";
        string IDict.FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="info">类的实体</param>
        /// <param name="ds">结构集</param>
        /// <returns></returns>
        bool IDict.Save(Generic info, DataSet ds)
        {
            Generic.SaveDataSet(ds);
            return true;
        }


        /// <summary>
        /// 初始化GridView
        /// </summary>
        /// <param name="dg"></param>
        void IDict.InitGridView(GridControl dg)
        {
            // With no ModuleID set, the grid is left unbound.
            if (string.IsNullOrEmpty(_ModuleID)) return;
            GridView gv = (GridView)dg.DefaultView;
            // ModuleID doubles as the name of the table to read.
            DataTable dt = Generic.GetTableData(_ModuleID);
            if (dt == null) return;
            DictUtility.RemoveKey(dt);//删除主键
            dg.DataSource = dt;
            gv.PopulateColumns();
            GridSetting(gv);
        }
        void IDict.RemoveEmptyRow(System.Data.DataTable dtSource)
        {
            DictUtility.RemoveDictEmptyRow(dtSource, dtSource.Columns[0].ToString());
        }
        /// <summary>
        /// If the option is "1" and focus is on the "color" column, this returns false, so equal
        /// descriptions are accepted. Any other option value, including empty, runs IsRecordExist3
        /// on that column, and every other column goes through IsRecordExist2. The test uses the
        /// focused column, not currentField, and matches only the exact lowercase name "color".
        /// </summary>
        bool IDict.IsRecordExist(string value, DataTable dtSource, string currentField, GridView gvGridView)
        {
            bool b =false;
            string SetInfo = Eip.CacheManager .GetOption ("AllowColorExplainRepeat");//允许颜色值相同
            if (gvGridView.FocusedColumn.FieldName == "color")
            {
                if (SetInfo != "1") //未选择或非1时不允许重复。
                {
                    b = DictUtility.IsRecordExist3(value, dtSource, currentField, gvGridView);
                }   
            }
            else
            {
                b = DictUtility.IsRecordExist2(value, dtSource, currentField, gvGridView);
            }
            return b;
        }

        bool IDict.ValidatEditor(string value, GridView gridView, DataTable dtSource)
        {
            return false;
        }
        private void GridSetting(GridView gv)
        {
            gv.Columns["ColorID"].Caption = "颜色编号";
            gv.Columns["ColorGroup"].Caption = "颜色组";
            gv.Columns["ShutOut"].Caption = "停用";
            // Both spellings are checked because either may appear as the column name. The null
            // checks skip whichever one is absent.
            if(gv.Columns["color"]!=null)
              gv.Columns["color"].Caption = "颜色说明";
            if (gv.Columns["Color"] != null)
                gv.Columns["Color"].Caption = "颜色说明";
        
            // A VisibleIndex of -1 hides the column.
            if (gv.Columns["colorGroup1"] != null) gv.Columns["colorGroup1"].VisibleIndex = -1;
            (gv.Columns["ColorID"].RealColumnEdit as RepositoryItemTextEdit).CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Binds a lookup editor to the same ModuleID table. It shows Name, stores ID and hides the
        /// ID column from the dropdown.
        /// </summary>
        private void BinderCboColorGroup(RepositoryItemLookUpEdit ricbColorGroup)
        {
            ricbColorGroup.NullText = "";
            DataTable dt = Generic.GetTableData(_ModuleID);
            ricbColorGroup.ValueMember = "ID";
            ricbColorGroup.DisplayMember = "Name";
            ricbColorGroup.DataSource = dt;
            ricbColorGroup.PopulateColumns();
            ricbColorGroup.Columns["ID"].Visible = false;
        }
        #endregion
        public bool IsRecordExistRow(DataTable dtSource, string goodsID, string colorID, GridView gridView)
        {
            return true;
        }
          
        /// <summary>
        /// Starts each new row with an empty description instead of no value.
        /// </summary>
        public void InitNewRowHandle(DevGridView gv,int RowHandle)
        {//增加默认值
            gv.SetRowCellValue(RowHandle, "color", "");   
        }

        /// <summary>
        /// Returns a fixed hint advising digits or letters for colour numbers.
        /// </summary>
        public string SetShopTip()
        {
            string text = "颜色编号请录入数字或字母，不建议使用中文！";

            return text;
        }
    }
}
