/*
 * Reads and writes basic settings through the shared service. The three read-all calls fetch
 * ZIP-compressed bytes and return null when the service sends null. Single settings travel as
 * plain name and value strings, while SaveOptions(DataSet) compresses a whole set of settings and
 * sends it to the OptionsSetNetSaveOptionsEx endpoint.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class OptionsSetNet
    {
        /// <summary>
        /// 查询基本设定信息
        /// </summary>
        /// <returns>基本设定信息</returns>
        public static DataSet SelectAll()
        {
            byte[] bytesData = Service.GetService().OptionsSetNetSelectAll();

            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 参数集合
        /// </summary>
        /// <returns>参数集合</returns>
        public static DataSet SelectOptionsComboList()
        {
            // Uses the same fetch-and-decompress flow as SelectAll but calls the combo-list
            // endpoint.
            byte[] bytesData = Service.GetService().OptionsSetNetSelectOptionsComboList();

            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 取得基本设定中所有设定值
        /// </summary>
        /// <returns>所有设定值</returns>
        public static DataSet SelectAllOptions()
        {
            byte[] bytesData = Service.GetService().OptionsSetNetSelectAllOptions();

            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 查询基本设定（单意义）
        /// </summary>
        /// <param name="name">基本设定的名称</param>
        /// <returns>基本设定的值</returns>
        public static string GetOptionDataByName(string name)
        {
            // Returns the service's string as is; no default is supplied here for a missing name.
            return Service.GetService().OptionsSetNetGetOptionDataByName(name);

        }

        /// <summary>
        /// 保存基本设定（单意义）
        /// </summary>
        /// <param name="name">基本设定的名称</param>
        /// <param name="data">设置值</param>
        public static void SaveOptions(string name, string data)
        {
            // This overload sends name and data as plain strings, with no compression.
            Service.GetService().OptionsSetNetSaveOptions(name, data);
        }

        /// <summary>
        /// 保存基本设定（多意义）
        /// </summary>
        /// <param name="dsOptions">参数集</param>
        public static void SaveOptions(DataSet dsOptions)
        {
            byte[] dsOptionsByte = null;

            // A null dsOptions is sent as null bytes rather than compressed.
            if (dsOptions != null)
                dsOptionsByte = ZIP.CompressDS(dsOptions);

            Service.GetService().OptionsSetNetSaveOptionsEx(dsOptionsByte);
        }
    }
}
