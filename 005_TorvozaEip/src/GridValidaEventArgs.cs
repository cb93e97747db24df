/*
 * Carries one grid validation result between the code that raises the event and its handlers. The
 * raiser supplies CurrentRow and Value, and handlers write back Valid, ErrMessage and
 * SizeFieldName.
 */
using System.Data;
using System;

namespace Torvoza.Eip
{
    public class GridValidaEventArgs : EventArgs
    {
        #region
        /// <summary>
        /// Starts as true, so a value passes unless a handler explicitly sets this to false.
        /// </summary>
        private bool _Valid =true;
        /// <summary>
        ///  是否通过
        /// </summary>
        public bool Valid
        {
            get { return _Valid; }
            set { _Valid = value; }
        }

        private int _Value = 0;
        /// <summary>
        /// 验证值
        /// </summary>
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private string _ErrMessage ="";
        /// <summary>
        ///  错误提示
        /// </summary>
        public string ErrMessage
        {
            get { return _ErrMessage; }
            set { _ErrMessage = value; }
        }

        private string _SizeFieldName = "";
        /// <summary>
        ///  错误 尺码列
        /// </summary>
        public string SizeFieldName
        {
            get { return _SizeFieldName; }
            set { _SizeFieldName = value; }
        }

        /// <summary>
        /// Stays null until the raiser assigns the row being checked.
        /// </summary>
        private DataRow _CurrentRow=null;

        /// <summary>
        /// 当前记录对象
        /// </summary>
        public DataRow CurrentRow
        {
            get { return _CurrentRow; }
            set { _CurrentRow = value; }
        }
              
        #endregion
    }
}
