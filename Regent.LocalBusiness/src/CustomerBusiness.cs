using System.Data;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的客户资料
    /// </summary>
    public class CustomerBusiness
    {
        public DataTable GetCustomer(string customerID)
        {
            return Common.Query("SELECT * FROM Customer WHERE Customer_ID = @Customer_ID", "@Customer_ID", customerID);
        }
    }
}
