/*
 * Keeps two DevExpress CheckEdit controls mutually exclusive. Each property setter stores its
 * control and subscribes a CheckedChanged handler, and checking either box clears the other.
 * Unchecking a box leaves the other untouched, so both may be off but never both on. The box that
 * gets cleared raises its own CheckedChanged, which does nothing because that box is now
 * unchecked.
 */
using System;

using DevExpress.XtraEditors;

namespace Torvoza.Eip.Controls
{
    public class CheckEditStatus
    {
        private CheckEdit _CheckEdit1;
        private CheckEdit _CheckEdit2;

        public CheckEdit CheckEdit1
        {
            get { return _CheckEdit1; }
            set { _CheckEdit1 = value; _CheckEdit1.CheckedChanged += new EventHandler(CheckEdit1_CheckedChanged); }
        }

        public CheckEdit CheckEdit2
        {
            get { return _CheckEdit2; }
            set { _CheckEdit2 = value; _CheckEdit2.CheckedChanged += new EventHandler(CheckEdit2_CheckedChanged); }
        }

        public CheckEditStatus(CheckEdit checkEdit1, CheckEdit checkEdit2)
        {
            this.CheckEdit1 = checkEdit1;
            this.CheckEdit2 = checkEdit2;
        }

        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            if (this._CheckEdit1.Checked)
            {
                this._CheckEdit2.Checked = false;
            }
        }

        private void CheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            if (this._CheckEdit2.Checked)
            {
                this._CheckEdit1.Checked = false;
            }
        }
    }
}
