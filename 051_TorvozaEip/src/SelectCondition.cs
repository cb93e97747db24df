/*
 * Shows a set of filter conditions held in a caller-supplied DataTable, where rows sharing a
 * GroupID form one condition group. ShowData rebuilds a display table from _DataSource, joining
 * values per field and then per group, and binds it to the grid. The toolbar's Add and Modify open
 * a selection dialog built by CreateSelect for the current SelectType, which writes rows back into
 * _DataSource before the grid is redrawn; Delete removes every row of the focused group.
 * SelectType, then Init and BillID, are set before DataSource, because the setter's first ShowData
 * needs the dialog for captions and hides the BillID column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using Torvoza.Common;
using Torvoza.Controls;


using Torvoza.Core;

namespace Torvoza.Eip
{
    public partial class SelectCondition : Torvoza.Controls.UserControl
    {
        /// <summary>
        /// Shared selection dialog: Init creates it, Add and Modify dispose and recreate it, and
        /// ShowData asks it for field captions.
        /// </summary>
        SelectForm selectFilter = null;

        public SelectCondition()
        {
            InitializeComponent();
            GridSeting();
        }
        /// <summary>
        /// Table内容
        /// </summary>
        private DataTable _DataSource = null;

        /// <summary>
        /// 自定义GRID设定方法
        /// </summary>
        private void GridSeting()
        {
            // 设置滚动条出现方式
            gvCustomerCondition.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            gvCustomerCondition.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
        }

        /// <summary>
        /// 数据表
        /// </summary>
        public DataTable DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                ShowData();
                // The column setup runs only once ShowData has bound a display table to the grid.
                if (dgCustomerCondition.DataSource != null)
                {
                    // Memo editors, together with RowAutoHeight below, let the "\n"-joined group
                    // values show on several lines.
                    gvCustomerCondition.Columns["FieldCaption"].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                    gvCustomerCondition.Columns["Value"].ColumnEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();


                    // Hides the column named by BillID, so that property has to be assigned before
                    // DataSource.
                    gvCustomerCondition.Columns[billID].Visible = false;
                    gvCustomerCondition.Columns["GroupID"].Visible = false;
                    gvCustomerCondition.Columns["FieldName"].Visible = false;

                    gvCustomerCondition.OptionsView.RowAutoHeight = true;
                    gvCustomerCondition.BestFitColumns();
                }
            }
        }
        /// <summary>
        /// Keeps the table's columns and empties only its rows, then redraws an empty grid.
        /// </summary>
        public void Reset()
        {
            if (_DataSource != null)
            {
                _DataSource.Rows.Clear();
                ShowData();
            }
        }
        private void ShowData()
        {
            if (_DataSource == null)
            {
                return;
            }

            // Clone copies the schema without rows, so the display table starts empty while
            // _DataSource is left untouched.
            DataTable dtSource = _DataSource.Clone();
            DataRow drSource = null;
            dtSource.Columns.Add("FieldCaption", typeof(string));
            dtSource.Columns["FieldCaption"].SetOrdinal(3);// 构筑一个新的DataTable，只包含需要显示的信息

            // First pass merges rows with the same GroupID and FieldName into one row, joining
            // their values with commas.
            foreach (DataRow row in _DataSource.Rows)
            {
                string strWhere = "GroupID = '{0}' and fieldName = '{1}'";
                strWhere = string.Format(strWhere, row["GroupID"].ToString(), row["FieldName"].ToString());

                DataRow drExisting = GenericCommon.GetDataRowByDataTableSelect(dtSource, strWhere); //取得记录组别和字段名称相同的记录

                if (drExisting == null)
                {
                    dtSource.ImportRow(row);
                    drSource = dtSource.Rows[dtSource.Rows.Count - 1];
                    // Captions come from selectFilter, so it has to exist (through Init, Add or
                    // Modify) before any rows reach ShowData.
                    drSource["FieldCaption"] = selectFilter.GetFieldCaption(drSource["FieldName"].ToString());

                }
                else
                {
                    drSource = drExisting;
                    drSource["Value"] += "," + row["Value"].ToString().Trim();  //同一组别下，记录追加字段值
                }
            }


            // Second pass merges the rows of each group into one display row, joining values and
            // captions with newlines. Example: (1, A, x), (1, A, y), (1, B, z) gives (1, A, "x,y")
            // and (1, B, "z"), then one row with Value "x,y\nz" and FieldCaption "capA\ncapB".
            DataTable dtSource2 = dtSource.Clone();
            foreach (DataRow row in dtSource.Rows)
            {
                string strWhere = "GroupID = '{0}'";
                strWhere = string.Format(strWhere, row["GroupID"].ToString());

                DataRow drExisting = GenericCommon.GetDataRowByDataTableSelect(dtSource2, strWhere); //取得记录组别相同的记录

                if (drExisting == null)
                {
                    dtSource2.ImportRow(row);
                }
                else
                {
                    drSource = drExisting;
                    drSource["Value"] += "\n" + row["Value"].ToString();  //同一组别下，记录追加字段值
                    drSource["FieldCaption"] += "\n" + row["FieldCaption"].ToString();
                }
            }
            dgCustomerCondition.DataSource = dtSource2;

            foreach (GridColumn column in gvCustomerCondition.Columns)
            {
                column.BestFit();
            }
        }

        #region Event

        #region ToolBar相关Event

        /// <summary>
        /// 特定画面的选择类别
        /// </summary>
        public SelectType SelectType
        {
            get { return this.selectType; }
            set { this.selectType = value; }
        }
        private SelectType selectType = SelectType.Customer;
        #region 实例化新建记录弹出窗口中的控件
        private void barItemAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (selectFilter != null)
            {
                selectFilter.Dispose();
            }
            selectFilter = CreateSelect.GetSelect(this.selectType);
            // The new group takes an ID one above the current maximum; if the highest GroupID is
            // 3, the new group gets 4.
            int iGroupID = ConvertService.ConvertToInt(_DataSource.Compute("Max(GroupID)", "")) + 1;// 比原有最大组别大1
            if (selectFilter.ShowDialog() == DialogResult.OK)
            {
                // The dialog writes its result into _DataSource as rows under iGroupID, and
                // ShowData then redraws the merged view.
                selectFilter.GetData(selectFilter.ReturnValue, iGroupID, _DataSource);
                ShowData();


            }

            // Focuses the last grid row; the Click event below fires whether or not the dialog was
            // confirmed.
            gvCustomerCondition.FocusedRowHandle = gvCustomerCondition.RowCount - 1;



            if (Click != null)
            {
                CommonEventArgs eventArgs = new CommonEventArgs();
                eventArgs.ObjectValue = "Add";
                Click(gvCustomerCondition, eventArgs);
            }

        }
        #endregion
        #region 实例化修改记录弹出窗口中的控件
        private void barItemModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gvCustomerCondition.RowCount == 0)
            {
                return;
            }

            if (selectFilter != null)
            {
                selectFilter.Dispose();
            }
            selectFilter = CreateSelect.GetSelect(this.selectType);
            int iGroupID = ConvertService.ConvertToInt(gvCustomerCondition.GetFocusedRowCellValue("GroupID"));

            // Loads the focused group's rows into the dialog, so editing starts from the current
            // values.
            selectFilter.ReturnValue = selectFilter.ConvertDataset(iGroupID, _DataSource);

            if (selectFilter.ShowDialog() == DialogResult.OK)
            {
                // Passes the same iGroupID back, so the edited rows stay in their group.
                selectFilter.GetData(selectFilter.ReturnValue, iGroupID, _DataSource);
                ShowData();
            }
        }
        #endregion
        #endregion
        #region DataChanged事件


        /// <summary>
        /// 删除选定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barItemDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Button2 makes No the default, so pressing Enter cancels the delete.
            if (XtraMessageBox.Show("请确认是否删除", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            if (gvCustomerCondition.RowCount == 0)
            {
                return;
            }
            // Subscribers are told before the rows are removed, so the focused group is still in
            // the grid and the table when they run.
            if (Click != null)
            {
                CommonEventArgs eventArgs = new CommonEventArgs();
                eventArgs.ObjectValue = "Delete";
                Click(gvCustomerCondition, eventArgs);
            }

            int GroupID = ConvertService.ConvertToInt(gvCustomerCondition.GetFocusedRowCellValue("GroupID"));
            // Every row of the focused group is removed, not only one displayed field.
            DataRow[] selectedRows = _DataSource.Select(string.Format("GroupID = '{0}'", GroupID.ToString()));
            foreach (DataRow row in selectedRows)
            {
                _DataSource.Rows.Remove(row);
            }
            ShowData();
        }
        #endregion

        #endregion

        #region 公用属性及事件
        /// <summary>
        /// Raised by Add and Delete, with the grid view as sender and ObjectValue set to "Add" or
        /// "Delete".
        /// </summary>
        public event EventHandler<CommonEventArgs> Click;

        public void SetControlStatus(bool enabled)
        {
            barItemAdd.Enabled = enabled;
            barItemModify.Enabled = enabled;
            barItemDelete.Enabled = enabled;
        }
        #endregion

        private void gvCustomerCondition_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the Modify dialog for the focused group; null is passed for the
            // event args because the handler never reads them.
            barItemModify_ItemClick(sender, null);
        }

        string billID = "";
        /// <summary>
        /// 单据ID在表中的字段名
        /// </summary>
        public string BillID
        {
            set { billID = value; }
        }

        private void SelectCondition_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates the dialog early, so ShowData can look up field captions before Add or Modify
        /// has run.
        /// </summary>
        public void Init()
        {
            selectFilter = CreateSelect.GetSelect(this.selectType);
        }





    }
}
