using System;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Controls;

namespace Torvoza.Kingshop.ExpressPrint
{
    /// <summary>
    /// 异常数据: the orders that a picking or delivery print could not take, with the reason of each,
    /// shown in a read-only grid.
    /// </summary>
    public class frmException : Torvoza.Controls.Form
    {
        private readonly DevGridControl dgException = new DevGridControl();
        private readonly DevGridView gvException = new DevGridView();

        /// <summary>异常数据, shown when the form opens</summary>
        public System.Data.DataTable dtException;

        public frmException()
        {
            Text = "异常数据";
            ClientSize = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            dgException.MainView = gvException;
            gvException.GridControl = dgException;
            dgException.Dock = DockStyle.Fill;
            gvException.OptionsBehavior.Editable = false;
            Controls.Add(dgException);
            Load += (s, e) =>
            {
                dgException.DataSource = dtException;
                gvException.BestFitColumns();
            };
        }
    }
}
