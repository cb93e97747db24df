/*
 * Carton records are read, deleted, saved, searched, posted and prepared for printing through
 * static calls on the service object from Service.GetFgsService(). DataSet arguments are packed
 * into bytes with ZIP.CompressDS, and byte replies are unpacked with ZIP.DecompressDS. Every
 * method except GetPrintDataByCartonMark goes through a shared MathodRouting call with 15 as the
 * first argument. The class holds no state, so its methods can be called in any order.
 */
using System.Data;
using RegentZip;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
    public class Carton
    {
        /// <summary>
        /// 按ID查询对象，如果未找到则返回空记录集
        /// </summary>
        public static DataSet SelectByID(string cartonID)
        {
            // The reply bytes go straight to DecompressDS with no null test, unlike the Purchase
            // reads that return null on a null reply.
            byte[] data = Service.GetFgsService().MathodRoutingSelectByID(15, cartonID);
            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按ID删除对象
        /// </summary>
        public static int DeleteByID(string cartonID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(15, cartonID, userNo);
        }

        /// <summary>
        /// 增加或修改对象
        ///<param name="ds">对象所在的记录集</param>
        ///<param name="isModify">修改模式还是增加模式, true - 修改; false - 增加</param>
        ///<param name="cartonID">建议由前台提供ID</param>
        ///<param name="userNo">操作员编号</param>
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string cartonID, string userNo)
        {
            byte[] data = ZIP.CompressDS(ds);
            return Service.GetFgsService().MathodRoutingSave(15, data, isModify, cartonID, userNo);
        }

        /// <summary>
        /// 对象查询
        /// </summary>
        /// <param name="dsFindCondition">搜索条件存储在记录集中，结构见SourceCode\DorneliaClient.Data\FindCondition.xml中所述</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] condition = ZIP.CompressDS(dsFindCondition);
            byte[] data = Service.GetFgsService().MathodRoutingFind(15, condition);
            DataSet ds = ZIP.DecompressDS(data);

            // Only the first table of the reply is returned and any further tables are dropped; a
            // reply with no tables makes Tables[0] throw IndexOutOfRangeException.
            return ds.Tables[0];
        }

        /// <summary>
        /// 过帐
        /// </summary>
        /// <param name="cartonID">装箱单ID</param>
        /// <param name="userNo">员工编号</param>
        /// <returns></returns>
        public static int Post(string cartonID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(15, cartonID, userNo);
        }

        /// <summary>
        /// 打印前的数据加工
        /// </summary>
        /// <param name="cartonID">装箱单ID</param>        
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string cartonID)
        {
            byte[] data = Service.GetFgsService().MathodRoutingGetPrintDataByID(15, cartonID);
            DataSet ds = ZIP.DecompressDS(data);

            return ds;
        }

        /// <summary>
        /// 按箱唛查询对象，如果未找到则返回空记录集
        /// </summary>
        public static DataSet GetPrintDataByCartonMark(string cartonID, string cartonMark)
        {
            // This lookup sends both the carton ID and the mark to a dedicated service method
            // instead of the routed one, so it takes no 15 argument.
            byte[] data = Service.GetFgsService().CartonGetPrintDataByCartonMark(cartonID, cartonMark);
            DataSet ds = ZIP.DecompressDS(data);

            return ds;
        }


    }
}
