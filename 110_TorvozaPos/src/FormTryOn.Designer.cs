namespace Torvoza.Pos
{
    partial class FormTryOn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.deBegin = new DevExpress.XtraEditors.DateEdit();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.dgTryOn = new DevExpress.XtraGrid.GridControl();
            this.gvTryOn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.deBegin.Location = new System.Drawing.Point(12, 12);
            this.deBegin.Name = "deBegin";
            this.deBegin.Size = new System.Drawing.Size(120, 20);
            this.deEnd.Location = new System.Drawing.Point(140, 12);
            this.deEnd.Name = "deEnd";
            this.deEnd.Size = new System.Drawing.Size(120, 20);
            this.btnQuery.Location = new System.Drawing.Point(270, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.dgTryOn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgTryOn.Location = new System.Drawing.Point(12, 44);
            this.dgTryOn.MainView = this.gvTryOn;
            this.dgTryOn.Name = "dgTryOn";
            this.dgTryOn.Size = new System.Drawing.Size(616, 290);
            this.gvTryOn.GridControl = this.dgTryOn;
            this.gvTryOn.Name = "gvTryOn";
            this.gvTryOn.OptionsBehavior.Editable = false;
            this.Controls.Add(this.deBegin);
            this.Controls.Add(this.deEnd);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.dgTryOn);
            this.Name = "FormTryOn";
            this.Size = new System.Drawing.Size(640, 346);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.DateEdit deBegin;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraGrid.GridControl dgTryOn;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTryOn;
    }
}
