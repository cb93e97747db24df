/*
 * Coupon client calls that convert between DataSets and compressed bytes around calls to the
 * remote service from Service.GetService(). Most methods call a dedicated TokenCoil service
 * method, but FindByPageIndex and the two-argument FindCount reach a business class by name
 * through General.InvokeMemberZip and General.InvokeMember. Three compression helpers are in use:
 * RegentZip.ZIP, ZipService's CompressFromDataSet and Decompress2DataSet, and ZipService's
 * CompressBigData and DecompressBigData. Each method keeps the helper it already uses. Most reads
 * return null for a null reply, but Find and the calls made by name do not check.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 优惠券
    /// </summary>
    public class TokenCoil
    {
        #region Post
        /// <summary>
        /// 批量审批
        /// </summary>
        /// <returns></returns>
        public static int Post(DataTable dtTokenCoilID, string userNo)
        {
            DataSet ds = null;
            byte[] bytesData=null;

            // A null table sends null bytes. Otherwise the table is wrapped in a new DataSet,
            // because the compressor takes a DataSet.
            if (dtTokenCoilID != null)
            {
              ds=  new DataSet();
             // DataTableCollection.Add throws ArgumentException if the table already belongs to
             // another DataSet, so callers must pass a table that no DataSet owns. After this line
             // the table stays attached to the wrapper.
             ds.Tables.Add(dtTokenCoilID);
             bytesData= ZIP.CompressDS(ds);
            }
            return Service.GetService().TokenCoilPostEx(bytesData, userNo);
        }
        /// <summary>
        ///根据优惠券ID，对优惠券进一步操作过账后的标志
        /// </summary>
        /// <param name="tokenCoilID">优惠券ID</param>
        /// <param name="userNo">操作员ID</param>  
        public static int Post(string tokenCoilID, string userNo)
        {
            // Single-coupon overload: it sends one ID to TokenCoilPost, whereas the DataTable
            // overload sends a batch to TokenCoilPostEx.
            return Service.GetService().TokenCoilPost(tokenCoilID, userNo);
        }
        #endregion

        #region Find
        /// <summary>
        /// 查询优惠券的相关数据
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // The condition and the reply are both converted without a null check, unlike Save and
            // SelectByID.
            byte[] bytesCondition = ZIP.CompressDS(dsFindCondition);
            byte[] bytesRevert = Service.GetService().TokenCoilFind(bytesCondition);
            return ZIP.DecompressDS(bytesRevert);
        }

        #endregion
        #region FindByPageIndex
        /// <summary>
        /// 查询优惠券的相关数据
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, DataSet dsSendCustomer, int pageIndex, int pageSize)
        {
            // Both condition sets are compressed with ZipService.CompressFromDataSet and placed
            // ahead of the paging values in the array passed to FindByPageIndex2.
            object[] ps = new object[] { ZipService.CompressFromDataSet(dsFindCondition), 
                ZipService.CompressFromDataSet(dsSendCustomer), pageIndex, pageSize };
            DataSet ds = Torvoza.General.Agent.General.InvokeMemberZip("RegentLibBusiness.dll", 
                "Regent.Business.TokenCoilBusiness", "FindByPageIndex2", ps);

            // Only the first table is returned; a result without tables throws here.
            return ds.Tables[0];
        }

        #endregion
        #region FindCount
        /// <summary>
        /// 查总记条数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // Single-condition count through the dedicated service method; the overload below also
            // sends dsSendCustomer and goes through InvokeMember instead.
            byte[] bytesCondition = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().TokenCoilFindCount(bytesCondition);
        }
        /// <summary>
        /// 查总记条数
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition, DataSet dsSendCustomer)
        {
            // This overload compresses with ZipService.CompressBigData, not with
            // CompressFromDataSet as FindCount(DataSet) and FindByPageIndex do.
            object[] ps = new object[] { ZipService.CompressBigData(dsFindCondition), 
                ZipService.CompressBigData(dsSendCustomer)
            };
            // The object result is unboxed by a cast. A non-int result throws
            // InvalidCastException, and a null result throws NullReferenceException.
            return (int)Torvoza.General.Agent.General.InvokeMember("RegentLibBusiness.dll",
                "Regent.Business.TokenCoilBusiness", "FindCount2", ps);
        }
        #endregion
        #region Save
        /// <summary>
        /// 保存优惠券相关数据
        /// </summary>
        /// <param name="dsTokenCoil"></param>
        /// <param name="isModify"></param>
        /// <param name="tokenCoilID"></param>
        /// <param name="userNo"></param>
        /// <param name="billCount"></param>
        /// <returns></returns>
        public static string Save(DataSet dsTokenCoil, bool isModify, string tokenCoilID, string userNo, int billCount)
        {
            // Null when dsTokenCoil is null, so the service receives null instead of a compressed
            // empty set.
            byte[] bytesAddCondition = null;
            //bytesAddCondition由DataSet压缩成
            if (dsTokenCoil != null)
                bytesAddCondition = ZIP.CompressDS(dsTokenCoil);
            // billCount is forwarded unchanged with the other values, and the returned string
            // comes from the service.
            return Service.GetService().TokenCoilSave(bytesAddCondition, isModify, tokenCoilID, userNo, billCount);

        }
        #endregion
        #region DeleteByID
        /// <summary>
        /// 根据优惠券ID，删除对应的优惠券数据
        /// </summary>
        /// <param name="tokenCoilID">优惠券ID</param>
        /// <param name="userNo">操作员代号</param>
        /// <returns></returns>
        public static int DeleteByID(string tokenCoilID, string userNo)
        {
            return Service.GetService().TokenCoilDeleteByID(tokenCoilID, userNo);
        }
        #endregion
        #region SelectByID
        /// <summary>
        /// 根据优惠券ID，查询优惠券的相关数据
        /// </summary>
        /// <param name="tokenCoilID">优惠券ID</param>
        /// <returns></returns>
        public static DataSet SelectByID(string tokenCoilID)
        {
            byte[] bytesRevert = Service.GetService().TokenCoilSelectByID(tokenCoilID);
            if (bytesRevert == null) return null;
            // Unpacked with DecompressBigData, unlike the ZIP.DecompressDS used by most other
            // reads in this class.
            return ZipService.DecompressBigData(bytesRevert);
        }
        #endregion

        #region TokenCoilDepose
        /// <summary>
        /// 存入优惠券
        /// </summary>
        /// <param name="tokenCoilID">优惠券ID</param>
        public static int TokenCoilDepose(string tokenCoilID, string userNo)
        {
            return Service.GetService().TokenCoilDepose(tokenCoilID, userNo);
        }
        #endregion

        #region GetValidTokenCoil2
        /// <summary>
        ///根据会员ID及有效期，取优惠券
        /// </summary>
        /// <param name="customerId">会员ID</param>
        /// <param name="tokenCoilId">优惠券ID</param>
        /// <param name="vip">会员卡号</param>
        /// <returns></returns>
        public static PosService.TokenCoil GetValidTokenCoil2(string customerId, string tokenCoilId, string vip)
        {
            // Returns the service's PosService.TokenCoil object directly, with no conversion.
            return Service.GetService().GetValidTokenCoil2(customerId, tokenCoilId, vip);

        }
        #endregion
        #region GetValidTokenCoilTable
        /// <summary>
        ///根据会员ID及有效期，取优惠券
        /// </summary>
        /// <param name="customerId">会员ID</param>
        /// <param name="tokenCoilId">优惠券ID</param>
        /// <param name="vip">会员卡号</param>
        /// <returns></returns>
        public static DataTable GetValidTokenCoilTable(string customerId, string tokenCoilId, string vip)
        {
            byte[] bytes = Service.GetService().GetValidTokenCoilTable(customerId, tokenCoilId, vip);
            // Three guards each return null: a null reply, a null decompressed DataSet, or a
            // DataSet with zero tables; otherwise the first table is returned. For example, a
            // reply that decompresses to a DataSet with no tables yields null rather than an
            // exception.
            if (bytes == null) return null;

            DataSet ds = ZIP.DecompressDS(bytes);
            if (ds == null) return null;

            if (ds.Tables.Count <= 0) return null;

            return ds.Tables[0];
        }
        #endregion
        #region GetValidTokenCoilList2
        /// <summary>
        ///根据会员ID及有效期，取优惠券列表
        /// </summary>
        /// <param name="customerId">会员ID</param>
        /// <param name="tokenCoilId">优惠券ID</param>
        /// <param name="vip">会员卡号</param>
        /// <returns></returns>
        public static PosService.TokenCoil[] GetValidTokenCoilList2(string customerId, string tokenCoilId, string vip)
        {
            // Returns the service's array as it is; no null or empty handling happens here.
            return Service.GetService().GetValidTokenCoilList2(customerId, tokenCoilId, vip);

        }
        #endregion
        #region GetValidTokenCoilListTable
        /// <summary>
        ///根据会员ID及有效期，取优惠券
        /// </summary>
        /// <param name="customerId">会员ID</param>
        /// <param name="tokenCoilId">优惠券ID</param>
        /// <param name="vip">会员卡号</param>
        /// <returns></returns>
        public static DataTable GetValidTokenCoilListTable(string customerId, string tokenCoilId, string vip)
        {
            byte[] bytes = Service.GetService().GetValidTokenCoilListTable(customerId, tokenCoilId, vip);
            // Same three null guards as GetValidTokenCoilTable: null bytes, a null DataSet and
            // zero tables.
            if (bytes == null) return null;

            DataSet ds = ZIP.DecompressDS(bytes);
            if (ds == null) return null;

            if (ds.Tables.Count <= 0) return null;

            return ds.Tables[0];
        }
        #endregion

        #region GetPrintDataByID
        /// <summary>
        /// 根据优惠券ID，取优惠券的打印数据
        /// </summary>
        /// <param name="tokenCoilID">优惠券ID</param>
        /// <returns></returns>
        public static DataSet GetPrintDataByID(string tokenCoilID)
        {
            byte[] bytesRevert = Service.GetService().TokenCoilGetPrintDataByID(tokenCoilID);
            // A null reply returns null instead of being decompressed.
            if (bytesRevert == null) return null;
            return ZIP.DecompressDS(bytesRevert);
        }
        #endregion


        /// <summary>
        /// 根据会员Customer_Id及有效日期,取优惠券表
        /// </summary>
        /// <param name="customerId">会员Customer_Id</param>
        /// <param name="tokenCoilId">优惠券号</param>
        /// <param name="vip">会员卡号</param>
        /// <param name="date">POS系统当前日期</param>
        /// <param name="dsGoods">销售商品清单</param>
        /// <returns></returns>
        public static System.Data.DataSet GetValidTokenCoilTable(string customerId, string tokenCoilId, string vip, System.DateTime date, System.Data.DataSet dsGoods)
        {

            // Stays null when dsGoods is null; otherwise the goods are compressed with ZipService,
            // which also decompresses the reply below.
            byte[] bytesCondition = null;
            if (dsGoods != null) bytesCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsGoods);

            byte[] byteRevert = Service.GetService().TokenCoilGetValidTokenCoilTable(customerId, tokenCoilId, vip, date,bytesCondition);
            if (byteRevert == null) return null;
            
                // Returns the whole DataSet, whereas the three-argument GetValidTokenCoilTable
                // returns only its first table.
                return Torvoza.Core.ZipService.Decompress2DataSet(byteRevert);
        }

        #region ImportAllTokenCoil
        /// <summary>
        /// 导入全部优惠券
        /// </summary>
        /// <param name="dsTokenCoil"></param>
        public static void ImportAllTokenCoil(DataSet dsTokenCoil)
        {
            // A null DataSet is sent as null bytes, both here and in ImportNewTokenCoil.
            byte[] byteCondition = null;

            if (dsTokenCoil != null)
                byteCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsTokenCoil);
            // Returns void, so no import result is reported back to the caller.
            Service.GetService().TokenCoilImportAllTokenCoil(byteCondition);
        }
        #endregion
        #region ImportNewTokenCoil
        /// <summary>
        /// 导入新的优惠券
        /// </summary>
        /// <param name="dsTokenCoil"></param>
        public static void ImportNewTokenCoil(DataSet dsTokenCoil)
        {
            byte[] byteCondition = null;

            if (dsTokenCoil != null)
                byteCondition = Torvoza.Core.ZipService.CompressFromDataSet(dsTokenCoil);
            // Differs from ImportAllTokenCoil only in the service method called.
            Service.GetService().TokenCoilImportNewTokenCoil(byteCondition);
        }
        #endregion
        #region BatchModify
        /// <summary>
        /// 批量操作
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static bool BatchModify(DataSet dsCondition)
        {
            // No null guard: dsCondition goes straight to ZIP.CompressDS.
            byte[] bytesCondition = RegentZip.ZIP.CompressDS(dsCondition);
            return Service.GetService().TokenCoilBatchModify(bytesCondition);
        }
        #endregion
        #region BatchVoid
        /// <summary>
        ///批量作费
        /// </summary>
        /// <param name="dsCondition"></param>
        /// <returns></returns>
        public static bool BatchVoid(DataSet dsCondition)
        {
            byte[] bytesCondition = RegentZip.ZIP.CompressDS(dsCondition);
            // Returns the service's boolean unchanged. BatchVoid and BatchModify share the same
            // compression path and differ only in the service method called.
            return Service.GetService().TokenCoilBatchVoid(bytesCondition);
        }
        #endregion
    }
}
