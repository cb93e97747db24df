/*
 * Shows a DataTable in a read-only grid dialog and decides whether the caller may continue. The
 * constructor clears zeros in the table and binds it. The caller then sets the field, caption and
 * hidden-field lists, and these are applied only when the form loads. Load renames and hides
 * columns, optionally relabels size columns for the focused goods, and moves the OK and export
 * buttons. The OK button returns DialogResult.OK only when the table's GiftQty total is above
 * zero.
 */
using Regent.Common;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Controls;
using Torvoza.Common;
using Torvoza.Fgs.Agent;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Torvoza.Kingshop.OrdersProcess
{
    public class GridViewerForm : Torvoza.Controls.Form
    {
        /// <summary>
        /// Comma-separated field names that GridSetting pairs by index with the caption list. All
        /// three lists are read only on load, so they must be set before the form is shown.
        /// </summary>
        private string _FieldListStrings = "";
        private string _FieldCaptionListStrings = "";
        private string _FieldInvisibleListStrings = "";
        /// <summary>
        /// Column of the bound table whose value for the focused row is passed to the goods size
        /// lookup.
        /// </summary>
        private string _GoodsNo = "Goods_No";
        /// <summary>
        /// When true, the size-field grid setup runs on load and the size captions are relabelled
        /// whenever the focused row changes.
        /// </summary>
        private bool _IsExistSizeFeild = false;

        /// <summary>
        /// When true, Load places the visible OK and export buttons to the left of the Close
        /// button, 30 pixels apart.
        /// </summary>
        public bool IsDynamicSetPosition { get; set; } = false;//是否动态设置位置

        public bool IsVisibleNoCaptionList { get => _IsVisibleNoCaptionList; set => _IsVisibleNoCaptionList = value; }
        public bool IsVisibleOfExport { set => btnExport.Visible = value; }    
        public bool IsVisibleOfOk { set => btnOK.Visible = value; }
        public string GoodsNo { get => _GoodsNo; set => _GoodsNo = value; }
        public bool IsExistSizeFeild { get => _IsExistSizeFeild; set => _IsExistSizeFeild = value; }
        public string FieldListStrings { set => _FieldListStrings = value; }
        public string FieldCaptionListStrings { set => _FieldCaptionListStrings = value; }
        public string FieldInvisibleListStrings { set => _FieldInvisibleListStrings = value; }

        /// <summary>
        /// The same table object bound to the grid, kept so btnOK_Click can total its GiftQty
        /// column.
        /// </summary>
        System.Data.DataTable dtMain = null;
        private bool _IsVisibleNoCaptionList;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Set as the form's CancelButton, so pressing Escape ends the dialog with Cancel.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton buttonRegent1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton bteClose;
        private Torvoza.Controls.DevGridControl dgMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraEditors.SimpleButton btnOK;

        public DevExpress.XtraGrid.Views.Grid.GridView GridView { get { return gvMain; } }

        /// <summary>
        /// DataTableClearZeroToNull runs on the caller's own table before binding, and that same
        /// object is kept in dtMain.
        /// </summary>
        public GridViewerForm(System.Data.DataTable dt)
        {
            InitializeComponent();
            gvMain.OptionsView.ColumnAutoWidth = false;
            GenericCommon.DataTableClearZeroToNull(dt);//0清空
            dgMain.DataSource = dt;
            dgMain.RefreshDataSource();
            dtMain = dt;
        }

        #region 表格基础设置
        private void GridSetting()
        {
            // StringSplitOptions.None keeps empty entries, so positions stay aligned. With fields
            // "A,B,C" and captions "Name,Qty", A gets Name, B gets Qty and C keeps its caption.
            string[] fieldList = _FieldListStrings.Split(new string[] { "," }, StringSplitOptions.None);
            string[] fieldCaptionList = _FieldCaptionListStrings.Split(new string[] { "," }, StringSplitOptions.None);
            string[] fieldInvisibleList = _FieldInvisibleListStrings.Split(new string[] { "," }, StringSplitOptions.None);

            for (int rowIndex = 0; rowIndex < fieldList.Length; rowIndex++)
            {
                // Names with no matching grid column are skipped, including the single empty entry
                // that an unset list splits into.
                if (gvMain.Columns[fieldList[rowIndex]] == null) continue;
                if (fieldCaptionList.Length - 1 < rowIndex) continue;
                gvMain.Columns[fieldList[rowIndex]].Caption = fieldCaptionList[rowIndex];
            }
            //不可见的列
            for (int rowIndex = 0; rowIndex < fieldInvisibleList.Length; rowIndex++)
            {
                if (gvMain.Columns[fieldInvisibleList[rowIndex]] == null) continue;
                gvMain.Columns[fieldInvisibleList[rowIndex]].Visible = false;
            }
            //这么设置，仅对显示方式为默认的网格有效
            if (IsVisibleNoCaptionList)
            {
                // Runs after the captions are assigned, so a field given an empty caption is also
                // hidden. An example is the first field when the caption list starts with a comma.
                foreach (DevExpress.XtraGrid.Columns.GridColumn gridColumn in gvMain.Columns)
                {
                    if (string.IsNullOrEmpty(gridColumn.Caption))
                    {
                        gvMain.Columns[gridColumn.FieldName].Visible = false;
                    }
                }
            }
            // Runs after the captions and visibility are changed, so the widths are fitted to the
            // final headers.
            GenericCommon.GridViewBestFitColumns(gvMain);
            if (IsExistSizeFeild) BusinessCommon.BillBrowseDetailGridSetting(gvMain, "");
        }
        #endregion

        private void FormGridViewer_Load(object sender, EventArgs e)
        {
            GridSetting();
            // Called directly with null arguments, which the handler never reads, so the row
            // already focused at load gets its size captions.
            gvMain_FocusedRowChanged(gvMain, null);//主要为了增加尺码显示
            DynamicSetPosition();
        }

        private void gvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, for example when the table is empty,
            // so nothing is relabelled.
            if (gvMain.FocusedRowHandle < 0) return;
            //显示动态尺码
            if (IsExistSizeFeild)
            {
                // Throws if the table lacks the GoodsNo column. The goods' size list and the
                // cached maximum size count set the size column captions.
                string goodsNo = gvMain.GetFocusedDataRow()[GoodsNo].ToString();
                string[] sizeList = Torvoza.Fgs.Agent.Goods.GetGoodsSizeList(goodsNo);
                int maxSizeCount = CacheManager.MaxSizeCount;
                BusinessCommon.SetGridViewSizeFieldCaption(gvMain, sizeList, maxSizeCount, true);
            }
        }

        private void bteClose_Click(object sender, EventArgs e)
        {
            // Replaces the designer's Cancel result, so clicking Close gives No while Escape gives
            // Cancel.
            DialogResult = DialogResult.No;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
             // With no rows there is nothing to export.
             if (gvMain.RowCount <= 0) return;
            BusinessCommon.GridViewExportToExcel(gvMain);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Rows with a null GiftQty, including zeros cleared in the constructor, are left out
            // of the sum. For example, values 2 and 3 total 5, so the dialog returns OK.
            int checkNum = ConvertService.ConvertToInt( dtMain.Compute("SUM(GiftQty)", "GiftQty IS NOT NULL"));
            if(checkNum<=0)
            {
                DialogResult = DialogResult.No;
                BusinessCommon.ShowMessage("赠送失败，可赠总数为零！", "");
                return;
            }    
            DialogResult = DialogResult.OK;
        }

        private void DynamicSetPosition()
        {
            // Example: Close at X 759 and OK 75 pixels wide put OK at 759 − 75 − 30 = 654. Export
            // then goes 30 pixels left of OK, or of Close if OK is hidden.
            if (!IsDynamicSetPosition) return;
            var temp = bteClose.Location;
            if (btnOK.Visible)
            {
                btnOK.SetBounds(temp.X - btnOK.Width - 30, temp.Y, btnOK.Width, btnOK.Height);
                temp = btnOK.Location;
            }
            if (btnExport.Visible)
            {
                btnExport.SetBounds( temp.X - btnOK.Width - 30, temp.Y, btnOK.Width, btnOK.Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.buttonRegent1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.bteClose = new DevExpress.XtraEditors.SimpleButton();
            this.dgMain = new Torvoza.Controls.DevGridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.btnExport.Location = new System.Drawing.Point(517, 471);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 25);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出Excel(&E)";
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // bteClose
            // 
            this.bteClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.bteClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bteClose.Location = new System.Drawing.Point(759, 470);
            this.bteClose.Name = "bteClose";
            this.bteClose.Size = new System.Drawing.Size(80, 25);
            this.bteClose.TabIndex = 4;
            this.bteClose.Text = "取消(&C)";
            this.bteClose.Click += new System.EventHandler(this.bteClose_Click);
            // 
            // dgMain
            // 
            this.dgMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgMain.Location = new System.Drawing.Point(2, 1);
            this.dgMain.MainView = this.gvMain;
            this.dgMain.Name = "dgMain";
            this.dgMain.Size = new System.Drawing.Size(839, 458);
            this.dgMain.TabIndex = 15;
            this.dgMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvMain });
            // 
            // gvMain
            // 
            this.gvMain.GridControl = this.dgMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            this.gvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvMain_FocusedRowChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(647, 472);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 16;
            this.btnOK.Text = "继续(&C)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // GridViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.CancelButton = this.buttonRegent1;
            this.ClientSize = new System.Drawing.Size(844, 505);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.bteClose);
            this.Controls.Add(this.buttonRegent1);
            this.Name = "GridViewerForm";
            this.Text = "列表信息";
            this.Load += new System.EventHandler(this.FormGridViewer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
