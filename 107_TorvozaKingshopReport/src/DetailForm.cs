/*
 * Shows a DataTable in a RegentGridControl that fills the window, with buttons to export the grid
 * to Excel and to close. The constructor gives the grid its size-class table before the data,
 * hides size-class columns and auto-fits columns only for small results.
 */
using System.Data;
using RegentControls;

namespace Torvoza.Kingshop.Report
{
    public class DetailForm : DevExpress.XtraEditors.XtraForm
    {
        #region Constructors

        /// <summary>
        /// Each size-class column is looked up by name with a null check, so tables lacking
        /// Size_Class or SizeClass load without error.
        /// </summary>
        public DetailForm(DataTable dtSource, DataTable dtSizeClass)
        {
            InitializeComponent();
            dgDetail.SizeTable = dtSizeClass;
            dgDetail.DataSource = dtSource;
            if (dgDetail.GridView.Columns["Size_Class"] != null)
                dgDetail.GridView.Columns["Size_Class"].Visible = false;
            if (dgDetail.GridView.Columns["SizeClass"] != null)
                dgDetail.GridView.Columns["SizeClass"].Visible = false;
            // BestFitColumns measures cell contents, so it runs only when the view has 500 rows or
            // fewer; larger results keep default widths.
            if (dgDetail.GridView.RowCount <= 500)
                dgDetail.GridView.BestFitColumns();
        }

        #endregion

        #region Methods

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            dgDetail.ExportToXls();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // btnCancel is also the form's CancelButton, so pressing Esc reaches this same close.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dgDetail = new RegentControls.RegentGridControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // dgDetail
            // 
            this.dgDetail.AloneWhenEmptyBand = false;
            this.dgDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDetail.BandedSeparator = '$';
            this.dgDetail.DataSource = null;
            this.dgDetail.IgnoreGroupHeaderWhenExport = false;
            this.dgDetail.IgnoreZeroToEmpty = false;
            this.dgDetail.Local = "zh";
            this.dgDetail.Location = new System.Drawing.Point(0, 0);
            this.dgDetail.Name = "dgDetail";
            this.dgDetail.NotAutoFitColumns = false;
            this.dgDetail.ShowGridHelperControl = false;
            this.dgDetail.ShowProgressBar = false;
            this.dgDetail.Size = new System.Drawing.Size(732, 384);
            this.dgDetail.SizeClassFieldName = "Size_Class";
            this.dgDetail.SizeTable = null;
            this.dgDetail.TabIndex = 0;
            this.dgDetail.UseCustomSummary = false;
            this.dgDetail.UseDefaultExcludedSummaryColumns = true;
            this.dgDetail.XlsExportTitle = null;
            this.dgDetail.XlsSheetName = "Sheet1";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(569, 390);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 1;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(650, 390);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "退出(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // DetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(732, 424);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.dgDetail);
            this.Name = "DetailForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "明细";
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code

        #region Fields

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, so code outside the form can reach the grid after construction.
        /// </summary>
        public RegentGridControl dgDetail;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        #endregion Fields
    }
}
