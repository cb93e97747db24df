namespace Regent.PosOne
{
    partial class FormQueryTokenCoil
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
            this.dgTokenCoil = new DevExpress.XtraGrid.GridControl();
            this.gvTokenCoil = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SuspendLayout();
            this.dgTokenCoil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgTokenCoil.MainView = this.gvTokenCoil;
            this.dgTokenCoil.Name = "dgTokenCoil";
            this.gvTokenCoil.GridControl = this.dgTokenCoil;
            this.gvTokenCoil.Name = "gvTokenCoil";
            this.gvTokenCoil.OptionsBehavior.Editable = false;
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.dgTokenCoil);
            this.Name = "FormQueryTokenCoil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl dgTokenCoil;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTokenCoil;
    }
}
