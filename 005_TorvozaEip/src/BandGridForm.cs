using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Eip
{
    /// <summary>
    /// A window of one BandGridControl: its callers set the grid's fields, captions and data, then
    /// show it. Open windows are found by the name "BandGridForm".
    /// </summary>
    public class BandGridForm : XtraForm
    {
        public BandGridControl bandGridControl1;

        public BandGridForm()
        {
            this.bandGridControl1 = new BandGridControl();
            this.bandGridControl1.Dock = DockStyle.Fill;
            this.bandGridControl1.Name = "bandGridControl1";
            this.Controls.Add(this.bandGridControl1);
            this.ClientSize = new System.Drawing.Size(757, 417);
            this.Name = "BandGridForm";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
