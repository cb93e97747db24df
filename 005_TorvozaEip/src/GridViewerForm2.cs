/*
 * Shows a DataTable in a read-only grid dialog whose columns the caller can rename, hide and lay
 * out. The caller sets the field lists, LayoutKey and the data before showing the form, because
 * Load runs GridSetting only once. GridSetting applies captions, hides columns, best-fits widths
 * and then restores any saved XML layout. On closing, the layout is written back to the same file,
 * and if prompt text was set, a Yes/No box records the answer in UserSelected.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Columns;
using System.IO;

namespace Torvoza.Eip
{
    public partial class GridViewerForm2 : Torvoza.Controls.Form
    {
        /// <summary>
        /// When true, GridSetting hides every column whose caption is null or empty after the
        /// renaming step.
        /// </summary>
        private bool _IsVisibleNoCaptionList;

        /// <summary>
        /// 列头无表头，是否显示列
        /// </summary>
        public bool IsVisibleNoCaptionList
        {
            get { return _IsVisibleNoCaptionList; }
            set { _IsVisibleNoCaptionList = value; }
        }

        public bool IsVisibleOfExport
        {
            set { btnExport.Visible = value; }
        }

        public bool IsVisibleOfClose
        {
            set { bteClose.Visible = value; }
        }

        /// <summary>
        /// These three comma-separated lists are only read by GridSetting. Captions pair with field
        /// names by position: fields "A,B,C" with captions "X,Y" give A the caption X and B the
        /// caption Y, while C keeps its own caption.
        /// </summary>
        private string _FieldListStrings = "";
        private string _FieldCaptionListStrings = "";
        private string _FieldInvisibleListStrings = "";
        private string _GoodsNo = "Goods_No";
        private bool _AutoColumnWidth = true;
        private bool _IsExistSizeFeild = false;
        /// <summary>
        /// Any non-blank text here makes closing show a Yes/No question with this text.
        /// </summary>
        private string _ShowMessageBox = string.Empty;
        private DataTable _dt;
        /// <summary>
        /// Stays 0 unless the closing prompt sets it: 1 means Yes and 2 means No.
        /// </summary>
        private int _UserSelected = 0;

        public string GoodsNo
        {
            get { return _GoodsNo; }
            set { _GoodsNo = value; }
        }

        public bool IsExistSizeFeild
        {
            get { return _IsExistSizeFeild; }
            set { _IsExistSizeFeild = value; }
        }

        public string ShowMessageBox
        {
            get { return _ShowMessageBox; }
            set { _ShowMessageBox = value; }
        }

        public int UserSelected
        {
            get { return _UserSelected; }
            set { _UserSelected = value; }
        }

        public string FieldListStrings
        {
            set { _FieldListStrings = value; }
        }

        public string FieldCaptionListStrings
        {
            set { _FieldCaptionListStrings = value; }
        }

        /// <summary>
        /// 布局文件文件名
        /// </summary>
        private string layoutFileName = string.Empty;

        /// <summary>
        /// Names the file Layout\{key}.xml under the startup folder. When it is empty, no layout is
        /// restored or saved.
        /// </summary>
        private string _layoutKey = string.Empty;
        public string LayoutKey
        {
            get { return _layoutKey; }
            set { _layoutKey = value; }
        }

        public DataTable DataSource
        {
            set
            {
                // The table is passed through DataTableClearZeroToNull before it is bound, so the
                // grid shows it in that processed form.
                _dt = value;
                Torvoza.Common.GenericCommon.DataTableClearZeroToNull(_dt);
                dgMain.DataSource = _dt;
                dgMain.RefreshDataSource();
            }
        }

        public string FieldInvisibleListStrings
        {
            set { _FieldInvisibleListStrings = value; }
        }

        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get { return gvMain; }
        }


        public string LabTxtValue { get { return labTxt.Text; } set { labTxt.Text = value; } }


        public System.Windows.Forms.Label LabTxt
        {
            get { return labTxt; }
            set { labTxt = value; }
        }

        public Torvoza.Controls.DevGridControl DgMain
        {
            get { return dgMain; }
        }

        public GridViewerForm2(DataTable dt)
        {
            InitializeComponent();
            gvMain.OptionsView.ColumnAutoWidth = false;
            Torvoza.Common.GenericCommon.DataTableClearZeroToNull(dt);
            dgMain.DataSource = dt;
            dgMain.RefreshDataSource();
            // Starts as No, so a close that no button sets still reports No.
            DialogResult = DialogResult.No;
        }

        public GridViewerForm2()
        {
            InitializeComponent();
            gvMain.OptionsView.ColumnAutoWidth = false;
            // _dt is still null here, so the grid stays empty until the DataSource setter assigns
            // a table.
            Torvoza.Common.GenericCommon.DataTableClearZeroToNull(_dt);
            dgMain.DataSource = _dt;
            dgMain.RefreshDataSource();
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// The order matters: renaming runs before the empty-caption check so renamed columns
        /// survive it, and a restored layout comes last so a saved arrangement overrides the widths
        /// set by best fit.
        /// </summary>
        private void GridSetting()
        {
            string[] fieldListArr1 = _FieldListStrings.Split(new string[] { "," }, StringSplitOptions.None);
            string[] fieldCaptionListArr2 = _FieldCaptionListStrings.Split(new string[] { "," }, StringSplitOptions.None);
            string[] fieldInvisibleListArr1 = _FieldInvisibleListStrings.Split(new string[] { "," }, StringSplitOptions.None);
            //由自定义重命名名称对应系统字段名称
            for (int i = 0; i < fieldListArr1.Length; i++)
            {
                if (gvMain.Columns[fieldListArr1[i]] != null)
                {
                    // Skips fields that have no caption at the same position, so a shorter caption
                    // list cannot index out of range.
                    if (fieldCaptionListArr2.Length - 1 >= i)
                    {
                        gvMain.Columns[fieldListArr1[i]].Caption = fieldCaptionListArr2[i];
                    }
                }
            }

            for (int i = 0; i < fieldInvisibleListArr1.Length; i++)
            {
                if (gvMain.Columns[fieldInvisibleListArr1[i]] != null)
                {
                    gvMain.Columns[fieldInvisibleListArr1[i]].Visible = false;
                }
            }

            //隐藏列头为空的列
            if (_IsVisibleNoCaptionList)
            {
                foreach (GridColumn gc in gvMain.Columns)
                {
                    if (string.IsNullOrEmpty(gc.Caption))
                    {
                        gvMain.Columns[gc.FieldName].Visible = false;
                    }
                }
            }

            Torvoza.Common.GenericCommon.GridViewBestFitColumns(gvMain);
            // Extra detail-grid setup runs only when the caller sets IsExistSizeFeild.
            if (IsExistSizeFeild) BusinessCommon.BillBrowseDetailGridSetting(gvMain, "");

            ////获取布局
            if (!string.IsNullOrEmpty(_layoutKey))
            {
                // Columns can be moved only when a layout key exists, so that moves can be
                // persisted.
                gvMain.OptionsCustomization.AllowColumnMoving = true;
                // This is the only place layoutFileName is set, so the closing save depends on
                // LayoutKey being set before Load.
                layoutFileName = Application.StartupPath + string.Format("\\Layout\\{0}.xml", _layoutKey);
                // On first use the file does not exist yet, so the defaults stay and the file is
                // created when the form closes.
                if (File.Exists(layoutFileName))
                {
                    gvMain.RestoreLayoutFromXml(layoutFileName);
                }
            }
        }

        private void FormGridViewer_Load(object sender, EventArgs e)
        {
            GridSetting();
        }

        private void bteClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Torvoza.Eip.BusinessCommon.GridViewExportToExcel(gvMain);
        }

        private void GridViewerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!string.IsNullOrEmpty(layoutFileName))
            {
                // The layout is saved on every close, whichever button or key closed the form.
                gvMain.SaveLayoutToXml(layoutFileName);
            }
            if (!string.IsNullOrWhiteSpace(_ShowMessageBox))
            {
                // The default button is No (Button2). The answer is only stored and does not stop
                // the form from closing.
                DialogResult isDel = DevExpress.XtraEditors.XtraMessageBox.Show(_ShowMessageBox, "提示",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (isDel == System.Windows.Forms.DialogResult.Yes) _UserSelected = 1;
                else if (isDel == System.Windows.Forms.DialogResult.No) _UserSelected = 2;
                else _UserSelected = 0;
            }
        }

        private void GridViewerForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.No;
                Close();
            }
        }

        /// <summary>
        /// Sets the result to Yes. Unlike the No handlers, it does not call Close itself.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }
    }
}
