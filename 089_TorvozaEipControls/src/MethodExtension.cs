/*
 * Extension methods that read a DateEdit's value as null, a DateTime or a formatted string,
 * returned as object. ToDateTime and ToDate keep only the date part, while ToTime returns the full
 * value.
 */
using System;
using DevExpress.XtraEditors;

namespace Torvoza.Eip.Controls
{
    public static class MethodExtension
    {
        /// <summary>
        /// 操作界面时间控件返回时间串
        /// </summary>
        /// <param name="dateEdit">时间控件</param>
        /// <param name="formatString">格式化类型(空返回Datetime类型)</param>
        /// <returns></returns>
        public static object ToDateTime(this DateEdit dateEdit, string formatString = "yyyy-MM-dd HH:mm:ss")
        {
            // Only .Date is formatted, so the default pattern always prints zeros for the hour,
            // minute and second fields.
            if (dateEdit.EditValue == null) return null;
            if (string.IsNullOrEmpty(formatString))
            {
                return dateEdit.DateTime.Date;
            }
            else
            {
                return dateEdit.DateTime.Date.ToString(formatString);
            }
        }
        /// <summary>
        /// 操作界面时间控件返回时间串
        /// </summary>
        /// <param name="dateEdit">时间控件</param>
        /// <param name="formatString">格式化类型(空返回Datetime类型)</param>
        /// <returns></returns>
        public static object ToDate(this DateEdit dateEdit, string formatString = "yyyy-MM-dd")
        {
            // Unlike the other two methods, this one changes the control: a MinValue date clears
            // its EditValue, so the method then returns null.
            if (dateEdit.DateTime == DateTime.MinValue) dateEdit.EditValue = null;
            if (dateEdit.EditValue == null) return null;
            if (string.IsNullOrEmpty(formatString))
            {
                return dateEdit.DateTime.Date;
            }
            else
            {
                return dateEdit.DateTime.Date.ToString(formatString);
            }
        }

        public static object ToTime(this DateEdit dateEdit)
        {
            if (dateEdit.EditValue == null) return null;
            return dateEdit.DateTime;
        }

    }
}
