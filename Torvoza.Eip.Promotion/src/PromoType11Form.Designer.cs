namespace Torvoza.Eip
{
    partial class PromoType11Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType11Form));
            this.chkLoopCalculate = new Regent.Windows.CheckBoxRegent();
            this.dgPromo = new Torvoza.Controls.DevGridControl();
            this.gvPromo = new Torvoza.Controls.DevGridView();
            this.labelRegent17 = new Regent.Windows.LabelRegent();
            this.txtDecimalDigits = new Regent.Windows.TextBoxRegent();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimalDigits.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.SelectedTabPage = this.tpDetail;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.labelRegent17);
            this.tpDetail.Controls.Add(this.txtDecimalDigits);
            this.tpDetail.Controls.Add(this.chkLoopCalculate);
            this.tpDetail.Controls.Add(this.dgPromo);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "First");
            this.imageList1.Images.SetKeyName(1, "Previous");
            this.imageList1.Images.SetKeyName(2, "Next");
            this.imageList1.Images.SetKeyName(3, "Last");
            this.imageList1.Images.SetKeyName(4, "New");
            this.imageList1.Images.SetKeyName(5, "Modify");
            this.imageList1.Images.SetKeyName(6, "Delete");
            this.imageList1.Images.SetKeyName(7, "Save");
            this.imageList1.Images.SetKeyName(8, "Cancel");
            this.imageList1.Images.SetKeyName(9, "Find");
            this.imageList1.Images.SetKeyName(10, "Print");
            this.imageList1.Images.SetKeyName(11, "Post");
            this.imageList1.Images.SetKeyName(12, "Exit");
            this.imageList1.Images.SetKeyName(13, "GoodsSize");
            this.imageList1.Images.SetKeyName(14, "Info");
            this.imageList1.Images.SetKeyName(15, "Barcode");
            this.imageList1.Images.SetKeyName(16, "Copy");
            this.imageList1.Images.SetKeyName(17, "Export");
            this.imageList1.Images.SetKeyName(18, "Import");
            this.imageList1.Images.SetKeyName(19, "AssignSize");
            this.imageList1.Images.SetKeyName(20, "Disabled");
            this.imageList1.Images.SetKeyName(21, "Charge");
            // 
            // chkLoopCalculate
            // 
            this.chkLoopCalculate.Location = new System.Drawing.Point(182, 4);
            this.chkLoopCalculate.Name = "chkLoopCalculate";
            this.chkLoopCalculate.Properties.Caption = "循环计算";
            this.chkLoopCalculate.Size = new System.Drawing.Size(75, 19);
            this.chkLoopCalculate.TabIndex = 33;
            // 
            // dgPromo
            // 
            this.dgPromo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPromo.Location = new System.Drawing.Point(0, 27);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(979, 299);
            this.dgPromo.TabIndex = 32;
            this.dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPromo});
            // 
            // gvPromo
            // 
            this.gvPromo.AllowAddRow = true;
            this.gvPromo.AllowDeleteRow = true;
            this.gvPromo.AllowSetEditColumnColor = true;
            this.gvPromo.DisplayZeros = false;
            this.gvPromo.GridControl = this.dgPromo;
            this.gvPromo.IndicatorWidth = 40;
            this.gvPromo.Name = "gvPromo";
            this.gvPromo.OptionsBehavior.Editable = false;
            this.gvPromo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            this.gvPromo.OptionsCustomization.AllowSort = false;
            this.gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvPromo.OptionsView.ColumnAutoWidth = false;
            this.gvPromo.OptionsView.ShowGroupPanel = false;
            this.gvPromo.ShowDeleteMessage = true;
            // 
            // labelRegent17
            // 
            this.labelRegent17.AutoSize = true;
            this.labelRegent17.BackColor = System.Drawing.Color.Transparent;
            this.labelRegent17.Location = new System.Drawing.Point(8, 7);
            this.labelRegent17.Name = "labelRegent17";
            this.labelRegent17.Size = new System.Drawing.Size(55, 14);
            this.labelRegent17.TabIndex = 35;
            this.labelRegent17.Text = "小数位数";
            // 
            // txtDecimalDigits
            // 
            this.txtDecimalDigits.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtDecimalDigits.EnterMoveNextControl = true;
            this.txtDecimalDigits.Location = new System.Drawing.Point(67, 4);
            this.txtDecimalDigits.Name = "txtDecimalDigits";
            this.txtDecimalDigits.Properties.Mask.BeepOnError = true;
            this.txtDecimalDigits.Properties.Mask.EditMask = "\\d*";
            this.txtDecimalDigits.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDecimalDigits.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDecimalDigits.Properties.Mask.ShowPlaceHolders = false;
            this.txtDecimalDigits.Properties.NullText = "1";
            this.txtDecimalDigits.Size = new System.Drawing.Size(109, 20);
            this.txtDecimalDigits.TabIndex = 34;
            // 
            // PromoType11Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 623);
            this.Name = "PromoType11Form";
            this.Text = "PromoType11Form";
            this.Load += new System.EventHandler(this.PromoType11Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDecimalDigits.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Regent.Windows.CheckBoxRegent chkLoopCalculate;
        private Torvoza.Controls.DevGridControl dgPromo;
        private Torvoza.Controls.DevGridView gvPromo;
        private Regent.Windows.LabelRegent labelRegent17;
        private Regent.Windows.TextBoxRegent txtDecimalDigits;
    }
}
