/*
 * Shows a DataTable in a read-only DevExpress grid so the user can pick a row, which is handed
 * back through DataRowReturn with DialogResult.OK, or void the temporary bill behind the focused
 * row. Callers set the comma-separated field, caption and hidden-field lists and the flags before
 * the form loads, because the Load handler applies them once through GridSetting. When LayoutKey
 * is set, the column layout is read from an XML file at load and written back at closing. Closing
 * can also ask a yes/no question whose answer is kept in UserSelected. When IsExistSizeFeild is
 * true, the focused row's goods number sets the size-column captions each time focus moves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Regent.Common;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using DevExpress.Utils;

namespace Torvoza.Eip
{
    /// <summary>
    /// 列表显示窗体
    /// </summary>
    public class TempBillGridViewerForm : XtraForm
    {
        /// <summary>
        /// Binds the table in the constructor after GridViewZeroClearNull, so the grid's columns
        /// already exist when GridSetting looks them up by field name during Load.
        /// </summary>
        public TempBillGridViewerForm(System.Data.DataTable dt)
        {
            InitializeComponent();
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            Regent.Common.Utility.GridViewZeroClearNull(dt);
            dgMain.DataSource =  dt;
            dgMain.RefreshDataSource();
        }
        //定义一个新的事件，当双击明细是执行
        public event EventHandler<EventArgs> GridViewDoubleClickEvent;
        /// <summary>
        /// 无名称列表是否显示
        /// </summary>
        private bool _IsVisibleNoCaptionList = false;
        /// <summary>
        /// When true, GridSetting hides every column whose Caption is empty after the caption list
        /// has been applied, including a field given an empty entry in that list.
        /// </summary>
        public bool IsVisibleNoCaptionList
        {
            set
            {
                _IsVisibleNoCaptionList = value;
            }
            get
            {
                return _IsVisibleNoCaptionList;
            }
        }

        /// <summary>
        /// 是否可见导出按钮
        /// </summary>
        public bool IsVisibleOfExport
        {
            set
            {
                btnExport.Visible = value;
            }
        }

        /// <summary>
        /// 列表视图
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return gvMain; }
        }

        /// <summary>
        /// 列表控件
        /// </summary>
        public Torvoza.Controls.DevGridControl DgMain
        {
            get { return dgMain; }
        }


        #region 公共属性

        /// <summary>
        /// 货号字段名称
        /// </summary>
        private string _GoodsNo = "Goods_No";
        public string GoodsNo
        {
            get { return _GoodsNo; }
            set { _GoodsNo = value; }
        }

        /// <summary>
        /// 模块ID
        /// </summary>
        private string _ModuleID = string.Empty;
        public string ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        /// <summary>
        /// 自动列宽
        /// </summary>
        private bool _AutoColumnWidth = true;

        /// <summary>
        /// 是否存滞码数
        /// </summary>
        private bool _IsExistSizeFeild = false;
        /// <summary>
        /// Turns on size handling in GridSetting and in the focused-row handler; the bound table
        /// must then contain the column named by GoodsNo.
        /// </summary>
        public bool IsExistSizeFeild
        {
            set { _IsExistSizeFeild = value; }
            get { return _IsExistSizeFeild; }
        }


        /// <summary>
        /// 要在弹出对话框上显示的字段
        /// </summary>
        private string _ShowMessageBox = string.Empty;
        /// <summary>
        /// A non-blank value makes FormClosing show it in a Yes/No box and store the answer in
        /// UserSelected.
        /// </summary>
        public string ShowMessageBox
        {
            get { return _ShowMessageBox; }
            set { _ShowMessageBox = value; }
        }

        /// <summary>
        /// 是否点击Yes
        /// </summary>
        private int _UserSelected = 0;
        /// <summary>
        /// 1 after Yes, 2 after No, 0 for any other result; it stays at its last value when no
        /// prompt is shown.
        /// </summary>
        public int UserSelected
        {
            get { return _UserSelected; }
            set { _UserSelected = value; }
        }

        /// <summary>
        /// Comma-separated field names, matched by position with FieldCaptionListStrings.
        /// </summary>
        private string _FieldListStrings = "";
        public string FieldListStrings
        {
            set { _FieldListStrings = value; }
        }

        private string _FieldCaptionListStrings = "";
        public string FieldCaptionListStrings
        {
            set { _FieldCaptionListStrings = value; }
        }
        #endregion



        /// <summary>
        /// Set only in GridSetting when LayoutKey is non-empty, so FormClosing saves a layout only
        /// for keyed forms.
        /// </summary>
        string layoutFileName = string.Empty;

        private string _layoutKey = string.Empty;
        /// <summary>
        /// 定制的编码
        /// </summary>
        public string LayoutKey
        {
            get { return _layoutKey; }
            set { _layoutKey = value; }
        }

        #region 方法

        /// <summary>
        /// 指定窗体显示的数据源
        /// </summary>
        private DataTable _dt = null;
        /// <summary>
        /// Rebinds the grid but does not rerun GridSetting, so captions and hidden columns set at
        /// load are not reapplied to a table assigned afterwards.
        /// </summary>
        public DataTable DataSource
        {
            set
            {
                _dt = value;
                Regent.Common.Utility.GridViewZeroClearNull(_dt);
                dgMain.DataSource = _dt;
                dgMain.RefreshDataSource();
            }
        }

        /// <summary>
        /// 不需要显示的名称列表
        /// </summary>
        private string _FieldInvisibleListStrings = "";

        public string FieldInvisibleListStrings
        {
            set { _FieldInvisibleListStrings = value; }
        }
        #endregion


        /// <summary>
        /// _dt is still null here, so the grid starts empty until DataSource is assigned.
        /// </summary>
        public TempBillGridViewerForm()
        {
            InitializeComponent();
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            Regent.Common.Utility.GridViewZeroClearNull(_dt);
            dgMain.DataSource = _dt;
            dgMain.RefreshDataSource();
        }

        /// <summary>
        /// 滞码设置
        /// </summary>
        private void GridSetting()
        {
            // StringSplitOptions.None keeps empty entries so positions stay aligned: fields
            // "A,B,C" with captions "X,,Z" give B an empty caption rather than shifting Z onto B.
            string[] s = _FieldListStrings.Split(new string[] { "," }, StringSplitOptions.None);
            string[] s1 = _FieldCaptionListStrings.Split(new string[] { "," }, StringSplitOptions.None);
            string[] s2 = _FieldInvisibleListStrings.Split(new string[] { "," }, StringSplitOptions.None);

            #region 显示列
            for (int i = 0; i < s.Length; i++)
            {
                if (gvMain.Columns[s[i]] != null)
                {
                    // Fields beyond the caption list keep their current caption; with 3 fields and
                    // 2 captions the third is skipped.
                    if (s1.Length - 1 < i)
                    {
                        continue;
                    }
                    string caption = s1[i];
                    gvMain.Columns[s[i]].Caption = caption;
                    //对齐方式
                    if (caption.Contains("数量") || caption.Contains("金额"))
                        gvMain.Columns[s[i]].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                }
            }
            #endregion



            #region 不显示列
            for (int i = 0; i < s2.Length; i++)
            {
                if (gvMain.Columns[s2[i]] != null)
                {
                    gvMain.Columns[s2[i]].Visible = false;
                }
            }
            #endregion


            // Runs after captions and the hidden list, so it sees the captions just assigned.
            if (_IsVisibleNoCaptionList)
            {
                foreach (GridColumn p in gvMain.Columns)
                {
                    if (string.IsNullOrEmpty(p.Caption))
                    {
                        gvMain.Columns[p.FieldName].Visible = false;
                    }
                }
            }


            // Best-fit comes before the layout restore, so widths in a saved layout override the
            // fitted widths.
            GenericCommon.GridViewBestFitColumns(this.gvMain);
            if (this.IsExistSizeFeild) BusinessCommon.BillBrowseDetailGridSetting(gvMain, "");

            //布局记忆
            if (!string.IsNullOrEmpty(_layoutKey))
            {
                gvMain.OptionsCustomization.AllowColumnMoving = true;
                // For key "K1" this gives StartupPath\Layout\K1.xml; when the file is missing the
                // fitted layout is kept.
                layoutFileName = Application.StartupPath + string.Format("\\Layout\\{0}.xml", _layoutKey);
                if (System.IO.File.Exists(layoutFileName))
                {
                    gvMain.RestoreLayoutFromXml(layoutFileName);
                }
            }
        }


        private void FormGridViewer_Load(object sender, EventArgs e)
        {
            GridSetting();
            // Called with null arguments so the size captions are set for the row focused at load;
            // the handler does not read its event arguments.
            gvMain_FocusedRowChanged(gvMain, null);
        }

        private void gvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, as with an empty table.
            if (gvMain.FocusedRowHandle < 0)
            {
                return;
            }
            if (this.IsExistSizeFeild)
            {
                DataRow drCurrent = gvMain.GetFocusedDataRow();
                string sGoodsNo = drCurrent[GoodsNo].ToString();

                // Caption text for the size columns comes from the goods number of the focused
                // row, along with the cached maximum size count.
                string[] sSizeArray = Goods.GetGoodsSizeList(sGoodsNo);
                int sMaxSizeCount = CacheManager.MaxSizeCount;

                BusinessCommon.SetGridViewSizeFieldCaption(gvMain, sSizeArray, sMaxSizeCount, true);
            }
        }

        private void bteClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            BusinessCommon.GridViewExportToExcel(gvMain);
        }

        /// <summary>
        /// The layout is saved before the prompt, and the prompt's answer never cancels the close.
        /// </summary>
        private void GridViewerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!string.IsNullOrEmpty(layoutFileName))
            {
                gvMain.SaveLayoutToXml(layoutFileName);
            }

            if (!string.IsNullOrWhiteSpace(_ShowMessageBox))
            {
                // The default button is No, so pressing Enter gives UserSelected 2.
                DialogResult result = XtraMessageBox.Show(_ShowMessageBox, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes) _UserSelected = 1;
                else if (result == DialogResult.No) _UserSelected = 2;
                else _UserSelected = 0;
            }
        }

        private void GridViewerForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Raises GridViewDoubleClickEvent for subscribers; the view's own DoubleClick handler also
        /// subscribes and separately tries to return the focused row.
        /// </summary>
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            EventHandler<EventArgs> handler = GridViewDoubleClickEvent;
            if (handler != null)
            {
                EventArgs arg = new EventArgs();
                handler(this, arg);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            GetRowValue();
        }

        private void gvMain_DoubleClick(object sender, EventArgs e)
        {
            GetRowValue();
        }

        /// <summary>
        /// Null until GetRowValue has found a focused data row.
        /// </summary>
        private DataRow _DataRowReturn = null;
        /// <summary>
        /// 返回选择的行
        /// </summary>
        public DataRow DataRowReturn
        {
            get
            {
                return _DataRowReturn;
            }
        }

        /// <summary>
        /// 取主窗体返回值
        /// </summary>
        private bool GetRowValue()
        {
            // Every path returns false; success is signalled only through DialogResult.OK and
            // DataRowReturn before the form closes.
            if (gvMain.DataRowCount > 0)
            {
                // GetDataRow gives null when the focused handle is not a data row, which leads to
                // the no-row message.
                DataRow drResult = gvMain.GetDataRow(gvMain.FocusedRowHandle);
                if (drResult == null)
                {
                    XtraMessageBox.Show("未选择行");
                    return false;
                }

                this._DataRowReturn = drResult;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show("没有记录");
            }
            return false;
        }

        private void btnVoid_Click(object sender, EventArgs e)
        {
            // Needs a TempBillID column in the bound table; rows with a blank ID are ignored.
            DataRow drResult = gvMain.GetDataRow(gvMain.FocusedRowHandle);
            if (drResult != null)
            {
                string sTempBillID = drResult["TempBillID"].ToString();
                if (string.IsNullOrWhiteSpace(sTempBillID))
                {
                    return;
                }

                if (XtraMessageBox.Show("确认要作废当前临时表内容 ?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The stored bill is deleted under the current user's ID before the local row
                    // is touched, so the grid changes only after a confirmed deletion call.
                    TempBillSaveManager.DeleteByID(sTempBillID, "", GlobalObject.UserID, false);
                    XtraMessageBox.Show("作废成功 !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Marks the row Deleted in the DataTable so it drops out of the grid; the
                    // table's changes are not accepted here.
                    drResult.Delete();
                }
            }
        }

        #region 窗体设计

        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton buttonRegent1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton bteClose;
        private Torvoza.Controls.DevGridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraEditors.SimpleButton btnVoid;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// buttonRegent1 is the form's CancelButton, so Escape ends a modal dialog with
        /// DialogResult.Cancel; the KeyUp handler also closes on Escape, and bteClose carries
        /// DialogResult.Cancel too.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TempBillGridViewerForm));
            this.buttonRegent1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.bteClose = new DevExpress.XtraEditors.SimpleButton();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnVoid = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonRegent1
            // 
            this.buttonRegent1.Appearance.ForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.buttonRegent1.Appearance.Options.UseForeColor = true;
            this.buttonRegent1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonRegent1.Location = new System.Drawing.Point(26, 339);
            this.buttonRegent1.Name = "buttonRegent1";
            this.buttonRegent1.Size = new System.Drawing.Size(47, 0);
            this.buttonRegent1.TabIndex = 1;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(707, 470);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 25);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出Excel(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // bteClose
            // 
            this.bteClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bteClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bteClose.Location = new System.Drawing.Point(879, 470);
            this.bteClose.Name = "bteClose";
            this.bteClose.Size = new System.Drawing.Size(80, 25);
            this.bteClose.TabIndex = 4;
            this.bteClose.Text = "关闭(&C)";
            this.bteClose.Click += new System.EventHandler(this.bteClose_Click);
            // 
            // dgMain
            // 
            this.dgMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgMain.Location = new System.Drawing.Point(2, 1);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(959, 458);
            this.dgMain.TabIndex = 15;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMain });
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMain_FocusedRowChanged);
            this.gvMain.DoubleClick += new System.EventHandler(this.gvMain_DoubleClick);
            // 
            // btnVoid
            // 
            this.btnVoid.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnVoid.Image = ((System.Drawing.Image)(resources.GetObject("btnVoid.Image")));
            this.btnVoid.Location = new System.Drawing.Point(12, 470);
            this.btnVoid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(80, 25);
            this.btnVoid.TabIndex = 18;
            this.btnVoid.Text = "作废(&H)";
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(793, 470);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // TempBillGridViewerForm
            // 
            this.CancelButton = this.buttonRegent1;
            this.ClientSize = new System.Drawing.Size(964, 505);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnVoid);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.bteClose);
            this.Controls.Add(this.buttonRegent1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TempBillGridViewerForm";
            this.Text = "列表信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridViewerForm_FormClosing);
            this.Load += new System.EventHandler(this.FormGridViewer_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.GridViewerForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
