/*
 * Return bills are handled through static calls on the service from Service.GetFgsService(), with
 * DataSets packed by ZIP.CompressDS and unpacked by ZIP.DecompressDS. SelectByID, Find and
 * GetPrintDataByID use the shared MathodRouting calls with 10 as the first argument. DeleteByID,
 * Save, both Post overloads and JiZhang call Pureturn-specific methods that also take a
 * PureturnBillType. The other DataSet reads return null when the reply is null. Those that take a
 * DataSet send null bytes when it is null.
 */
using System.Data;
using RegentZip;
using Torvoza.Fgs.Agent.FgsService;

namespace Torvoza.Fgs.Agent
{
    public class Pureturn
    {
        /// <summary>
        /// 按ID查询对象，如果未找到则返回空记录集
        /// </summary>
        public static DataSet SelectByID(string pureturnID)
        {
            // The routed calls in this class pass 10; delete, save and post skip routing and carry
            // the bill type instead.
            byte[] data = Service.GetFgsService().MathodRoutingSelectByID(10, pureturnID);
            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 按ID删除对象
        /// </summary>
        public static int DeleteByID(string pureturnID, string userNo, PureturnBillType billType)
        {
            return Service.GetFgsService().PureturnDeleteByID(pureturnID, userNo, billType);
        }

        /// <summary>
        /// 增加或修改对象
        ///<param name="ds">对象所在的记录集</param>
        ///<param name="isModify">修改模式还是增加模式, true - 修改; false - 增加</param>
        ///<param name="pureturnID">建议由前台提供ID</param>
        ///<param name="userNo">操作员编号</param>
        ///<param name="billType">单据类型</param>
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string pureturnID, string userNo, PureturnBillType billType)
        {
            // ds is packed inline, and the service's string result is returned unchanged along
            // with the forwarded billType.
            return Service.GetFgsService().PureturnSave(ZIP.CompressDS(ds), isModify, pureturnID, userNo, billType);
        }

        /// <summary>
        /// 对象查询
        /// </summary>
        /// <param name="dsFindCondition">搜索条件存储在记录集中，结构见SourceCode\DorneliaClient.Data\FindCondition.xml中所述</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] condition = ZIP.CompressDS(dsFindCondition);
            byte[] data = Service.GetFgsService().MathodRoutingFind(10, condition);
            DataSet ds = ZIP.DecompressDS(data);

            // Only the first table of the reply is returned; a reply with no tables makes
            // Tables[0] throw IndexOutOfRangeException.
            return ds.Tables[0];
        }

        /// <summary>
        /// 过帐
        /// </summary>
        /// <param name="pureturnID">退货单ID</param>
        /// <param name="userNo">员工编号</param>
        /// <param name="billType">单据类型</param>
        /// <returns></returns>
        public static int Post(string pureturnID, string userNo, PureturnBillType billType)
        {
            // This overload calls PureturnPost, which takes no flag; the overload below forwards
            // IsUpdateRenoticeFlag through PureturnPostEx.
            return Service.GetFgsService().PureturnPost(pureturnID, userNo, billType);
        }
        /// <summary>
        /// 单据过账
        /// </summary>
        /// <param name="pureturnID">单据id</param>
        /// <param name="userNo">用户</param>
        /// <param name="billType">单据类型</param>
        /// <param name="IsUpdateRenoticeFlag">是否更新采购通知单中退货数量</param>
        /// <returns></returns>
        public static int Post(string pureturnID, string userNo, PureturnBillType billType,bool IsUpdateRenoticeFlag)
        {
            // Use this overload when the returned quantities on the notice must be updated or
            // explicitly left alone; the flag is forwarded unchanged.
            return Service.GetFgsService().PureturnPostEx(pureturnID, userNo, billType, IsUpdateRenoticeFlag);
        }

        /// <summary>
        /// 针对供应商退货和采购退货更新寄存的数量
        /// </summary>
        /// <param name="pureturnID">退货单ID</param>        
        /// <returns></returns>
        public static void JiZhang(string pureturnID, string userNo, PureturnBillType billType)
        {
            // JiZhang takes the bill type as Post does and returns nothing, so its outcome shows
            // only through later reads or an exception.
            Service.GetFgsService().PureturnJiZhang(pureturnID, userNo, billType);
        }

