namespace Torvoza.Controls.UI.MyMessageBox
{
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    /// <summary>
    /// Error dialog: the message, with the error details in a read-only box below it.
    /// </summary>
    public class MyMessageBox : XtraForm
    {
        private LabelControl lblText;
        private MemoEdit memError;
        private SimpleButton btnOK;

        public MyMessageBox()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The skin the dialog is drawn with.
        /// </summary>
        public string SkinName
        {
            get { return this.LookAndFeel.SkinName; }
            set { this.LookAndFeel.SetSkinStyle(value); }
        }

        /// <summary>
        /// The message shown at the top.
        /// </summary>
        public new string Text
        {
            get { return this.lblText.Text; }
            set { this.lblText.Text = value; }
        }

        /// <summary>
        /// The window title.
        /// </summary>
        public string Caption
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        public string ErrorText
        {
            get { return this.memError.Text; }
            set { this.memError.Text = value; }
        }

        private void InitializeComponent()
        {
            this.lblText = new LabelControl();
            this.memError = new MemoEdit();
            this.btnOK = new SimpleButton();
            base.SuspendLayout();
            this.lblText.AutoSize = false;
            this.lblText.Dock = DockStyle.Top;
            this.lblText.Padding = new Padding(8);
            this.lblText.Size = new Size(460, 60);
            this.memError.Dock = DockStyle.Fill;
            this.memError.Properties.ReadOnly = true;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Text = "确定";
            base.AcceptButton = this.btnOK;
            base.ClientSize = new Size(460, 280);
            base.Controls.Add(this.memError);
            base.Controls.Add(this.lblText);
            base.Controls.Add(this.btnOK);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "MyMessageBox";
            base.StartPosition = FormStartPosition.CenterParent;
            base.ResumeLayout(false);
        }
    }
}
