/*
 * Passes bill-type and data queries straight to the service. Unlike most agents here, the DataSet
 * and DataTable values cross without ZIP packing.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class BillManage
    {
        public static DataTable GetAllBillTypeList(string userNo)
        {
            return Service.GetService().BillManageGetAllBillTypeList(userNo);
        }

        public static DataTable GetData(DataSet dsCondition,string userNo)
        {
            return Service.GetService().BillManageGetData(dsCondition,userNo);
        }
    }
}
