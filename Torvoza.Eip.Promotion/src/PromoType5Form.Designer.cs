using Torvoza.Controls;
namespace Torvoza.Eip
{
    partial class PromoType5Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PromoType5Form));
            cboxPrictType = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            chkLoopCalculate = new Regent.Windows.CheckBoxRegent();
            dgPromo = new DevGridControl();
            gvPromo = new DevGridView();
            ((System.ComponentModel.ISupportInitialize)(tcDetail)).BeginInit();
            tcDetail.SuspendLayout();
            tpDetail.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuContext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboxPrictType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkLoopCalculate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgPromo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvPromo)).BeginInit();
            SuspendLayout();
            // 
            // tcDetail
            // 
            tcDetail.SelectedTabPage = tpDetail;
            // 
            // tpDetail
            // 
            tpDetail.Controls.Add(cboxPrictType);
            tpDetail.Controls.Add(labelControl1);
            tpDetail.Controls.Add(chkLoopCalculate);
            tpDetail.Controls.Add(dgPromo);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.Images.SetKeyName(0, "First");
            imageList1.Images.SetKeyName(1, "Previous");
            imageList1.Images.SetKeyName(2, "Next");
            imageList1.Images.SetKeyName(3, "Last");
            imageList1.Images.SetKeyName(4, "New");
            imageList1.Images.SetKeyName(5, "Modify");
            imageList1.Images.SetKeyName(6, "Delete");
            imageList1.Images.SetKeyName(7, "Save");
            imageList1.Images.SetKeyName(8, "Cancel");
            imageList1.Images.SetKeyName(9, "Find");
            imageList1.Images.SetKeyName(10, "Print");
            imageList1.Images.SetKeyName(11, "Post");
            imageList1.Images.SetKeyName(12, "Exit");
            imageList1.Images.SetKeyName(13, "GoodsSize");
            imageList1.Images.SetKeyName(14, "Info");
            imageList1.Images.SetKeyName(15, "Barcode");
            imageList1.Images.SetKeyName(16, "Copy");
            imageList1.Images.SetKeyName(17, "Export");
            imageList1.Images.SetKeyName(18, "Import");
            imageList1.Images.SetKeyName(19, "AssignSize");
            imageList1.Images.SetKeyName(20, "Disabled");
            imageList1.Images.SetKeyName(21, "Charge");
            // 
            // cboxPrictType
            // 
            cboxPrictType.Location = new System.Drawing.Point(88, 4);
            cboxPrictType.Name = "cboxPrictType";
            cboxPrictType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboxPrictType.Properties.Items.AddRange(new object[] { "0 - 生意额", "1 - 吊牌额" });
            cboxPrictType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            cboxPrictType.Size = new System.Drawing.Size(175, 20);
            cboxPrictType.TabIndex = 35;
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(10, 7);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(72, 14);
            labelControl1.TabIndex = 34;
            labelControl1.Text = "价格计算类型";
            // 
            // chkLoopCalculate
            // 
            chkLoopCalculate.Location = new System.Drawing.Point(269, 4);
            chkLoopCalculate.Name = "chkLoopCalculate";
            chkLoopCalculate.Properties.Caption = "循环计算";
            chkLoopCalculate.Size = new System.Drawing.Size(75, 19);
            chkLoopCalculate.TabIndex = 33;
            // 
            // dgPromo
            // 
            dgPromo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgPromo.Location = new System.Drawing.Point(4, 27);
            dgPromo.MainView = gvPromo;
            dgPromo.Name = "dgPromo";
            dgPromo.Size = new System.Drawing.Size(972, 296);
            dgPromo.TabIndex = 32;
            dgPromo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPromo });
            // 
            // gvPromo
            // 
            gvPromo.AllowAddRow = true;
            gvPromo.AllowDeleteRow = true;
            gvPromo.AllowSetEditColumnColor = true;
            gvPromo.DisplayZeros = false;
            gvPromo.GridControl = dgPromo;
            gvPromo.IndicatorWidth = 40;
            gvPromo.Name = "gvPromo";
            gvPromo.OptionsBehavior.Editable = false;
            gvPromo.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
            gvPromo.OptionsCustomization.AllowSort = false;
            gvPromo.OptionsNavigation.EnterMoveNextColumn = true;
            gvPromo.OptionsView.ColumnAutoWidth = false;
            gvPromo.OptionsView.ShowGroupPanel = false;
            gvPromo.ShowDeleteMessage = true;
            // 
            // PromoType5Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(991, 623);
            Name = "PromoType5Form";
            Text = "PromoType5Form";
            Load += PromoType5Form_Load;
            ((System.ComponentModel.ISupportInitialize)(tcDetail)).EndInit();
            tcDetail.ResumeLayout(false);
            tpDetail.ResumeLayout(false);
            tpDetail.PerformLayout();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuContext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboxPrictType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkLoopCalculate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgPromo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvPromo)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cboxPrictType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Regent.Windows.CheckBoxRegent chkLoopCalculate;
        private DevGridControl dgPromo;
        private DevGridView gvPromo;
    }
}
