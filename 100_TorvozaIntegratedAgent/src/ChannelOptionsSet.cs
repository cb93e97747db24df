/*
 * Offers the same eight option calls as ChannelOptions with the type fixed: one group works on
 * customer options and a parallel group on warehouse options. Each group has delete, select set,
 * combo list, select by ID, get one value, select by list, and two save overloads. Byte replies
 * are unpacked with ZIP.DecompressDS, and a null reply becomes a null DataSet. Input sets are
 * packed only when they are not null, otherwise a null array is sent.
 */
using Torvoza.Core;
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class ChannelOptionsSet
    {
        /// <summary>
        /// Deletes the options stored for one customer ID and returns nothing.
        /// </summary>
        public static void DeleteCustomerOptions(string customerID)
        {
            Service.GetService().ChannelOptionsSetDeleteCustomerOptions(customerID);
        }

        #region 通用所有客户
        public static DataSet SelectCustomerOptionsSet()
        {
            byte[] result = Service.GetService().ChannelOptionsSetSelectCustomerOptionsSet();
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        public static DataSet SelectCustomerOptionsComboList()
        {
            byte[] result = Service.GetService().ChannelOptionsSetSelectCustomerOptionsComboList();
            if (result == null)
                return null;
            return ZIP.DecompressDS(result);
        }

        public static DataSet SelectCustomerOptionsByID(string customer_id)
        {
            byte[] result = Service.GetService().ChannelOptionsSetSelectCustomerOptionsByID(customer_id);
            if (result == null)
                return null;
            return ZIP.DecompressDS(result);
        }

        /// <summary>
        /// Returns one named option value as a plain string, so no unpacking is needed.
        /// </summary>
        public static string GetCustomerOptionData(string customer_id, string optionName)
        {
            return Service.GetService().ChannelOptionsSetGetCustomerOptionData(customer_id, optionName);
        }

        /// <summary>
        /// dsCustomer is packed only when present. A null set reaches
        /// ChannelOptionsSetSelectCustomerOptionsByList as a null array, and a null reply gives
        /// null.
        /// </summary>
        public static DataSet SelectCustomerOptionsByList(DataSet dsCustomer)
        {
            byte[] data = null;
            if (dsCustomer != null)
                data = ZIP.CompressDS(dsCustomer);

            byte[] result = Service.GetService().ChannelOptionsSetSelectCustomerOptionsByList(data);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        /// Saves a single name and data pair for one customer. The overload below sends a whole
        /// packed set through ChannelOptionsSetSaveCustomerOptionsEx.
        /// </summary>
        public static void SaveCustomerOptions(string customer_id, string name, string data)
        {
            Service.GetService().ChannelOptionsSetSaveCustomerOptions(customer_id, name, data);
        }

        /// <summary>
        /// A null dsOptions reaches the service as a null array rather than as an empty packed set.
        /// </summary>
        public static void SaveCustomerOptions(DataSet dsOptions)
        {
            byte[] data = null;
            if (dsOptions != null)
                data = ZIP.CompressDS(dsOptions);

            Service.GetService().ChannelOptionsSetSaveCustomerOptionsEx(data);
        }
#endregion

        /// <summary>
        /// The warehouse calls mirror the customer calls above, keyed by warehouse number instead
        /// of customer ID, and each calls the matching Warehouse service method.
        /// </summary>
        public static void DeleteWarehouseOptions(string warehouseNo)
        {
            Service.GetService().ChannelOptionsSetDeleteWarehouseOptions(warehouseNo);
        }

        #region 通用所有仓库
        public static DataSet SelectWarehouseOptionsSet()
        {
            byte[] result = Service.GetService().ChannelOptionsSetSelectWarehouseOptionsSet();
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        public static DataSet SelectWarehouseOptionsComboList()
        {
            byte[] result = Service.GetService().ChannelOptionsSetSelectWarehouseOptionsComboList();
            if (result == null)
                return null;
            return ZIP.DecompressDS(result);
        }

        public static DataSet SelectWarehouseOptionsByID(string warehouse_no)
        {
            byte[] result = Service.GetService().ChannelOptionsSetSelectWarehouseOptionsByID(warehouse_no);
            if (result == null)
                return null;
            return ZIP.DecompressDS(result);
        }

        /// <summary>
        /// Returns the named option for one warehouse as a plain string, with no unpacking.
        /// </summary>
        public static string GetWarehouseOptionData(string warehouse_no, string optionName)
        {
            return Service.GetService().ChannelOptionsSetGetWarehouseOptionData(warehouse_no, optionName);
        }

        /// <summary>
        /// Packs dsWarehouse only when present, and returns null when the service sends no bytes.
        /// </summary>
        public static DataSet SelectWarehouseOptionsByList(DataSet dsWarehouse)
        {
            byte[] data = null;
            if (dsWarehouse != null)
                data = ZIP.CompressDS(dsWarehouse);

            byte[] result = Service.GetService().ChannelOptionsSetSelectWarehouseOptionsByList(data);
            if (result == null)
                return null;

            return ZIP.DecompressDS(result);
        }

        /// <summary>
        /// Saves one name and data pair for a warehouse. The DataSet overload below sends a whole
        /// set through ChannelOptionsSetSaveWarehouseOptionsEx.
        /// </summary>
        public static void SaveWarehouseOptions(string warehouse_no, string name, string data)
        {
            Service.GetService().ChannelOptionsSetSaveWarehouseOptions(warehouse_no, name, data);
        }

        /// <summary>
        /// A null dsOptions is sent as a null array, and nothing is returned.
        /// </summary>
        public static void SaveWarehouseOptions(DataSet dsOptions)
        {
            byte[] data = null;
            if (dsOptions != null)
                data = ZIP.CompressDS(dsOptions);

            Service.GetService().ChannelOptionsSetSaveWarehouseOptionsEx(data);
        }
        #endregion
    }
}
