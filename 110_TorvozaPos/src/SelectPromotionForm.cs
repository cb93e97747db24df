/*
 * Shows a list of promotions in a grid where only the IsSelect tick box can be edited, and lets
 * the user reorder the rows. Both the pre-selection and the tick handler treat the comma-separated
 * SameID values as groups: rows that share an entry are ticked together. A row cannot be ticked
 * while a selected row that shares none of its entries is still ticked. The caller reads
 * PromoResult after the dialog closes. It holds the order set with the arrow buttons and the
 * IsSelect flags.
 */
using Regent.Common;
using Regent.Generic;
using Torvoza.Eip;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Data;
namespace Torvoza.Pos
{
    public class SelectPromotionForm : DevExpress.XtraEditors.XtraForm
    {

        #region 属性

        private DevExpress.XtraGrid.GridControl dgSpromo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSpromo;
        private Regent.Windows.ButtonRegent btnCancel;
        private Regent.Windows.ButtonRegent btnOK;
        private ImageList imageList1;
        private Regent.Windows.ButtonRegent btnUp;
        private Regent.Windows.ButtonRegent btnDown;

        /// <summary>
        /// Returns the bound table itself, so the caller sees the same rows, in the order and with
        /// the flags the user left. It is null if the data source is not a DataTable.
        /// </summary>
        public DataTable PromoResult { get { return this.dgSpromo.DataSource as DataTable; } }
        #endregion
        #region 窗体控件属性
        private System.ComponentModel.IContainer components = null;

        #endregion
        public SelectPromotionForm(DataTable dtPromoList)
        {
            InitializeComponent();
            // Setting DataSource raises DataSourceChanged, which was wired in InitializeComponent,
            // so the columns are configured and the rows are pre-selected before the form is
            // shown.
            this.dgSpromo.DataSource = dtPromoList;
        }

        private void dgSpromo_DataSourceChanged(object sender, EventArgs e)
        {
            //根据设置的语言来显示内容
            gvSpromo.GridViewSetCaption("", new string[] { "SPromoID", "SPromoType", "IsSelect", "Manual_ID", "Description", "Remark" }, new string[] { "促销编号", "促销类型", "选择", "手工单号", "促销描述", "备注" });
            // These lookups by field name expect the passed table to contain SPromoTypeID,
            // Priority, SameID and BalanceDiscount columns.
            gvSpromo.Columns["SPromoTypeID"].Visible = false;
            gvSpromo.Columns["Priority"].Visible = false;
            gvSpromo.Columns["SameID"].Visible = false;
            gvSpromo.Columns["BalanceDiscount"].Visible = false;
            gvSpromo.OptionsCustomization.AllowSort = false;
            // The designer sets the view to not editable, so it is switched on here; the loop
            // below then limits editing to the IsSelect column.
            gvSpromo.OptionsBehavior.Editable = true;//必须设成True才能挪放列
            for (int i = 0; i < gvSpromo.Columns.Count; i++)
            {
                if (gvSpromo.Columns[i].FieldName == "IsSelect")
                    gvSpromo.Columns[i].OptionsColumn.AllowEdit = true;
                else
                    gvSpromo.Columns[i].OptionsColumn.AllowEdit = false;
            }
            (this.gvSpromo.Columns["IsSelect"].RealColumnEdit as DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit).CheckedChanged += new EventHandler(PosForm_CheckedChanged);

            //判断促销单号是否可以叠加，如果不可叠加则将此单号下的记录选中
            if (gvSpromo.RowCount > 0)
            {
                // Only the first row's SameID list drives the pre-selection. For example, if row 0
                // has "A,B", rows with "B,C" or "A" are ticked and a row with "C" is not.
                string[] sPromoIDFbd = gvSpromo.GetRowCellValue(0, "SameID").ConvertToString().Split(',');

                foreach (string s in sPromoIDFbd)
                {
                    for (int i = 0; i < gvSpromo.RowCount; i++)
                    {
                        // Each entry of the row's list is compared whole, so an ID such as 1 does
                        // not match a list containing 12, and an empty entry matches no row.
                        if (s != "" && Array.IndexOf(gvSpromo.GetRowCellValue(i, "SameID").ConvertToString().Split(','), s) >= 0)
                            gvSpromo.SetRowCellValue(i, "IsSelect", true);
                    }
                }
            }



        }

