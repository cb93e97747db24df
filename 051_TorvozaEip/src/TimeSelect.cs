/*
 * A dialog for editing a list of start/end time segments held in a DataTable with StartTime and
 * EndTime columns. On load it binds a copy of FilterTable to the grid and hides the column named
 * by the constructor's id. The "+" button rejects an exact duplicate pair, then an end not after
 * the start or any overlap with non-deleted rows, before it appends a row; "-" deletes the focused
 * row. Only the confirm button writes back, by clearing FilterTable and merging the edited copy
 * into it. FilterTable must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Torvoza.Core;

namespace Torvoza.Eip
{
    public class TimeSelect : DevExpress.XtraEditors.XtraForm
    {
        private  DataRow _DataRowReturn;
        private string _Title;
        private DataTable _FilterTable ;
        private DevExpress.XtraEditors.LabelControl lblTag;
        private DevExpress.XtraGrid.GridControl gcTime;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTime;
        private DevExpress.XtraEditors.SimpleButton bteMinu;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.TimeEdit teBegin;
        private DevExpress.XtraEditors.TimeEdit teEnd;
        private DevExpress.XtraEditors.SimpleButton bteAdd;

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

        public DataTable FilterTable
        {
            get { return _FilterTable; }
            set { _FilterTable = value; }
        }
        /// <summary>
        /// Column name passed to the constructor; BinderGridView looks it up through Columns[ID],
        /// so it must name a column of FilterTable.
        /// </summary>
        private string ID = "";
        private System.ComponentModel.IContainer components = null;

        public TimeSelect(string id)
        {
            InitializeComponent();
            SetGridviewProptiy();
            gcTime.Select();
            gvTime.FocusedRowHandle = 0;
            _Title = Title;
            ID = id;
        }
        /// <summary>
        /// Makes the grid read-only, so rows change only through the "+" and "-" handlers, which
        /// write to the DataRow directly.
        /// </summary>
        private void SetGridviewProptiy()
        {
            gvTime.OptionsBehavior.Editable = false;
            gvTime.OptionsCustomization.AllowFilter = false;
            gvTime.OptionsView.ColumnAutoWidth = false;
            gvTime.OptionsView.ShowFooter = false;
            gvTime.OptionsView.ShowGroupPanel = false;
            this.gvTime.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gvTime.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;

        }
        
        private void PromoTimeSelect_Load(object sender, EventArgs e)
        {
            BinderGridView();
        }

        private void BinderGridView()
        {
            // The grid edits a copy, so FilterTable stays unchanged until simpleButton1_Click
            // merges the copy back into it.
            gcTime.DataSource = _FilterTable.Copy();
            gcTime.Select();
            gvTime.FocusedRowHandle = 0;

            gvTime.Columns[ID].Visible = false;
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
            // Clear empties the caller's table first, so the merge leaves it holding exactly the
            // rows of the edited copy.
            _FilterTable.Clear();
            _FilterTable.Merge(gcTime.DataSource as DataTable);
            this.Close();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gcCustomer_DoubleClick(object sender, EventArgs e)
        {
            if (gvTime.FocusedRowHandle<0)
            {
                return;
            }
        }

        private void bteAdd_Click(object sender, EventArgs e)
        {
            // Commits any pending cell editor value before the checks read the grid's table.
            gvTime.PostEditor();

            if (IsExistsRecord())
            {
                BusinessCommon.ShowMessage("存在相同的记录",null);
                return;
            }

            string Message = "";
            if (!IsValidTimeSegment(ref Message))
            {
                BusinessCommon.ShowMessage(Message, null);
                return;
            }

            // AddNewRow focuses the new row, which is why FocusedRowHandle returns it. The
            // editors' text is stored, the same form that IsExistsRecord compares and
            // IsValidTimeSegment parses.
            gvTime.AddNewRow();
            DataRow dr = gvTime.GetDataRow(gvTime.FocusedRowHandle);
            dr["StartTime"] = teBegin.Text;
            dr["EndTime"] = teEnd.Text;

            gcTime.Select();
        }

        private void bteMinu_Click(object sender, EventArgs e)
        {
            if (gvTime.FocusedRowHandle < 0)
            {
                return;
            }

            DataRow dr = gvTime.GetDataRow(gvTime.FocusedRowHandle);
            // A row loaded from the table is only marked Deleted and stays in it, which is why
            // IsValidTimeSegment skips Deleted rows.
            dr.Delete();

        }
        /// <summary>
        /// Parsing time-only text gives times on the current date, so segments compare by time of
        /// day. Example: with 09:00-12:00 present, 11:00-13:00 gives ts1 = 2h &gt;= 0 and ts2 = 1h
        /// &gt; 0 and is rejected. 12:00-13:00 gives ts2 = 0 at the start check and a negative ts2
        /// at the end check, and it does not contain 09:00-12:00, so it is accepted. Touching
        /// segments are therefore allowed.
        /// </summary>
        public bool IsValidTimeSegment(ref string Message)
        {
            DateTime EndTime = DateTime.Parse(this.teEnd.Text);
            DateTime BeginTime = DateTime.Parse(this.teBegin.Text);
            // Equal start and end times are rejected, and a segment cannot wrap past midnight.
            if (EndTime.Subtract(BeginTime).TotalSeconds<=0 )
            {
                Message = "截止时间必须大于开始时间";
                return false;
            }
            DataTable dt = gcTime.DataSource as DataTable;
            foreach (DataRow dr in dt.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                string beginTime = ConvertService.ConvertToString(dr["StartTime"]);
                string endTime = ConvertService.ConvertToString(dr["EndTime"]);
                TimeSpan ts1 = DateTime.Parse(this.teBegin.Text).Subtract(DateTime.Parse(beginTime));
                TimeSpan ts2 = DateTime.Parse(endTime).Subtract(DateTime.Parse(this.teBegin.Text));
                //选择开始时间落在已存在的时间段中
                if (ts1.TotalSeconds >= 0 && ts2.TotalSeconds > 0)
                {
                    Message = "时间段不能交叉";
                    return false;
                }
                ts1 = DateTime.Parse(this.teEnd.Text).Subtract(DateTime.Parse(beginTime));
                ts2 = DateTime.Parse(endTime).Subtract(DateTime.Parse(this.teEnd.Text));
                //选择结束时间候落在已存在的时间段中
                if (ts1.TotalSeconds > 0 && ts2.TotalSeconds > 0)
                {
                    Message = "时间段不能交叉";
                    return false;
                }
                //选择的时间段包含已存在的时间段
                if (BeginTime <= DateTime.Parse(beginTime) && EndTime >= DateTime.Parse(endTime))
                {
                    Message = "时间段不能交叉";
                    return false;
                }
            }
         
            return true;
        }
        public bool IsExistsRecord()
        {
            DataTable dt = gcTime.DataSource as DataTable;
            // Matches only rows whose stored text equals the editors' text exactly for both
            // columns.
            DataRow[] dr1 = dt.Select("StartTime ='" + this.teBegin.Text + "' AND EndTime = '" + this.teEnd.Text + "'");
            if (dr1.Length > 0)
            {
                return true;
            }
            return false;
        
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.teBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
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
            this.teEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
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
            // TimeSelect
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
    }
}
