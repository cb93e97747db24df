namespace Torvoza.Eip
{
	partial class PromoType24Form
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType24Form));
			this.dgPromo = new Torvoza.Controls.DevGridControl();
			this.gvPromo = new Torvoza.Controls.DevGridView();
			this.promoGoodsCondition1 = new PromoGoodsCondition24();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();

			((System.ComponentModel.ISupportInitialize)( this.tcDetail)).BeginInit();
			this.tcDetail.SuspendLayout();
			this.tpDetail.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.popupMenuContext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.dgPromo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.gvPromo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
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
			this.tpDetail.Controls.Add(this.splitContainer1);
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
			this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3);
			this.xtraTabControl1.Size = new System.Drawing.Size(991, 525);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.xtraTabPage1.Size = new System.Drawing.Size(985, 496);
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ( ( System.Windows.Forms.ImageListStreamer)( resources.GetObject("imageList1.ImageStream")));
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
			this.dgPromo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgPromo.Location = new System.Drawing.Point(0, 0);
			this.dgPromo.MainView = this.gvPromo;
			this.dgPromo.Name = "dgPromo";
			this.dgPromo.Size = new System.Drawing.Size(273, 286);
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
			this.gvPromo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.gvPromo.OptionsCustomization.AllowSort = false;
			this.gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
			this.gvPromo.OptionsView.ColumnAutoWidth = false;
			this.gvPromo.OptionsView.ShowGroupPanel = false;
			this.gvPromo.ShowDeleteMessage = true;
			//
			// promoGoodsCondition1
			//            
			this.promoGoodsCondition1.DataSource = null;
			this.promoGoodsCondition1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.promoGoodsCondition1.GroupType = 1;
			this.promoGoodsCondition1.GroupVisible = true;
			this.promoGoodsCondition1.Language = "A";
			this.promoGoodsCondition1.Location = new System.Drawing.Point(0, 0);
			this.promoGoodsCondition1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.promoGoodsCondition1.Name = "promoGoodsCondition1";
			this.promoGoodsCondition1.ReturnID = 0;
			this.promoGoodsCondition1.ReturnMessage = "没有数据";
			this.promoGoodsCondition1.Size = new System.Drawing.Size(702, 286);
			this.promoGoodsCondition1.TabIndex = 33;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.dgPromo);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.promoGoodsCondition1);
			this.splitContainer1.Size = new System.Drawing.Size(979, 286);
			this.splitContainer1.SplitterDistance = 273;
			this.splitContainer1.TabIndex = 34;
			// 
			// PromoType24Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(991, 583);
			this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.Name = "PromoType24Form";
			this.Text = "PromoType24Form";
			this.Load += new System.EventHandler(this.PromoType24Form_Load);
			((System.ComponentModel.ISupportInitialize)( this.tcDetail)).EndInit();
			this.tcDetail.ResumeLayout(false);
			this.tpDetail.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.popupMenuContext)).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.dgPromo)).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.gvPromo)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Torvoza.Controls.DevGridControl dgPromo;
		private Torvoza.Controls.DevGridView gvPromo;
		private PromoGoodsCondition24 promoGoodsCondition1;
        private System.Windows.Forms.SplitContainer splitContainer1;
	}
}
