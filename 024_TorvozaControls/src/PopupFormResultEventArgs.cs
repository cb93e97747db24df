using System;
using System.Windows.Forms;

namespace Torvoza.Controls
{
    /// <summary>
    /// Arguments passed to text box popup form when popup 
    /// form was hidden.
    /// </summary>
    public class PopupFormResultEventArgs : System.EventArgs
    {
        /* Fields */

        DialogResult result;
        string retVal;

        /* Properties */

        /// <summary>
        /// DialogResult enumeration value that indicate the state 
        /// of popup form when text box popup form was hidden.
        /// </summary>
        public DialogResult DialogResult
        {
            get { return this.result; }
            set { this.result = value; }
        }

        /// <summary>
        /// String value that contain returned value of popup form that was hidden.
        /// </summary>
        public string Value
        {
            get { return this.retVal; }
            set { this.retVal = value; }
        }

        /* Class constructors */

        /// <summary>
        /// Initializes a new instance of the Torvoza.Controls.PopupFormResultEventArgs class.
        /// </summary>
        public PopupFormResultEventArgs()
        {
            // Starts as None so a handler can tell the popup closed without an explicit result
            // being set.
            this.result = DialogResult.None;
            // Value starts as an empty string rather than null, so handlers can read it without a
            // null check.
            this.retVal = "";
        }
    }
}
