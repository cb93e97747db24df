/*
 * Reads and writes option settings for two kinds of owner, customers and warehouses, through
 * mirror-image sets of Fgs service calls. Each family has a delete, three selects, a single string
 * lookup, a list-based select and two saves; only the service method names and the id parameter
 * differ between the families. DataSet replies arrive as bytes and are unpacked with
 * ZIP.DecompressDS after a null check that returns null. DataSet arguments are compressed only
 * when non-null, so a null argument reaches the service as a null byte array.
 */
using System.Data;
using Torvoza.Fgs.Agent.FgsService;
using RegentZip;


namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 经销商配置项
    /// </summary>
    public class ChannelOptionsSet
    {
        /// <summary>
        /// 删除经销商配置项
        /// </summary>
        /// <param name="customerID">经销商ID</param>
        public static void DeleteCustomerOptions(string customerID)
        {
            // Nothing is returned, so the caller gets no success flag from the delete.
            Service.GetFgsService().ChannelOptionsSetDeleteCustomerOptions(customerID);
        }

        /// <summary>
        /// 获取经销商配置项
        /// </summary>
        public static DataSet SelectCustomerOptionsSet()
        {
            // Takes no argument, so the service alone decides which options come back.
            byte[] data = Service.GetFgsService().ChannelOptionsSetSelectCustomerOptionsSet();

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取经销商配置项列表
        /// </summary>
        public static DataSet SelectCustomerOptionsComboList()
        {
            // The combo-list select has the same null handling as SelectCustomerOptionsSet and
            // differs only in the service method it calls.
            byte[] data = Service.GetFgsService().ChannelOptionsSetSelectCustomerOptionsComboList();

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取经销商配置项
        /// </summary>
        /// <param name="customer_id">经销商ID</param>
        public static DataSet SelectCustomerOptionsByID(string customer_id)
        {
            byte[] data = Service.GetFgsService().ChannelOptionsSetSelectCustomerOptionsByID(customer_id);

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取某个经销商的某个下拉框的配置
        /// </summary>
        /// <param name="customer_id">经销商Id</param>
        /// <param name="optionName">下拉框名称</param>
        public static string GetCustomerOptionData(string customer_id, string optionName)
        {
            // A single option value comes back as a plain string, with no compression on either
            // side, unlike the DataSet selects.
            return Service.GetFgsService().ChannelOptionsSetGetCustomerOptionData(customer_id, optionName);
        }

        /// <summary>
        /// 获取经销商配置项
        /// </summary>
        /// <param name="dsCustomer">经销商定义</param>
        public static DataSet SelectCustomerOptionsByList(DataSet dsCustomer)
        {
            byte[] bCon = null;

            if (dsCustomer != null)
                bCon = ZIP.CompressDS(dsCustomer);

            // The list variant sends a whole set of customers in one payload and returns one
            // DataSet, where SelectCustomerOptionsByID takes a single id string.
            byte[] bRes = Service.GetFgsService().ChannelOptionsSetSelectCustomerOptionsByList(bCon);

            if (bRes == null)
                return null;

            return ZIP.DecompressDS(bRes);
        }
        
        /// <summary>
        /// 保存经销商配置项
        /// </summary>
        /// <param name="customer_id">经销商ID</param>
        /// <param name="name">配置项名</param>
        /// <param name="data">配置结果</param>
        public static void SaveCustomerOptions(string customer_id, string name, string data)
        {
            // Stores one named option for one customer; name and data are plain strings sent
            // uncompressed.
            Service.GetFgsService().ChannelOptionsSetSaveCustomerOptions(customer_id, name, data);
        }

        /// <summary>
        /// 保存经销商配置项
        /// </summary>
        /// <param name="dsOptions">经销商配置</param>
        public static void SaveCustomerOptions(DataSet dsOptions)
        {
            // This overload sends a whole options DataSet through the Ex service method instead of
            // one name and value pair; neither overload returns anything.
            byte[] bRes = null;

            if (dsOptions != null)
                bRes = ZIP.CompressDS(dsOptions);

            Service.GetFgsService().ChannelOptionsSetSaveCustomerOptionsEx(bRes);
        }

        /// <summary>
        /// 删除配送中心配置项
        /// </summary>
        /// <param name="warehouseNo">配送中心ID</param>
        public static void DeleteWarehouseOptions(string warehouseNo)
        {
            // Warehouse counterpart of DeleteCustomerOptions, keyed by warehouse number instead of
            // customer id.
            Service.GetFgsService().ChannelOptionsSetDeleteWarehouseOptions(warehouseNo);
        }

        /// <summary>
        /// 获取配送中心配置项
        /// </summary>
        public static DataSet SelectWarehouseOptionsSet()
        {
            // The warehouse selects follow the customer selects above step for step, calling the
            // Warehouse service methods instead.
            byte[] data = Service.GetFgsService().ChannelOptionsSetSelectWarehouseOptionsSet();

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取配送中心配置项列表
        /// </summary>
        public static DataSet SelectWarehouseOptionsComboList()
        {
            byte[] data = Service.GetFgsService().ChannelOptionsSetSelectWarehouseOptionsComboList();

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取配送中心配置项
        /// </summary>
        /// <param name="warehouse_no">配送中心ID</param>
        public static DataSet SelectWarehouseOptionsByID(string warehouse_no)
        {
            byte[] data = Service.GetFgsService().ChannelOptionsSetSelectWarehouseOptionsByID(warehouse_no);

            if (data == null)
                return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取某个配送中心的某个下拉框的配置
        /// </summary>
        /// <param name="warehouse_no">配送中心Id</param>
        /// <param name="optionName">下拉框名称</param>
        public static string GetWarehouseOptionData(string warehouse_no, string optionName)
        {
            // As with GetCustomerOptionData, the value is a plain uncompressed string.
            return Service.GetFgsService().ChannelOptionsSetGetWarehouseOptionData(warehouse_no, optionName);
        }

        /// <summary>
        /// 获取配送中心配置项
        /// </summary>
        /// <param name="dsWarehouse">配送中心定义</param>
        public static DataSet SelectWarehouseOptionsByList(DataSet dsWarehouse)
        {
            byte[] bCon = null;

            if (dsWarehouse != null)
                bCon = ZIP.CompressDS(dsWarehouse);

            // Sends the warehouse definitions as one compressed payload and returns one DataSet
            // for all of them.
            byte[] bRes = Service.GetFgsService().ChannelOptionsSetSelectWarehouseOptionsByList(bCon);

            if (bRes == null)
                return null;

            return ZIP.DecompressDS(bRes);
        }

        /// <summary>
        /// 保存配送中心配置项
        /// </summary>
        /// <param name="warehouse_no">配送中心ID</param>
        /// <param name="name">配置项名</param>
        /// <param name="data">配置结果</param>
        public static void SaveWarehouseOptions(string warehouse_no, string name, string data)
        {
            // Stores one named option for one warehouse as plain strings.
            Service.GetFgsService().ChannelOptionsSetSaveWarehouseOptions(warehouse_no, name, data);
        }

        /// <summary>
        /// 保存配送中心配置项
        /// </summary>
        /// <param name="dsOptions">配送中心配置</param>
        public static void SaveWarehouseOptions(DataSet dsOptions)
        {
            // Bulk save for warehouses through the Ex service method, with the same null handling
            // as the customer bulk save.
            byte[] bRes = null;

            if (dsOptions != null)
                bRes = ZIP.CompressDS(dsOptions);

            Service.GetFgsService().ChannelOptionsSetSaveWarehouseOptionsEx(bRes);
        }
    }
}
