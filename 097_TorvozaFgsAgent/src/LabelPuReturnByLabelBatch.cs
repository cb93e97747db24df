/*
 * Handles label-based purchase return batches through the Torvoza.Fgs.BLL type of the same name,
 * naming assembly, type and member on each call. Reads and checks use InvokeMemberZip and get a
 * DataSet back, while Save uses plain InvokeMember and returns the reply as a string. Outgoing
 * DataSets are compressed with ZipService.CompressBigData, and scalar values such as the label
 * number, date and warehouse go into the parameter array unchanged. No state is kept between
 * calls.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class LabelPuReturnByLabelBatch
    {
        /// <summary>
        /// 取得采购退货批单列表信息
        /// </summary>
        /// <returns></returns>
        public static DataSet Select()
        {
            // Select sends an empty parameter array rather than null, so the call carries zero
            // arguments.
            object[] parameters = new object[0];
            DataSet result = Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LabelPuReturnByLabelBatch", "Select", parameters);

            return result;
        }

        
        /// <summary>
        /// 保存方法
        /// </summary>
        /// <param name="ds">
        /// 批单数据放在表fmcs_returngoods，明细数据放在表reg_returngoods
        /// </param>
        /// <param name="date">单据日期</param>
        /// <param name="manual_ID">手工单号</param>
        /// <param name="warehouse_no">仓库编号</param>
        /// <param name="remark">备注</param>
        /// <param name="userno">操作用户名</param>
        /// <returns></returns>
        public static string Save(DataSet ds, string date, string manual_ID, string warehouse_no, string remark, string userno)
        {
            byte[] dsByte = Torvoza.Core.ZipService.CompressBigData(ds);
            // The date is passed as a string, not a DateTime, so its format is up to the caller.
            // The compressed DataSet comes first and the user name comes last.
            object[] parameters = new object[] { dsByte, date, manual_ID, warehouse_no, remark, userno };

            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LabelPuReturnByLabelBatch", "Save", parameters);

            // ToString throws NullReferenceException if the call returns null.
            return result.ToString();
        }

        /// <summary>
        /// 根据标签编号查询标签对应的采购退货或入仓信息
        /// </summary>
        /// <param name="labelNo">标签编号</param>
        /// <returns></returns>
        public static DataSet SelectGoodsLabelWithPuReturnOrWareArrivalByID(string labelNo)
        {
            object[] parameters = new object[] { labelNo };
            DataSet result = Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LabelPuReturnByLabelBatch", "SelectGoodsLabelWithPuReturnOrWareArrivalByID", parameters);

            return result;
        }

        /// <summary>
        /// 检查批量导入的数据是否合法
        /// </summary>
        /// <param name="dsData">批量导入数据</param>
        /// <returns></returns>
        public static DataSet CheckImportData(DataSet dsData)
        {
            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressBigData(dsData) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LabelPuReturnByLabelBatch", "CheckImportData", parameters);
        }

        /// <summary>
        /// 获取未采购退货的标签信息
        /// </summary>
        /// <param name="btData">批量导入数据</param>
        /// <returns></returns>
        public static DataSet GetNotPuReturnData(DataSet btData)
        {
            // The DataSet is compressed inline as the only array element, which is the same shape
            // CheckImportData uses.
            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressBigData(btData) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LabelPuReturnByLabelBatch", "GetNotPuReturnData", parameters);
        }
    }
}
