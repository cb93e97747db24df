namespace Torvoza.Controls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormWaiting : Form
    {
        // Fields
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        // Methods
        public FormWaiting()
        {
            this.components = null;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1.Properties.BeginInit();
            base.SuspendLayout();
            this.progressBarControl1.Location = new System.Drawing.Point(12, 0x35);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.Appearance.BackColor = Color.Transparent;
            this.progressBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.progressBarControl1.Properties.Maximum = 9;
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Size = new System.Drawing.Size(0x199, 0x17);
            this.progressBarControl1.TabIndex = 3;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(12, 0x18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(0x48, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "系统正在执行。。。";
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x1b1, 0x63);
            base.ControlBox = false;
            base.Controls.Add(this.labelControl1);
            base.Controls.Add(this.progressBarControl1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormWaiting";
            base.ShowInTaskbar = false;
            this.Text = "FormWaiting";
            base.Load += new System.EventHandler(this.FormWaiting_Load);
            this.progressBarControl1.Properties.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public string ShowText
        {
            set
            {
                this.labelControl1.Text = value;
            }
        }

        public int ProgressBarLength
        {
            set
            {
                this.progressBarControl1.Properties.Maximum = value;
            }
        }
        // Methods
        public void SetProgressValue()
        {
            this.progressBarControl1.PerformStep();
            this.progressBarControl1.Update();
        }

        private void FormWaiting_Load(object sender, EventArgs e)
        {
            this.progressBarControl1.Properties.Step = 1;
            this.progressBarControl1.Properties.PercentView = true;
            this.progressBarControl1.Properties.Minimum = 0;
            this.progressBarControl1.Properties.ShowTitle = true;
        }
    }
}
