/*
 * Carries one grid cell check between its sender and its receiver: the row, the integer value
 * being edited and the field name go in, and the receiver can set a pass/fail flag and an error
 * message.
 */
using System;
using System.Data;

namespace Torvoza.Eip
{   
	//单元格验证参数传递扩展类
    public class GridValidaEventArgs:EventArgs
    {
        /// <summary>
        /// 当前行
        /// </summary>
        public DataRow CurrentRow { get { return _CurrentRow; } set { _CurrentRow = value; } }
        /// <summary>
        /// 验证结果
        /// </summary>
        public bool Valid { get { return _Valid; } set { _Valid = value; } }
        /// <summary>
        /// 验证的编辑值
        /// </summary>
        public Int32 Value { get { return _Value; } set { _Value = value; } }
        /// <summary>
        /// 错误提示信息
        /// </summary>
        public string ErrMessage { get { return _ErrMessage; } set { _ErrMessage = value; } }
        /// <summary>
        /// 当前编辑的字段名
        /// </summary>
        public string SizeFieldName { get { return _SizeFieldName; } set { _SizeFieldName = value; } }

        #region 变量
        /// <summary>
        /// Starts as passing, so the check succeeds unless a receiver sets Valid to false.
        /// </summary>
        private bool _Valid = true;
        private Int32 _Value = 0;
        /// <summary>
        /// Empty rather than null, so readers can use the message without a null check.
        /// </summary>
        private string _ErrMessage = "";
        private string _SizeFieldName = "";
        /// <summary>
        /// Stays null until the sender assigns a row, so receivers should check it before reading.
        /// </summary>
        private DataRow _CurrentRow = null;

        #endregion
    }
}
