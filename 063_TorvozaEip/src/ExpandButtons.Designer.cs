namespace Torvoza.Eip
{
    partial class ExpandButtons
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
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btnSorting = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // btnSorting
            // 
            this.btnSorting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSorting.Location = new System.Drawing.Point(0, 0);
            this.btnSorting.Name = "btnSorting";
            this.btnSorting.Size = new System.Drawing.Size(113, 33);
            this.btnSorting.TabIndex = 27;
            this.btnSorting.Text = "   配货   ";
            this.btnSorting.Click += new System.EventHandler(this.btnSorting_Click);
            // 
            // ExpandButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSorting);
            this.Name = "ExpandButtons";
            this.Size = new System.Drawing.Size(113, 33);
            this.Load += new System.EventHandler(this.ExpandButtons_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private DevExpress.XtraEditors.SimpleButton btnSorting;
    }
}