        /// <summary>
        /// 绑定"IsSelect"列的全选功能
        /// </summary>
        private void PosForm_CheckedChanged(object sender, EventArgs e)
        {
            // EditingValue is the new tick state before it is posted, so true means the user is
            // ticking the row. Unticking skips the checks and clears only the focused row.
            bool bSelect = gvSpromo.EditingValue.ConvertToBoolean(); //编辑后的value 
            string[] sPromoIDFbd = gvSpromo.GetFocusedRowCellValue( "SameID").ConvertToString().Split(',');
            DataTable dtSource = this.dgSpromo.DataSource as DataTable;
            if (bSelect)
            {
                //判断是否有选择其他不可叠加的促销单
                bool bOtherPromoSelect = false;
                for (int i = 0; i < gvSpromo.RowCount; i++)
                {
                    // A ticked row is compatible only if its SameID list shares an entry with the
                    // focused row's list. With the focused row at "A", a ticked row of "A,B" is
                    // allowed, but one of "C" blocks the tick.
                    if (i != gvSpromo.FocusedRowHandle && gvSpromo.GetRowCellValue(i, "IsSelect").ConvertToBoolean())
                    {
                        string selectSameID = gvSpromo.GetRowCellValue(i, "SameID").ConvertToString();

                        bool bSame = false;
                        foreach (string s in sPromoIDFbd)
                        {
                            if (s != "" && Array.IndexOf(selectSameID.Split(','), s) >= 0)
                            {
                                bSame = true;
                                break;
                            }
                        }
                        if (!bSame)
                        {
                            bOtherPromoSelect = true;
                            break;
                        }
                    }
                }
                if (bOtherPromoSelect)
                {
                    // Hiding the editor throws away the pending tick, so the focused row stays
                    // unselected.
                    this.gvSpromo.HideEditor();
                    Utility.ShowMessage("已选择其他促销单，必须先取消才能选择", "");
                }
                else
                {
                    // Writes to the table rows directly, and so reaches every row that shares an
                    // entry, including the focused row itself.
                    foreach (DataRow dr in dtSource.Rows)
                    {
                        foreach (string s in sPromoIDFbd)
                        {
                            if (s != "" && Array.IndexOf(dr["SameID"].ConvertToString().Split(','), s) >= 0)
                                dr["IsSelect"] = true;
                        }
                    }
                }
            }
            // Commits the edited value to the row. On the blocked path the editor is already
            // hidden, so nothing is committed.
            this.gvSpromo.PostEditor();
        }

        /// <summary>
        /// 确认 
        /// </summary>  
        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 向下移动
        /// </summary> 
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (gvSpromo.GetFocusedRow() != null)
            {
                DataTable returnspaydetailDT = this.dgSpromo.DataSource as DataTable;
                // The focused row handle is used as the table index. This holds because sorting
                // and filtering are off in the view, and the default view's sort is cleared after
                // the move.
                returnspaydetailDT.MoveDataTableRow(gvSpromo.FocusedRowHandle, Direction.Next);
                returnspaydetailDT.DefaultView.Sort = "";
                gvSpromo.MoveNext();
            }
        }

        /// <summary>
        /// 向上移动
        /// </summary> 
        private void btnUp_Click(object sender, EventArgs e)
        {
            if (gvSpromo.GetFocusedRow() != null)
            {
                DataTable returnspaydetailDT = this.dgSpromo.DataSource as DataTable;
                int row = gvSpromo.FocusedRowHandle;
                returnspaydetailDT.MoveDataTableRow(gvSpromo.FocusedRowHandle, Direction.Prior);
                returnspaydetailDT.DefaultView.Sort = "";

                // When the focused row is the last one, focus is not stepped back after the move.
                if (row != gvSpromo.RowCount - 1)
                {
                    gvSpromo.MovePrev();
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。 
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components owns imageList1, so disposing it releases the arrow images.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改 
        /// 此方法的内容。 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPromotionForm));
            //复制对象
            this.dgSpromo = new DevExpress.XtraGrid.GridControl();
            this.gvSpromo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCancel = new Regent.Windows.ButtonRegent();
            this.btnOK = new Regent.Windows.ButtonRegent();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnUp = new Regent.Windows.ButtonRegent();
            this.btnDown = new Regent.Windows.ButtonRegent();
            //暂停布局
            ((System.ComponentModel.ISupportInitialize)(this.dgSpromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpromo)).BeginInit();
            this.SuspendLayout();

            #region 内容实例化
            // dgSpromo
            // 
            this.dgSpromo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSpromo.Location = new System.Drawing.Point(12, 12);
            this.dgSpromo.MainView = this.gvSpromo;
            this.dgSpromo.Name = "dgSpromo";
            this.dgSpromo.Size = new System.Drawing.Size(691, 409);
            this.dgSpromo.TabIndex = 5;
            this.dgSpromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSpromo});
            this.dgSpromo.DataSourceChanged += new System.EventHandler(this.dgSpromo_DataSourceChanged);
            // 
            // gvSpromo
            // 
            this.gvSpromo.GridControl = this.dgSpromo;
            this.gvSpromo.Name = "gvSpromo";
            this.gvSpromo.OptionsBehavior.Editable = false;
            this.gvSpromo.OptionsCustomization.AllowFilter = false;
            this.gvSpromo.OptionsView.ShowGroupPanel = false;
            // 
            // btnCancel 
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.ButtonName = "";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(605, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(98, 36);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.ButtonName = "";
            this.btnOK.Location = new System.Drawing.Point(480, 430);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(98, 36);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Upload Arrow.ico");
            this.imageList1.Images.SetKeyName(1, "Download Arrow.ico");
            // 
            // btnUp 
            // 
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnUp.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnUp.Appearance.Options.UseForeColor = true;
            this.btnUp.ButtonName = "";
            this.btnUp.ImageIndex = 0;
            this.btnUp.ImageList = this.imageList1;
            this.btnUp.Location = new System.Drawing.Point(711, 216);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(30, 42);
            this.btnUp.TabIndex = 9;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown 
            // 
            this.btnDown.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDown.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnDown.Appearance.Options.UseForeColor = true;
            this.btnDown.ButtonName = "";
            this.btnDown.ImageIndex = 1;
            this.btnDown.ImageList = this.imageList1;
            this.btnDown.Location = new System.Drawing.Point(711, 145);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(30, 42);
            this.btnDown.TabIndex = 8;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            #endregion
            #region 组合并恢复布局
            // 
            // SelectPromotionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(753, 478);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgSpromo);
            this.Name = "SelectPromotionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择促销";
            ((System.ComponentModel.ISupportInitialize)(this.dgSpromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpromo)).EndInit();
            this.ResumeLayout(false);
            #endregion
        }

        #endregion
    }
}
