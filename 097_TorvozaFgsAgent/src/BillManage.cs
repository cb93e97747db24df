/*
 * Passes bill-type list and bill data requests for a user to the Fgs service; here DataTable and
 * DataSet values cross the call as they are, with no compression step.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;


namespace Torvoza.Fgs.Agent
{
    public class BillManage
    {
        public static DataTable GetAllBillTypeList(string userNo)
        {
                return Service.GetFgsService().BillManageGetAllBillTypeList(userNo);
        }

        public static DataTable GetData(DataSet dsCondition, string userNo)
        {
            return Service.GetFgsService().BillManageGetData(dsCondition, userNo);
        }
    }
}
