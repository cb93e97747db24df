using System;

namespace RegentCommon
{
    /// <summary>
    /// The find box of the options form: its OK click hands on the caption to look for.
    /// </summary>
    public class OptionsFind
    {
        public class OkClickEventArgs : EventArgs
        {
            public OkClickEventArgs(string caption)
            {
                Caption = caption;
            }

            public string Caption { get; private set; }
        }
    }
}
