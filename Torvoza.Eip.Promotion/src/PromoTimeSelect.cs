/*
 * Lets the user edit a list of daily time segments held in a DataTable, with start and end stored
 * as HH:mm strings. The caller sets FilterTable before the dialog loads. Loading copies the table
 * and binds the table itself to the grid, so adding and removing rows change the caller's table
 * directly. The plus button adds a segment only when no identical pair exists and it overlaps no
 * remaining row. OK leaves the edits in place, while Cancel refills the table from the copy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    public class PromoTimeSelect : Torvoza.Controls.Form
    {
        public PromoTimeSelect()
        {
            InitializeComponent();
            SetGridviewProptiy();
            this.gcTime.Select();
            this.gvTime.FocusedRowHandle = 0;

            this._Title = Title;
        }

        private DataRow _DataRowReturn;
        private string _Title = "";
        private DataTable _FilterTable;
        /// <summary>
        /// Snapshot of the rows at load time, which cancel copies back into the bound table.
        /// </summary>
        private DataTable _FilterTableBackup;
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }
        /// <summary>
        /// Must be set before the form loads, because loading copies it at once; rows are then
        /// edited in place in this same table.
        /// </summary>
        public DataTable FilterTable
        {
            get
            {
                return _FilterTable;
            }
            set
            {
                _FilterTable = value;
            }
        }
        private void SetGridviewProptiy()
        {
            this.gvTime.OptionsBehavior.Editable = false;
            this.gvTime.OptionsCustomization.AllowFilter = false;
            gvTime.OptionsView.ColumnAutoWidth = false;
            this.gvTime.OptionsView.ShowFooter = false;
            this.gvTime.OptionsView.ShowGroupPanel = false;
            this.gvTime.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvTime.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
        }
        #region 相关方法
        private void PromoTimeSelect_Load(object sender, EventArgs e)
        {
            // A null FilterTable throws here.
            _FilterTableBackup = _FilterTable.Copy();
            BinderGridView();
        }
        private void BinderGridView()
        {

            this.gcTime.DataSource = _FilterTable;
            this.gcTime.Select();
            this.gvTime.FocusedRowHandle = 0;
            // Columns are looked up by name, so the table needs SPromoID, StartTime and EndTime
            // columns.
            this.gvTime.Columns["SPromoID"].Visible = false;
            this.gvTime.Columns["StartTime"].Caption = "开始时间";
            this.gvTime.Columns["EndTime"].Caption = "截止时间";
        }
        #endregion
        private void gvCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {


            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The data source is the caller's own table, so added rows stay in it, and loaded rows
            // removed here stay in it with state Deleted.
            _FilterTable = (DataTable)this.gcTime.DataSource;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Changes already went into the bound table, so the copy taken at load is put back.
            _FilterTable.Clear();
            // Merging into the existing table, rather than assigning a new one, keeps the caller's
            // reference and the grid binding on the restored rows.
            _FilterTable.Merge(_FilterTableBackup);
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void gcCustomer_DoubleClick(object sender, EventArgs e)
        {
            if (gvTime.FocusedRowHandle >= 0)
            {
            }
        }

        private void bteAdd_Click(object sender, EventArgs e)
        {
            //判断是否有同样的记录
            this.gvTime.PostEditor();
            // The duplicate test runs first: an identical pair such as 09:00-10:00 would also fail
            // the overlap test, but this gives the plainer message.
            if (IsExistsRecord())
            {
                Regent.Common.Utility.ShowMessage("存在相同的记录");
                return;
            }
            string Message = "";
            //验证截止时间点与开始时间段
            if (!IsValidTimeSegment(ref Message))
            {
                Regent.Common.Utility.ShowMessage(Message);
                return;
            }

            //添加数据到表格
            DataRow dr = _FilterTable.NewRow();
            // Values are written as HH:mm strings, the format IsExistsRecord filters on, so
            // seconds are dropped.
            _FilterTable.Rows.Add(dr);
            dr["StartTime"] = teBegin.Time.ToString("HH:mm");
            dr["EndTime"] = teEnd.Time.ToString("HH:mm");
        }

        private void bteMinu_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, as in an empty grid.
            if (this.gvTime.FocusedRowHandle < 0)
            {
                return;
            }
            DataRow dr = this.gvTime.GetDataRow(gvTime.FocusedRowHandle);
            // A row present at load is only marked Deleted and stays in the table, while a row
            // added in this session is removed outright.
            dr.Delete();

        }
        public bool IsValidTimeSegment(ref string Message)
        {
            if (string.IsNullOrEmpty(this.teBegin.Text))
            {
                Message = "开始时间不能为空";
                return false;
            }
            // Time-only text parses to a time on the same date, so the difference is the time of
            // day alone. An end that is not after the start, such as 09:00 to 09:00 or 22:00 to
            // 02:00, is refused, so a segment cannot cross midnight.
            TimeSpan  ts = DateTime.Parse(this.teEnd.Text) - DateTime.Parse(this.teBegin.Text);
            if (ts.TotalSeconds <= 0)
            {
                Message = "截止时间必须大于开始时间";
                return false;
            }

            DataTable dtQuery = (DataTable)this.gcTime.DataSource;
            foreach (DataRow dr in dtQuery.Rows)
            {
                // Reading the fields of a Deleted row throws, so those rows are skipped and no
                // longer count as overlaps.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                string StartTime = Regent.Generic.GenericObject.ConvertToString(dr["StartTime"]);
                string EndTime = Regent.Generic.GenericObject.ConvertToString(dr["EndTime"]);
                TimeSpan ts1  = DateTime.Parse(this.teBegin.Text) - DateTime.Parse(StartTime);
                TimeSpan ts2 = DateTime.Parse(EndTime) - DateTime.Parse(this.teBegin.Text);

              

                // Refuses a new start inside an existing segment, with the existing start
                // inclusive and its end exclusive. Against 09:00-10:00, a start of 09:30 fails,
                // while 10:00 passes, so segments may touch.
                if (ts1.TotalSeconds >= 0 && ts2.TotalSeconds > 0)
                {
                    Message = "时间段不能交叉";
                    return false;
                }
                ts1 = DateTime.Parse(this.teEnd.Text) - DateTime.Parse(StartTime);
                ts2 =DateTime.Parse(EndTime) - DateTime.Parse(this.teEnd.Text);

            

                // This is the same test for the new end, with both ends exclusive, so an end equal
                // to an existing start is allowed.
                if (ts1.TotalSeconds > 0 && ts2.TotalSeconds > 0)
                {
                    Message = "时间段不能交叉";
                    return false;
                }
                // Catches a new segment that encloses an existing one, which the two end tests
                // miss. Against 09:00-10:00, the segment 08:00-11:00 gives 60 minutes for both
                // differences and is refused.
                ts1 = DateTime.Parse(StartTime) - DateTime.Parse(this.teBegin.Text);
                ts2 = DateTime.Parse(this.teEnd.Text) - DateTime.Parse(EndTime);
                if (ts1.TotalSeconds >= 0 && ts2.TotalSeconds >= 0)
                {
                    Message = "时间段不能交叉";
                    return false;
                }

            }
            return true;
        }
        /// <summary>
        /// Returns true when a current row already holds exactly the same start and end strings;
        /// DataTable.Select leaves out Deleted rows by default.
        /// </summary>
        public bool IsExistsRecord()
        {
            DataTable dtResult = (DataTable)this.gcTime.DataSource;
            DataRow[] drs = dtResult.Select("StartTime ='" + this.teBegin.Time.ToString("HH:mm") + "' AND EndTime = '" + this.teEnd.Time.ToString("HH:mm") + "'");
            if (drs.Length != 0)
                return true;
            return false;

        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTag = new DevExpress.XtraEditors.LabelControl();
            this.gcTime = new DevExpress.XtraGrid.GridControl();
            this.gvTime = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.bteMinu = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.teBegin = new DevExpress.XtraEditors.TimeEdit();
            this.teEnd = new DevExpress.XtraEditors.TimeEdit();
            this.bteAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTag
            // 
            this.lblTag.Location = new System.Drawing.Point(36, 15);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(40, 14);
            this.lblTag.TabIndex = 1;
            this.lblTag.Text = "时间段:";
            // 
            // gcTime
            // 
            // 
            // gcTime.EmbeddedNavigator
            // 
            this.gcTime.EmbeddedNavigator.Name = "";
            this.gcTime.Location = new System.Drawing.Point(10, 43);
            this.gcTime.MainView = this.gvTime;
            this.gcTime.Name = "gcTime";
            this.gcTime.Size = new System.Drawing.Size(340, 261);
            this.gcTime.TabIndex = 2;
            this.gcTime.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTime});
            this.gcTime.DoubleClick += new System.EventHandler(this.gcCustomer_DoubleClick);
            // 
            // gvTime
            // 
            this.gvTime.GridControl = this.gcTime;
            this.gvTime.Name = "gvTime";
            this.gvTime.OptionsView.ShowGroupPanel = false;
            this.gvTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gvCustomer_KeyDown);
            // 
            // bteMinu
            // 
            this.bteMinu.Location = new System.Drawing.Point(310, 10);
            this.bteMinu.Name = "bteMinu";
            this.bteMinu.Size = new System.Drawing.Size(40, 24);
            this.bteMinu.TabIndex = 3;
            this.bteMinu.Text = "-";
            this.bteMinu.Click += new System.EventHandler(this.bteMinu_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(216, 310);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(64, 24);
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "确定(&O)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(286, 310);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(64, 24);
            this.simpleButton2.TabIndex = 5;
            this.simpleButton2.Text = "取消(&C)";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // teBegin
            // 
            this.teBegin.EditValue = new System.DateTime(2011, 6, 10, 0, 0, 0, 0);
            this.teBegin.Location = new System.Drawing.Point(82, 12);
            this.teBegin.Name = "teBegin";
            this.teBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.teBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teBegin.Properties.Mask.EditMask = "t";
            this.teBegin.Size = new System.Drawing.Size(80, 21);
            this.teBegin.TabIndex = 6;
            // 
            // teEnd
            // 
            this.teEnd.EditValue = new System.DateTime(2011, 6, 10, 0, 0, 0, 0);
            this.teEnd.Location = new System.Drawing.Point(168, 12);
            this.teEnd.Name = "teEnd";
            this.teEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.teEnd.Properties.Mask.EditMask = "t";
            this.teEnd.Size = new System.Drawing.Size(80, 21);
            this.teEnd.TabIndex = 7;
            // 
            // bteAdd
            // 
            this.bteAdd.Location = new System.Drawing.Point(264, 10);
            this.bteAdd.Name = "bteAdd";
            this.bteAdd.Size = new System.Drawing.Size(40, 24);
            this.bteAdd.TabIndex = 3;
            this.bteAdd.Text = "+";
            this.bteAdd.Click += new System.EventHandler(this.bteAdd_Click);
            // 
            // PromoTimeSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(357, 343);
            this.Controls.Add(this.teEnd);
            this.Controls.Add(this.teBegin);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.bteAdd);
            this.Controls.Add(this.bteMinu);
            this.Controls.Add(this.gcTime);
            this.Controls.Add(this.lblTag);
            this.MaximizeBox = false;
            this.Name = "PromoTimeSelect";
            this.Text = "促销时间选择";
            this.Load += new System.EventHandler(this.PromoTimeSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblTag;
        private DevExpress.XtraGrid.GridControl gcTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTime;
        private DevExpress.XtraEditors.SimpleButton bteMinu;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TimeEdit teBegin;
        private DevExpress.XtraEditors.TimeEdit teEnd;
        private DevExpress.XtraEditors.SimpleButton bteAdd;


        #endregion
    }
}
