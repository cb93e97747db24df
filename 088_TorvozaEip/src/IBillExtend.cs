using System.Data;
using System.Windows.Forms;

namespace Torvoza.Eip
{
    /// <summary>
    /// 单据扩展接口：由插件实现，BusinessCommon.InitBillExgendInteface 按模块载入
    /// </summary>
    public interface IBillExtend
    {
        /// <summary>
        /// 所属单据窗体，FormLoad 之前给出
        /// </summary>
        Form BillForm { get; set; }

        void FormLoad();

        /// <summary>
        /// 单据审核后
        /// </summary>
        void Post(string billID);

        /// <summary>
        /// 单据的打印资料
        /// </summary>
        DataSet GetPrintDataByID(string billID, object parameter);
    }
}
