namespace Torvoza.Eip
{
    partial class PromoType22Form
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType22Form));
            this.dgPromo = new Torvoza.Controls.DevGridControl();
            this.gvPromo = new Torvoza.Controls.DevGridView();
            this.chkInputTokenCoil = new Regent.Windows.CheckBoxRegent();
            this.cboxPrictWay = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboxPrictType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkReturnTicketType = new Regent.Windows.CheckBoxRegent();
            this.chkLoopCalculate = new Regent.Windows.CheckBoxRegent();
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).BeginInit();
            this.tcDetail.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInputTokenCoil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictWay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnTicketType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tcDetail.SelectedTabPage = this.tpDetail;
            this.tcDetail.Size = new System.Drawing.Size(985, 315);
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.chkInputTokenCoil);
            this.tpDetail.Controls.Add(this.cboxPrictWay);
            this.tpDetail.Controls.Add(this.labelControl4);
            this.tpDetail.Controls.Add(this.cboxPrictType);
            this.tpDetail.Controls.Add(this.labelControl3);
            this.tpDetail.Controls.Add(this.chkReturnTicketType);
            this.tpDetail.Controls.Add(this.chkLoopCalculate);
            this.tpDetail.Controls.Add(this.dgPromo);
            this.tpDetail.Size = new System.Drawing.Size(979, 286);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.xtraTabPage2.Size = new System.Drawing.Size(985, 496);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 31);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.xtraTabControl1.Size = new System.Drawing.Size(991, 525);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.xtraTabPage1.Size = new System.Drawing.Size(985, 496);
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
            // dgPromo
            // 
            this.dgPromo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPromo.Location = new System.Drawing.Point(4, 27);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(1095, 364);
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
            // chkInputTokenCoil
            // 
            this.chkInputTokenCoil.Location = new System.Drawing.Point(586, 3);
            this.chkInputTokenCoil.Name = "chkInputTokenCoil";
            this.chkInputTokenCoil.Properties.Caption = "电子券";
            this.chkInputTokenCoil.Size = new System.Drawing.Size(75, 19);
            this.chkInputTokenCoil.TabIndex = 39;
            this.chkInputTokenCoil.Visible = false;
            // 
            // cboxPrictWay
            // 
            this.cboxPrictWay.Location = new System.Drawing.Point(296, 3);
            this.cboxPrictWay.Name = "cboxPrictWay";
            this.cboxPrictWay.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxPrictWay.Properties.Items.AddRange(new object[] {
            "0 - 立减金额"});
            this.cboxPrictWay.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxPrictWay.Size = new System.Drawing.Size(122, 20);
            this.cboxPrictWay.TabIndex = 38;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(218, 6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 14);
            this.labelControl4.TabIndex = 37;
            this.labelControl4.Text = "价格计算方式";
            // 
            // cboxPrictType
            // 
            this.cboxPrictType.Location = new System.Drawing.Point(87, 3);
            this.cboxPrictType.Name = "cboxPrictType";
            this.cboxPrictType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxPrictType.Properties.Items.AddRange(new object[] {
            "0 - 生意额",
            "1 - 吊牌额"});
            this.cboxPrictType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboxPrictType.Size = new System.Drawing.Size(118, 20);
            this.cboxPrictType.TabIndex = 36;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(72, 14);
            this.labelControl3.TabIndex = 35;
            this.labelControl3.Text = "价格计算类型";
            // 
            // chkReturnTicketType
            // 
            this.chkReturnTicketType.AutoSize = true;
            this.chkReturnTicketType.Location = new System.Drawing.Point(505, 3);
            this.chkReturnTicketType.Name = "chkReturnTicketType";
            this.chkReturnTicketType.Properties.Caption = "返券方式";
            this.chkReturnTicketType.Size = new System.Drawing.Size(75, 19);
            this.chkReturnTicketType.TabIndex = 34;
            this.chkReturnTicketType.Visible = false;
            // 
            // chkLoopCalculate
            // 
            this.chkLoopCalculate.AutoSize = true;
            this.chkLoopCalculate.Location = new System.Drawing.Point(424, 3);
            this.chkLoopCalculate.Name = "chkLoopCalculate";
            this.chkLoopCalculate.Properties.Caption = "循环计算";
            this.chkLoopCalculate.Size = new System.Drawing.Size(75, 19);
            this.chkLoopCalculate.TabIndex = 33;
            // 
            // PromoType22Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 583);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "PromoType22Form";
            this.Text = "PromoType22Form";
            this.Load += new System.EventHandler(this.PromoType22Form_Load);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcDetail)).EndInit();
            this.tcDetail.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tpDetail.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInputTokenCoil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictWay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboxPrictType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnTicketType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLoopCalculate.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Torvoza.Controls.DevGridControl dgPromo;
        private Torvoza.Controls.DevGridView gvPromo;
        private Regent.Windows.CheckBoxRegent chkInputTokenCoil;
        private DevExpress.XtraEditors.ComboBoxEdit cboxPrictWay;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cboxPrictType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Regent.Windows.CheckBoxRegent chkReturnTicketType;
        private Regent.Windows.CheckBoxRegent chkLoopCalculate;
    }
}
