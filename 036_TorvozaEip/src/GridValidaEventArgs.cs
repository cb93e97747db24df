/*
 * Event arguments carrying one grid row and the values tied to its validation: the row, a decimal
 * value, a validity flag, an error message and a size field name, all exposed as plain read-write
 * properties with no checks or side effects.
 */
using System;
using System.Data;

namespace Torvoza.Eip
{
    public class GridValidaEventArgs : System.EventArgs
    {
        /// <summary>
        /// Starts true, so the arguments report a valid result unless something sets it to false.
        /// </summary>
        private bool _Valid = true;
        private decimal _Value = 0.00M;
        /// <summary>
        /// Defaults to an empty string rather than null.
        /// </summary>
        private string _ErrMessage = "";
        private string _SizeFieldName = "";
        /// <summary>
        /// Stays null until a row is assigned, and the getter returns that null.
        /// </summary>
        private DataRow _CurrentRow = null;



        public DataRow CurrentRow
        {
            get
            {
                return _CurrentRow;
            }
            set
            {
                _CurrentRow = value;
            }
        }

        public Boolean Valid
        {
            get
            {
                return _Valid;
            }
            set
            {
                _Valid = value;
            }
        }

        public decimal Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }

        public string ErrMessage
        {
            get
            {
                return _ErrMessage;
            }
            set
            {
                _ErrMessage = value;
            }
        }

        public string SizeFieldName
        {
            get
            {
                return _SizeFieldName;
            }
            set
            {
                _SizeFieldName = value;
            }
        }

    }
}
