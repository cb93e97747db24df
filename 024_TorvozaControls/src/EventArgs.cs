using System;


namespace Torvoza.Controls
{
    /// <summary>
    /// BeforeFire will get this event args, which has Cancel property
    /// </summary>
    public class BeforeFireEventArgs : System.EventArgs
    {
        private bool _cancel;
        /// <summary>
        /// Both flags default to false, so the action runs and the filter window shows unless a
        /// handler changes them.
        /// </summary>
        private bool _refreshDusOnly;

        /// <summary>
        /// if cancel fire,set it to true
        /// </summary>
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }

        /// <summary>
        /// Don't popup filtre window ,just refresh the grid source if true
        /// </summary>
        public bool OnlyRefreshDataSource
        {
            // Read independently of Cancel; a handler sets this to refresh the source without the
            // filter window.
            get { return _refreshDusOnly; }
            set { _refreshDusOnly = value; }
        }

    }

    /// <summary>
    /// The common event args,which has value and cancel properties
    /// </summary>
    public class CommonCustomerEventArgs:System.EventArgs
    {
        private bool _cancel;

        /// <summary>
        /// if cancel the process,set to true
        /// </summary>
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel =value ; }
        }

        /// <summary>
        /// Stays null unless a handler assigns it, so readers must allow for no returned value.
        /// </summary>
        private object  _returnValue;

        /// <summary>
        /// if has return vale,set value
        /// </summary>
        public object Value
        {
            get { return _returnValue; }
            set { _returnValue = value; }
        }

    }
}
