/*
 * Shows a dialog where the caller edits a list of promotion time slots held in a DataTable with
 * TicketRuleID, StartTime and EndTime columns. The caller sets FilterTable before the form loads.
 * Load takes a copy of it and binds the grid to the table itself. The + button checks the begin
 * and end editors for a duplicate and for overlap before adding a row. The - button deletes the
 * focused row. OK leaves the edited table in place, while Cancel restores the copy.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using Regent.Common;
using Regent.Generic;

namespace Torvoza.Eip
{
    public partial class PromoTimeSelect : XtraForm
    {
        public PromoTimeSelect()
        {
            InitializeComponent();
            SetGridviewProptiy();
            gcTime.Select();
            gvTime.FocusedRowHandle = 0;
            _Title = Title;
        }

        #region "变量"
        //返回行
        private DataRow _DataRowReturn;

        private string _Title;
        private DataTable _FilterTable;
        /// <summary>
        /// Snapshot taken on Load and merged back into _FilterTable when the dialog is cancelled.
        /// </summary>
        private DataTable _FilterTableBackup;

        #endregion

        #region "属性"
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        /// <summary>
        /// Must be set before the form loads, since Load copies it; after OK it refers to the same
        /// table the grid edited.
        /// </summary>
        public DataTable FilterTable
        {
            get { return _FilterTable; }
            set { _FilterTable = value; }
        }
        #endregion

        #region "窗体事件"
        private void SetGridviewProptiy()
        {
            gvTime.OptionsBehavior.Editable = false;
            gvTime.OptionsCustomization.AllowFilter = false;
            gvTime.OptionsView.ColumnAutoWidth = false;
            gvTime.OptionsView.ShowFooter = false;
            gvTime.OptionsView.ShowGroupPanel = false;
            gvTime.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvTime.FocusRectStyle = DrawFocusRectStyle.RowFocus;//设置处理全行选中突出显示
        }

        private void PromoTimeSelect_Load(object sender, EventArgs e)
        {
            // Copying before binding captures the rows as they were before any add or delete in
            // this dialog.
            _FilterTableBackup = _FilterTable.Copy();
            BinderGridView();
        }
        private void BinderGridView()
        {
            gcTime.DataSource = _FilterTable;
            gcTime.Select();
            gvTime.FocusedRowHandle = 0;
            // These lookups assume the table has the TicketRuleID, StartTime and EndTime columns;
            // a missing one gives a null column here.
            gvTime.Columns["TicketRuleID"].Visible=false;
            gvTime.Columns["StartTime"].Caption = "开始时间";
            gvTime.Columns["EndTime"].Caption = "截止时间";
        }
        private void gvCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FilterTable = ((DataTable)gcTime.DataSource);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The grid edits the caller's table, so the copy taken at load is put back.
            _FilterTable.Clear();
            // Clearing first removes rows added in the dialog, which Merge on its own would leave
            // in the table.
            _FilterTable.Merge(_FilterTableBackup);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gcCustomer_DoubleClick(object sender, EventArgs e)
        {
            if (gvTime.FocusedRowHandle < 0)
            {
                return;
            }
        }


        /// <summary>
        /// The duplicate test runs before the overlap test, so an exact repeat gets the "same
        /// record" message rather than the overlap one.
        /// </summary>
        private void bteAdd_Click(object sender, EventArgs e)
        {
            gvTime.PostEditor();
            if (IsExistsRecord())
            {
                Regent.Common.Utility.ShowMessage("存在相同的记录");
                return;
            }
            string Message="";
            if (IsValidTimeSegment(ref Message) == false)
            {
                Regent.Common.Utility.ShowMessage(Message);
                return;
            }
              
            // AddNewRow focuses the new row, so the focused handle now gives that row; the times
            // are stored as the editors' short-time text.
            gvTime.AddNewRow();
            DataRow  tempDataRow=gvTime.GetDataRow(gvTime.FocusedRowHandle);
            tempDataRow["StartTime"] = teBegin.Text;
            tempDataRow["EndTime"] = teEnd.Text;
            gcTime.Select();
        }

        private void bteMinu_Click(object sender, EventArgs e)
        {
            if (gvTime.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow tempDataRow = gvTime.GetDataRow(gvTime.FocusedRowHandle);
            // The row stays in the table marked Deleted, which is why the overlap check skips rows
            // in that state.
            tempDataRow.Delete();
        }
        #endregion

        #region 方法
        public  bool IsValidTimeSegment(ref string Message)
        {
            // Parsing a time-only string gives that time on today's date, so all compared values
            // share one date; equal times give 0 and are rejected.
            TimeSpan ds = DateTime.Parse(teEnd.Text) - DateTime.Parse(teBegin.Text);
            if (ds.TotalSeconds <= 0)
            {
                Message = "截止时间必须大于开始时间";
                return false;
            }
            DataTable dt = ((DataTable)gcTime.DataSource);
            foreach (DataRow row in dt.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                string StartTime = GenericObject.ConvertToString(row["StartTime"]);
                string EndTime = GenericObject.ConvertToString(row["EndTime"]);
                // Rejects a new start that falls inside an existing slot: with 09:00–11:00 stored,
                // a start of 10:00 gives 1h and 1h and fails, while a start of 11:00 gives 2h and
                // 0 and passes.
                ds = DateTime.Parse(teBegin.Text) - DateTime.Parse(StartTime);
                TimeSpan dse = DateTime.Parse(EndTime) - DateTime.Parse(teBegin.Text);
                if (ds.TotalSeconds >= 0 && dse.TotalSeconds > 0)
                {
                  Message="时间段不能交叉";
                    return false;
                }
                // The new slot overlaps an existing slot when StartTime < teEnd and teBegin < EndTime,
                // which also catches a new slot enclosing an existing one, while an end exactly at
                // another slot's start is allowed.
                ds = DateTime.Parse(teEnd.Text) - DateTime.Parse(StartTime);
                dse = DateTime.Parse(EndTime) - DateTime.Parse(teBegin.Text);
                if (ds.TotalSeconds > 0 && dse.TotalSeconds > 0)
                {
                    Message = "时间段不能交叉";
                    return false;
                }
            }
            return true;
        }

        public  bool IsExistsRecord()
        {
            DataTable dt = ((DataTable)gcTime.DataSource);
            // Quotes are doubled so the editor text is a valid DataTable filter literal; the match
            // is on exact text, and deleted rows aren't returned by Select(filter).
            DataRow[] drs = dt.Select("StartTime ='" + teBegin.Text.Replace("'", "''") + "' AND EndTime = '" + teEnd.Text.Replace("'", "''") + "'");
            if (drs.Length > 0)
            {
                return true;
            }
            return false;
        }

        #endregion
    }
}
