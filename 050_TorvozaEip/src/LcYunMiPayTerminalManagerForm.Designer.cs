namespace Torvoza.Eip
{
    partial class LcYunMiPayTerminalManagerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LcYunMiPayTerminalManagerForm));
            this.dgTerminal = new Torvoza.Controls.DevGridControl();
            this.gvTerminal = new Torvoza.Controls.DevGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgPartner = new Torvoza.Controls.DevGridControl();
            this.gvPartner = new Torvoza.Controls.DevGridView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtApiDomainName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminal)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartner)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiDomainName.Properties)).BeginInit();
            this.SuspendLayout();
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
            this.imageList1.Images.SetKeyName(22, "CheckBox");
            // 
            // dgTerminal
            // 
            this.dgTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTerminal.Location = new System.Drawing.Point(323, 35);
            this.dgTerminal.MainView = this.gvTerminal;
            this.dgTerminal.Name = "dgTerminal";
            this.dgTerminal.Size = new System.Drawing.Size(831, 532);
            this.dgTerminal.TabIndex = 4;
            this.dgTerminal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminal});
            // 
            // gvTerminal
            // 
            this.gvTerminal.AllowAddRow = true;
            this.gvTerminal.AllowDeleteRow = true;
            this.gvTerminal.AllowSetEditColumnColor = true;
            this.gvTerminal.DisplayZeros = false;
            this.gvTerminal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvTerminal.GridControl = this.dgTerminal;
            this.gvTerminal.Name = "gvTerminal";
            this.gvTerminal.OptionsCustomization.AllowColumnMoving = false;
            this.gvTerminal.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvTerminal.OptionsView.ColumnAutoWidth = false;
            this.gvTerminal.OptionsView.ShowFooter = true;
            this.gvTerminal.OptionsView.ShowGroupPanel = false;
            this.gvTerminal.ShowDeleteMessage = true;
            this.gvTerminal.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GvTerminal_InitNewRow);
            this.gvTerminal.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.GvTerminal_InvalidRowException);
            this.gvTerminal.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GvTerminal_ValidatingEditor);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.65774F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.34226F));
            this.tableLayoutPanel1.Controls.Add(this.dgTerminal, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgPartner, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1157, 570);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // dgPartner
            // 
            this.dgPartner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPartner.Location = new System.Drawing.Point(3, 35);
            this.dgPartner.MainView = this.gvPartner;
            this.dgPartner.Name = "dgPartner";
            this.dgPartner.Size = new System.Drawing.Size(314, 532);
            this.dgPartner.TabIndex = 4;
            this.dgPartner.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPartner});
            // 
            // gvPartner
            // 
            this.gvPartner.AllowAddRow = true;
            this.gvPartner.AllowDeleteRow = true;
            this.gvPartner.AllowSetEditColumnColor = true;
            this.gvPartner.DisplayZeros = false;
            this.gvPartner.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gvPartner.GridControl = this.dgPartner;
            this.gvPartner.Name = "gvPartner";
            this.gvPartner.OptionsView.ColumnAutoWidth = false;
            this.gvPartner.OptionsView.ShowFooter = true;
            this.gvPartner.OptionsView.ShowGroupPanel = false;
            this.gvPartner.ShowDeleteMessage = true;
            this.gvPartner.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.GvPartner_InitNewRow);
            this.gvPartner.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.GvTerminal_InvalidRowException);
            this.gvPartner.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.GvPartner_ValidatingEditor);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.txtApiDomainName, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1151, 26);
            this.tableLayoutPanel2.TabIndex = 5;
            // 
            // txtApiDomainName
            // 
            this.txtApiDomainName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtApiDomainName.EnterMoveNextControl = true;
            this.txtApiDomainName.Location = new System.Drawing.Point(64, 3);
            this.txtApiDomainName.Name = "txtApiDomainName";
            this.txtApiDomainName.Size = new System.Drawing.Size(1084, 20);
            this.txtApiDomainName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "接口地址";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LcYunMiPayTerminalManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1157, 628);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "LcYunMiPayTerminalManagerForm";
            this.Text = "银联支付信息配置";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminal)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPartner)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtApiDomainName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Torvoza.Controls.DevGridControl dgTerminal;
        private Torvoza.Controls.DevGridView gvTerminal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Torvoza.Controls.DevGridControl dgPartner;
        private Torvoza.Controls.DevGridView gvPartner;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtApiDomainName;
    }
}
