/*
 * Holds one static flag recording whether the report record selection popup has reached its
 * maximum size. It starts false.
 */
using Torvoza.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


namespace Torvoza.Common.Dal
{
    public class SignProcess
    {


        #region 表报记录选中列表最大值
        /// <summary>
        /// 报表记录选中弹窗是否达到最大的尺寸（用于表格统计盘点等）
        /// </summary>
        private static bool _isReportSelectedMaxSize = false;
        /// <summary>
        /// 报表记录选中弹窗是否达到最大的尺寸（用于表格统计盘点等）
        /// </summary>
        public static bool IsReportSelectedMaxSize
        {
            get { return _isReportSelectedMaxSize; }
            // Writes the static field, so every later reader in the process sees the change.
            set { _isReportSelectedMaxSize = value; }
        }


        #endregion
    }
}
