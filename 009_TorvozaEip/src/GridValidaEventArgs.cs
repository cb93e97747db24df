/*
 * Event data for a grid validation check: it carries the current DataRow and a field name, and
 * lets a handler set a validity flag, a number and an error message.
 */
using System;
using System.Data;

namespace Torvoza.Eip
{
    public class GridValidaEventArgs : EventArgs
    {
        /// <summary>
        /// Starts true, so the result stays valid unless a handler sets it to false.
        /// </summary>
        private bool _Valid = true;
        public bool Valid
        {
            get { return _Valid; }
            set { _Valid = value; }
        }

        private int _Value = 0;
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        private string _ErrMessage = "";
        public string ErrMessage
        {
            get { return _ErrMessage; }
            set { _ErrMessage = value; }
        }

        private string _SizeFieldName = "";
        public string SizeFieldName
        {
            get { return _SizeFieldName; }
            set { _SizeFieldName = value; }
        }

        /// <summary>
        /// Null until something assigns a row, so handlers should check it before use.
        /// </summary>
        private DataRow _CurrentRow = null;
        public DataRow CurrentRow
        {
            get { return _CurrentRow; }
            set { _CurrentRow = value; }
        }
    }
}
