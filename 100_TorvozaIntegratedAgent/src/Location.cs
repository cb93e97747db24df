/*
 * Storage-location operations over the shared service. CheckData, Find, Save and ImportData
 * convert DataSets with ZIP, sending null bytes for a null DataSet; CheckData and Find return null
 * when the reply is null. DeleteLocation is the exception: it hands its DataSet to the service
 * uncompressed.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class Location
    {
        /// <summary>
        /// 删除库位
        /// </summary>
        /// <param name="id">id</param>
        /// <param name="dsLocation">dsLocation</param>
        /// <returns>布尔值</returns>
        public static bool DeleteLocation(string id, DataSet dsLocation)
        {
            // dsLocation is passed as a DataSet object, not as bytes, together with id; the bool
            // result comes straight from LocationDelete.
            return Service.GetService().LocationDelete(id, dsLocation);
        }

        /// <summary>
        /// 检查数据
        /// </summary>
        /// <param name="dsLocation">库位数据集</param>
        /// <returns>数据集</returns>
        public static DataSet CheckData(DataSet dsLocation)
        {
            byte[] dsLocationByte = null;

            if (dsLocation != null)
                dsLocationByte = ZIP.CompressDS(dsLocation);

            // CheckData sends the location rows and gets back a separate DataSet, which is
            // decompressed only when the reply is not null.
            byte[] bytesData = Service.GetService().LocationCheckData(dsLocationByte);

            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 查询库位
        /// </summary>
        /// <param name="dsFindCondition">dsFindCondition</param>
        /// <returns>库位数据集</returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            byte[] dsFindConditionByte = null;

            if (dsFindCondition != null)
                dsFindConditionByte = ZIP.CompressDS(dsFindCondition);

            // The condition bytes may be null here, when dsFindCondition was null.
            byte[] bytesData = Service.GetService().LocationFind(dsFindConditionByte);

            if (bytesData == null)
                return null;
            else
                return ZIP.DecompressDS(bytesData);
        }

        /// <summary>
        /// 保存库位
        /// </summary>
        /// <param name="dsData">数据集</param>
        public static void Save(DataSet dsData)
        {
            byte[] dataByte = null;
            if (dsData != null)
                dataByte = ZIP.CompressDS(dsData);
            Service.GetService().LocationSave(dataByte);
        }

        /// <summary>
        /// 导入库位
        /// </summary>
        /// <param name="dsData">数据集</param>
        public static void ImportData(DataSet dsData, bool IsDeleteAll, bool IsDeletePrimary)
        {
            byte[] dataByte = null;
            if (dsData != null)
                dataByte = ZIP.CompressDS(dsData);
            // IsDeleteAll and IsDeletePrimary follow the data bytes unchanged, and this method
            // does not check how the two flags combine.
            Service.GetService().LocationImportData(dataByte, IsDeleteAll, IsDeletePrimary);
        }
    }
}
