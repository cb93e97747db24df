/*
 * Manages a size-level blacklist keyed by customer, goods number, slong, color ID and size,
 * through the Torvoza.Fgs.BLL type of the same name. Reads go through InvokeMemberZip and return a
 * DataSet or its first table. Writes and checks go through InvokeMember, and ConvertService turns
 * their replies into an int or a bool, except in FindCount, which unboxes directly. Outgoing
 * DataSets are compressed in three different ways depending on the method, and no state is held
 * between calls.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class RGBlackListBySize
    {
        #region Public
        public static DataSet SelectAll()
        {
            object[] parameters = new object[0];
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "SelectAll", parameters);
        }
        public static bool CheckExist(string customer_id, string goods_no, string slong, string colorid, string size)
        {
            // The five key fields always go in the same order: customer, goods number, slong,
            // color ID, size. CheckExist, SelectData, Delete and the first Save overload share
            // this shape, and Save adds the remark at the end.
            object[] parameters = new object[] { customer_id, goods_no, slong, colorid, size };
            return Torvoza.Core.ConvertService.ConvertToBool(Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "CheckExist", parameters));
        }

        public static DataSet SelectData(string customer_id, string goods_no, string slong, string colorid, string size)
        {
            object[] parameters = new object[] { customer_id, goods_no, slong, colorid, size };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "SelectData", parameters);
        }
        public static int Save(string customer_id, string goods_no, string slong, string colorid, string size, string remark)
        {
            object[] parameters = new object[] { customer_id, goods_no, slong, colorid, size, remark };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "Save", parameters);
            return Torvoza.Core.ConvertService.ConvertToInt(result);
        }
        /// <summary>
        /// This overload targets the same member name Save as the one above, but it sends one
        /// compressed byte array instead of six strings.
        /// </summary>
        public static int Save(DataSet dsData)
        {
            object[] parameters = new object[] {Torvoza.Core.ZipService.CompressBigData(dsData) };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "Save", parameters);
            return Torvoza.Core.ConvertService.ConvertToInt(result);
            
        }
        public static int SaveCustomerData(DataSet dsData)
        {
            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressBigData(dsData) };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "SaveCustomerData", parameters);
            return Torvoza.Core.ConvertService.ConvertToInt(result);

        }
        public static int DeleteByCutomer(string customer_id)
        {
            object[] parameters = new object[] {customer_id};
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "DeleteByCutomer", parameters);
            return Torvoza.Core.ConvertService.ConvertToInt(result);
        }
        public static int Delete(string customer_id, string goods_no, string slong, string colorid, string size)
        {
            object[] parameters = new object[] { customer_id, goods_no, slong, colorid, size };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "Delete", parameters);
            return Torvoza.Core.ConvertService.ConvertToInt(result);
        }
        public static int SaveData(DataSet dsData)
        {
            // SaveData compresses with ZIP.CompressDS, while the nearby save methods use
            // ZipService.CompressBigData.
            object[] parameters = new object[] { RegentZip.ZIP.CompressDS(dsData) };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "SaveData", parameters);
            return Torvoza.Core.ConvertService.ConvertToInt(result);

        }
        #endregion

        public static DataSet GetBatchGoods(DataSet dsGoods)
        {
            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressBigData(dsGoods) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "GetBatchGoods", parameters);
        }


        public static DataSet GetBatchData(DataSet dsFilter)
        {
            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressBigData(dsFilter) };
            // An extra true argument is passed to InvokeMemberZip here. The only other such
            // argument in this class is the false in FindByPage.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "GetBatchData", true, parameters);
        }
               
        public static DataSet CheckData(DataSet dsFilter)
        {

            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressBigData(dsFilter) };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "CheckData", parameters);
        }

        /// <summary>
        /// 查询黑名单大小未导入记录
        /// </summary>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // FindCount and FindByPage compress the condition with ZipService.CompressFromDataSet.
            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition) };
            // The reply is unboxed with a direct (int) cast, so it must be a boxed int. A null
            // reply throws NullReferenceException, and a long or decimal throws
            // InvalidCastException.
            return (int)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "FindCount", parameters);

        }

        /// <summary>
        /// 查询黑名单大小未导入记录
        /// </summary>
        /// <returns></returns>
        public static DataTable FindByPage(DataSet dsFindCondition, int PageIndex, int PageSize)
        {
            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition), PageIndex, PageSize };
            // The public name FindByPage maps to the member FindByPageIndex, and only the first
            // table of the returned DataSet is kept. A reply with no tables makes the indexer
            // throw.
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "FindByPageIndex", false, parameters).Tables[0];
        }

        /// <summary>
        /// FalseName加入时的黑名单
        /// </summary>
        /// <param name="dsData"></param>
        public static void AddBlackListData(DataSet dsData)
        {
            object[] parameters = new object[] { Torvoza.Core.ZipService.CompressBigData(dsData) };
            // Nothing is returned, and any InvokeMember reply is dropped.
            Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.RGBlackListBySize", "AddBlackListData", parameters);
        }


    }
}
