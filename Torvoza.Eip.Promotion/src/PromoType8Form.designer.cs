namespace Torvoza.Eip
{
	partial class PromoType8Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType8Form));
            this.dgPromo = new Torvoza.Controls.DevGridControl();
            this.gvPromo = new Torvoza.Controls.DevGridView();
            this.cboxSuitType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label16 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.cboxSuitType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tcDetail
            // 
            this.tcDetail.SelectedTabPage = this.tpDetail;
            // 
            // tpDetail
            // 
            this.tpDetail.Controls.Add(this.label16);
            this.tpDetail.Controls.Add(this.cboxSuitType);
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
            // dgPromo
            // 
            this.dgPromo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgPromo.Location = new System.Drawing.Point(4, 27);
            this.dgPromo.MainView = this.gvPromo;
            this.dgPromo.Name = "dgPromo";
            this.dgPromo.Size = new System.Drawing.Size(972, 296);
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
            // cboxSuitType
            // 
            this.cboxSuitType.Location = new System.Drawing.Point(67, 3);
            this.cboxSuitType.Name = "cboxSuitType";
            this.cboxSuitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboxSuitType.Properties.Items.AddRange(new object[] {
            "单件",
            "套件",
            "套件(批量)",
            "套装"});
            this.cboxSuitType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboxSuitType.Size = new System.Drawing.Size(108, 20);
            this.cboxSuitType.TabIndex = 34;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 14);
            this.label16.TabIndex = 35;
            this.label16.Text = "套件方式";
            // 
            // PromoType8Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 623);
            this.Name = "PromoType8Form";
            this.Text = "PromoType8Form";
            this.Load += new System.EventHandler(this.PromoType8Form_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.cboxSuitType.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private Torvoza.Controls.DevGridControl dgPromo;
		private Torvoza.Controls.DevGridView gvPromo;
		private System.Windows.Forms.Label label16;
		private DevExpress.XtraEditors.ComboBoxEdit cboxSuitType;
	}
}