        /// <summary>
        /// 打印前的数据加工
        /// </summary>
        /// <param name="pureturnID">退货单ID</param>        
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string pureturnID)
        {
            byte[] data = Service.GetFgsService().MathodRoutingGetPrintDataByID(10, pureturnID);
            DataSet ds = ZIP.DecompressDS(data);

            return ds;
        }

        /// <summary>
        /// 采购入库通知单是否被引用
        /// </summary>
        /// <param name="puReNoticeID">采购不合格通知单ID</param>
        /// <returns></returns>
        public static bool PuReNoticeIDIsBeQuoted(string puReNoticeID)
        {
            return Service.GetFgsService().PureturnPuReNoticeIDIsBeQuoted(puReNoticeID);
        }

        /// <summary>
        /// 导出条码数据
        /// </summary>
        /// <param name="dsData">导出记录集</param>
        /// <returns></returns>
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            byte[] zipBytes = null;
            // A null dsData is sent as a null byte array rather than as an empty set.
            if (dsData != null) zipBytes = ZIP.CompressDS(dsData);

            byte[] data = Service.GetFgsService().PureturnExportBarcodeDetail(zipBytes, customer_id);
            if (data == null) return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 返回不合格通知单和退货单的差异
        /// </summary>
        /// <param name="pureturnID">退货单ID</param>
        /// <param name="purenoticeID">不合格通知单ID</param>
        /// <param name="dsData">当前界面中退货单的所包含的数据,结构要求和退货单界面的grvDetail一样</param>
        /// <returns></returns>
        public static DataSet GetPuRenoticeAndPuReturnDifference(string pureturnID, string purenoticeID, DataSet dsData)
        {
            byte[] zipBytes = null;
            if (dsData != null) zipBytes = ZIP.CompressDS(dsData);

            // Both overloads send pureturnID, purenoticeID and the packed screen data; they differ
            // only in whether CompareType goes to the Ex service method.
            byte[] data = Service.GetFgsService().PuReturnGetPuRenoticeAndPuReturnDifference(pureturnID, purenoticeID, zipBytes);
            if (data == null) return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 返回不合格通知单和退货单的差异
        /// </summary>
        /// <param name="pureturnID">退货单ID</param>
        /// <param name="purenoticeID">不合格通知单ID</param>
        /// <param name="dsData">当前界面中退货单的所包含的数据,结构要求和退货单界面的grvDetail一样</param>
        /// <param name="CompareType">0 相同;1 有差异</param>
        /// <returns></returns>
        public static DataSet GetPuRenoticeAndPuReturnDifference(string pureturnID, string purenoticeID, DataSet dsData,int CompareType)
        {
            byte[] zipBytes = null;
            if (dsData != null) zipBytes = ZIP.CompressDS(dsData);

            // CompareType is forwarded as given, for example 1 to ask for differing rows per the
            // summary; it is not range-checked here, so values other than 0 and 1 reach the
            // service unchanged.
            byte[] data = Service.GetFgsService().PuReturnGetPuRenoticeAndPuReturnDifferenceEx(pureturnID, purenoticeID, zipBytes, CompareType);
            if (data == null) return null;

            return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 获取标签数据源
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] data = Service.GetFgsService().PureturnSelectGoodsLabelDataByID(id);
            // A null reply yields null; otherwise the whole DataSet is returned, not just its
            // first table.
            if (data == null)
                return null;
            else
                return ZIP.DecompressDS(data);
        }

        /// <summary>
        /// 为台账界面提供待退货数据
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <param name="pureturnID">退货单ID - 如果查询采购退货单则传入null</param>
        /// <returns></returns>
        public static DataSet GetPuReturnList(string customer_id, string pureturnID)
        {
            // pureturnID may be null, as the summary asks for purchase return bills; it is
            // forwarded without any check.
            byte[] data = Service.GetFgsService().PureturnGetPuReturnList(customer_id, pureturnID);
            if (data == null)
                return null;
            else
                return ZIP.DecompressDS(data);
        }
    }
}
