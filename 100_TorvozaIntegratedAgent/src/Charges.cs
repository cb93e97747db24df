using System.Data;

namespace Torvoza.Integrated.Agent
{
    /// <summary>
    /// Every member forwards to the finance module's Charges agent with no added logic.
    /// </summary>
    public class Charges
    {
        /// <summary>
        /// 通过编号查询应收应付单。
        /// </summary>
        /// <param name="charge_No">应收应付单编号。</param>
        /// <returns>查询出来的信息。</returns>
        public static DataSet SelectByID(string charge_No)
        {
            return Torvoza.Finance.Agent.Charges.SelectByID(charge_No);
        }

        /// <summary>
        /// 判断是否编号已存在。
        /// </summary>
        /// <param name="charge_No">应收应付单编号。</param>
        /// <returns>存在返回true，不存在返回false</returns>
        public static bool ExistsByID(string charge_No)
        {
            return Torvoza.Finance.Agent.Charges.ExistsByID(charge_No);
        }

        /// <summary>
        /// 删除应收应付款信息。
        /// </summary>
        /// <param name="charge_No">应收应付单编号。</param>
        /// <param name="userNo">操作员工。</param>
        /// <returns>总是返回0</returns>
        public static int DeleteByID(string charge_No, string userNo)
        {
            // Returns whatever the finance module returns. The existing documentation says this is
            // always 0.
            return Torvoza.Finance.Agent.Charges.DeleteByID(charge_No, userNo);
        }

        /// <summary>
        /// 保存应收应付款信息。
        /// </summary>
        /// <param name="ds">需要保存的DataSet。</param>
        /// <param name="isModify">是否修改，true=修改，false=新增。</param>
        /// <param name="charge_No">要修改或删除的应收应付单编号。</param>
        /// <param name="userNo">操作员工。</param>
        /// <returns>保存成功返回应收应付单编号，否则返回空字符串。</returns>
        public static string Save(DataSet ds, bool isModify, string charge_No, string userNo)
        {
            return Torvoza.Finance.Agent.Charges.Save(ds, isModify, charge_No, userNo);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询出来的信息</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            return Torvoza.Finance.Agent.Charges.Find(dsFindCondition);
        }

        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">页码。</param>
        /// <param name="pageSize">每页记录数。</param>
        /// <returns>查询出来的信息</returns>
        public static DataSet FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            return Torvoza.Finance.Agent.Charges.FindByPageIndex(dsFindCondition, pageIndex, pageSize);
        }

        /// <summary>
        /// 查询总记录数。
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>返回总记录数</returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            return Torvoza.Finance.Agent.Charges.FindCount(dsFindCondition);
        }

        /// <summary>
        /// 过账。
        /// </summary>
        /// <param name="charge_No">应收应付单编号。</param>
        /// <param name="userNo">操作员工。</param>
        /// <returns>总是返回0</returns>
        public static int Post(string charge_No, string userNo)
        {
            // Posting is delegated entirely. No check is made here for whether the charge exists.
            return Torvoza.Finance.Agent.Charges.Post(charge_No, userNo);
        }

        /// <summary>
        /// 取得打印数据。
        /// </summary>
        /// <param name="charge_No">应收应付单编号。</param>
        /// <returns>打印数据。</returns>
        public static DataSet GetPrintDataByID(string charge_No)
        {
            return Torvoza.Finance.Agent.Charges.GetPrintDataByID(charge_No);
        }

    }
}
