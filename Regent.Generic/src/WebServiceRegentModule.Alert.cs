using System;
using System.Data;
using Torvoza.Vip.Agent.RegentModule;

namespace Regent.Generic
{
    public partial class WebServiceRegentModule
    {
        /// <summary>
        /// 用户可见的单据（按单据类型、仓库、渠道、供应商及日期、审核条件）
        /// </summary>
        public DataSet GetBillList(string userID, DataSet dsBillType, DataSet dsWarehouse, DataSet dsCustomer, DataSet dsSupplier, BillFilter filter)
        {
            int returnId = 0;
            string returnMessage = "";
            return Call(() => Torvoza.Vip.Agent.Service.GetService().GetBillList(userID, dsBillType, dsWarehouse, dsCustomer, dsSupplier, filter, ref returnId, ref returnMessage), ref returnId, ref returnMessage);
        }

        /// <summary>
        /// 消费回访清单（vip 为空时为所有会员）
        /// </summary>
        public DataSet CheckReCallGetReCallList(string vip, DateTime dateBegin, DateTime dateEnd, string userID, WsRegentModule.BoolState reCallStatus)
        {
            return Torvoza.Vip.Agent.CheckReCall.GetReCallList(vip, dateBegin, dateEnd, userID, (Torvoza.Vip.Agent.RegentModule.BoolState)(int)reCallStatus);
        }
    }
}
