#region 引用
using System;
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;
#endregion

namespace Torvoza.Pos.Agent
{
    /// <summary>
    /// 经销商退货通知
    /// </summary>
    public class Dealereturn
    {
        #region 常规操作

        /// <summary>
        /// 根据ID查询经销商退货通知数据
        /// </summary>
        /// <param name="dealereturnID">一般退货ID</param>
        /// <returns>经销商退货通知数据</returns>
        public static DataSet SelectByID(string dealereturnID)
        {
            // Uses the routed SelectByID keyed by Services.DealereturnManage rather than a
            // dedicated method.
            byte[] buffer = Service.GetService().MathodRoutingSelectByID((int)Services.DealereturnManage, dealereturnID); //调用【business层，根据dealereturnID查询经销商退货通知数据】
            // Decompressed without a null check; a null reply is handled however DecompressDS
            // handles it.
            return RegentZip.ZIP.DecompressDS(buffer); //解压缩【经销商退货通知数据DataSet】
        }

        /// <summary>
        /// 根据经销商退货通知ID删除经销商退货通知数据
        /// </summary>
        /// <param name="dealereturnID">经销商退货通知ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <param name="billType">单据类型</param>
        /// <returns>删除的行数</returns>
        public static int DeleteByID(string dealereturnID, string userNo, PosService.DealereturnBillType billType)
        {
            //退货单增加单据类型参数
            return Service.GetService().DealereturnDeleteByID(dealereturnID, userNo, billType);
        }

        /// <summary>
        /// 保存经销商退货通知数据
        /// </summary>
        /// <param name="ds">待保存的经销商退货通知数据（master和detail两个表）</param>
        /// <param name="isModify">是否置insertUserNo为空</param>
        /// <param name="dealereturnID">数据库存的ID</param>
        /// <param name="userNo">操作人用户No</param>
        /// <param name="billType">单据类型</param>
        /// <returns>新输出的dealereturnID</returns>
        public static string Save(DataSet ds, bool isModify, string dealereturnID, string userNo, PosService.DealereturnBillType billType)
        {
            //退货单增加单据类型参数
            return Service.GetService().DealereturnSave(ZipService.CompressBigData(ds), isModify, dealereturnID, userNo, billType);
        }

        /// <summary>
        /// 根据查询条件查询经销商退货通知数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询结果</returns>
        public static DataTable Find(DataSet dsFindCondition)
        {
            // Find uses the RegentZip.ZIP format while FindCount and FindByPageIndex use ZipService,
            // so each request must use the compression its service method expects.
            byte[] bCompress = RegentZip.ZIP.CompressDS(dsFindCondition); //将查询条件压缩
            // Routed through MathodRoutingFind keyed by DealereturnManage.
            byte[] bReturn = Service.GetService().MathodRoutingFind((int)Services.DealereturnManage, bCompress); //调用【business层】根据查询条件查询一般退货数据

            //将返回【DataSet】解压缩
            DataSet ds = RegentZip.ZIP.DecompressDS(bReturn);
            // Only the first table is returned.
            return ds.Tables[0];
        }

        /// <summary>
        /// 根据查询条件查询经销商退货通知数据的个数
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <returns>查询结果</returns>        
        public static int FindCount(DataSet dsFindCondition)
        {
            // Compressed with ZipService, matching the paged query, so the count and the pages are
            // built from the same condition format.
            byte[] condition = ZipService.CompressFromDataSet(dsFindCondition);
            // The count comes straight from the service.
            return Service.GetService().DealereturnFindCount(condition);
        }

        /// <summary>
        /// 根据查询条件分页查询经销商退货通知数据
        /// </summary>
        /// <param name="dsFindCondition">查询条件</param>
        /// <param name="pageIndex">页序号（page下标）</param>
        /// <param name="pageSize">页大小</param>
        /// <returns>查询结果</returns>        
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize go through unchanged; the service decides their base and
            // limits.
            byte[] condition = ZipService.CompressFromDataSet(dsFindCondition);
            // The same ZipService format is used for the request and the reply.
            byte[] buffer = Service.GetService().DealereturnFindByPageIndex(condition, pageIndex, pageSize);
            // The reply is decompressed with ZipService to match the request format.
            DataSet ds = ZipService.Decompress2DataSet(buffer);
            // An empty reply set throws here.
            return ds.Tables[0];
        }

        #endregion

        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="dealereturnID">经销商退货通知ID</param>
        /// <param name="userNo">操作人的用户号</param>
        /// <param name="billType">单据类型</param>
        /// <param name="IsUpdateRenoticeFlag">是否直接跳过检验并强制修改退货通知返退数量</param>
        /// <returns>修改的行数</returns>
        public static int Post(string dealereturnID, string userNo, PosService.DealereturnBillType billType, bool IsUpdateRenoticeFlag)
        {
            //退货单增加单据类型参数
            return Service.GetService().DealereturnPost(dealereturnID, userNo, billType, IsUpdateRenoticeFlag);
        }

        /// <summary>
        /// 根据主键取得打印数据
        /// </summary>
        /// <param name="dealereturnID">主键</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintDataByID(string dealereturnID)
        {
            // Routed through the generic print call keyed by DealereturnManage.
            byte[] b = Service.GetService().MathodRoutingGetPrintDataByID((int)Services.DealereturnManage, dealereturnID); //调用【business层，根据dealereturnID取得打印数据】
           
            // Decompressed without a null check.
            DataSet ds = RegentZip.ZIP.DecompressDS(b); //解压缩【打印数据DataSet】

            // The full set is returned for printing.
            return ds;
        }

        /// <summary>
        /// 根据主键取得宽幅条码打印数据
        /// </summary>
        /// <param name="dealereturnID">主键</param>
        /// <returns>打印数据</returns>
        public static DataSet GetPrintSizeVerticalDataByID(string dealereturnID)
        {
            // The wide barcode print data has its own service method; it does not use the generic
            // print routing.
            byte[] b = Service.GetService().DealereturnGetPrintSizeVerticalDataByID(dealereturnID); //调用【business层，根据dealereturnID取得打印数据】

            // Decompressed without a null check.
            DataSet ds = RegentZip.ZIP.DecompressDS(b); //解压缩【打印数据DataSet】

            // The full set is returned for printing.
            return ds;
        }

        /// <summary>
        /// 验证经销商退货通知编号是否被一般退货订单中使用到
        /// </summary>
        /// <param name="reNoticeID">经销商退货通知编号</param>
        /// <returns>true：存在；false：不存在</returns>
        public static bool ReNoticeIDIsBeQuoted(string reNoticeID)
        {
            // The result is true when the notice ID is already quoted by a general return.
            return Service.GetService().DealereturnReNoticeIDIsBeQuoted(reNoticeID);
        }

        /// <summary>
        /// 验证经销商进货通知编号是否被一般退货订单中使用到
        /// </summary>
        /// <param name="puReNoticeID">经销商进货通知编号</param>
        /// <returns>true：存在；false：不存在</returns>        
        public static bool PuReNoticeIDIsBeQuoted(string puReNoticeID)
        {
            // Same check as ReNoticeIDIsBeQuoted, but for the purchase notice ID.
            return Service.GetService().DealereturnPuReNoticeIDIsBeQuoted(puReNoticeID);
        }

        /// <summary>
        /// 获取PC端【经销商一般退货】单据
        /// </summary>
        /// <param name="warehouseId">PC端默认的收货仓库编号</param>
        /// <param name="customerId">客户编号</param>
        /// <param name="userId">PC端用户序号</param>
        /// <param name="type">
        /// 0:使用本人分仓范围控制;
        /// 1:使用本人仓库控制;
        /// 2:使用所有者分仓范围控制；
        /// 3:使用所有的仓库控制
        /// </param>
        /// <returns>退货单数据集</returns>
        public static DataTable GetDealereturnForPureceipt(string warehouseId, string customerId, string userId, string type)
        {
            // type is sent as a string; the documented codes run from 0 to 3.
            byte[] temp = Service.GetService().GetDealereturnForPureceipt(warehouseId, customerId, userId, type);
            // No null check is made; a reply without tables throws on Tables[0].
            return RegentZip.ZIP.DecompressDS(temp).Tables[0];
        }

        /// <summary>
        /// PC端【经销商一般退货】查询订单信息
        /// </summary>
        /// <param name="dealereturnID">单据的序号</param>
        /// <returns>经销商一般退货信息</returns>
        public static DataSet SelectByIDForPureceipt(string dealereturnID)
        {
            // The reply is decompressed without a null check.
            byte[] temp = Service.GetService().DealereturnSelectByIDForPureceipt(dealereturnID);
            // All tables are returned to the caller.
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 查找对应的退货通知
        /// </summary>
        /// <param name="warehouse_no">PC端默认的收货仓库编号</param>
        /// <param name="customer_id">客户编号</param>
        /// <param name="userNo">用户</param>
        /// <param name="type">
        /// 0:使用本人分仓范围控制;
        /// 1:使用本人仓库控制;
        /// 2:使用所有者分仓范围控制；
        /// 3:使用所有的仓库控制
        /// </param>
        /// <param name="dealereturnID">经销商一般退货ID</param>
        /// <returns>对应的退货通知</returns>
        public static DataTable SelectForPureceipt(string warehouse_no, string customer_id, string userNo, string type, string dealereturnID)
        {
            // type is sent as a string code from 0 to 3.
            byte[] temp = Service.GetService().DealereturnSelectForPureceipt(warehouse_no, customer_id, userNo, type, dealereturnID);
            // Only the first table is returned, and ExistsForPureceipt relies on it.
            return RegentZip.ZIP.DecompressDS(temp).Tables[0];
        }

        /// <summary>
        /// 查找对应的退货通知
        /// </summary>
        /// <param name="warehouse_no">PC端默认的收货仓库编号</param>
        /// <param name="customer_id">客户编号</param>
        /// <param name="userNo">用户</param>
        /// <param name="type">
        /// 0:使用本人分仓范围控制;
        /// 1:使用本人仓库控制;
        /// 2:使用所有者分仓范围控制；
        /// 3:使用所有的仓库控制
        /// </param>
        /// <param name="dealereturnID">经销商一般退货ID</param>
        /// <returns>是否存在</returns>
        public static Boolean ExistsForPureceipt(string warehouse_no, string customer_id, string userNo, string type, string dealereturnID)
        {
            // Runs the full query and tests for at least one row, so any failure of
            // SelectForPureceipt surfaces here too.
            return SelectForPureceipt(warehouse_no, customer_id, userNo, type, dealereturnID).Rows.Count >= 1;
        }

        /// <summary>
        /// 经销商指标 - 一般退货就是【经销商退货通知单】
        /// </summary>
        /// <param name="billId">单号</param>
        /// <param name="jzUser">记账人</param>
        /// <param name="jz">记账结果</param>
        public static void JiZhangShopReturn(string billId, string jzUser, Boolean jz)
        {
            // The call returns nothing, so a failure can only come back as an exception.
            Service.GetService().DealereturnJiZhangShopReturn(billId, jzUser, jz);
        }
        /// <summary>
        /// 查询PC端一般退货明细表数据
        /// </summary>
        /// <param name="renoticeID">退货通知单id</param>
        /// <param name="dsGoods">一般退货货品信息临时表</param>
        /// <param name="dealereturnID">一般退货单ID</param>
        /// <returns>查询到的数据</returns>
        public static DataSet SelectDealereturnGoodsDetail(string renoticeID, DataSet dsGoods, string dealereturnID)
        {
            // A null dsGoods is sent as null rather than compressed.
            byte[] bGoods = null;
            if (dsGoods != null)
                bGoods = RegentZip.ZIP.CompressDS(dsGoods);

            // The service may answer null, which is passed on as null.
            byte[] bs = Service.GetService().DealereturnSelectDealereturnGoodsDetail(renoticeID, bGoods, dealereturnID);
            // A null reply is returned as null instead of being decompressed.
            if (bs == null)
                return null;
            // The full set is returned.
            return RegentZip.ZIP.DecompressDS(bs);
        }

        /// <summary>
        /// 查询经销商退货与经销商退货通知差异数据
        /// </summary>
        /// <param name="renoticeID">退货通知单ID</param>
        /// <param name="dealereturnID">经销商一般退货单ID</param>
        /// <param name="dsData">表格数据</param>
        /// <returns>差异数据</returns>
        public static DataSet GetDealereturnAndRenoticeDifference(string renoticeID, string dealereturnID, DataSet dsData)
        {
            // A null dsData is sent as null.
            byte[] bData = null;
            if (dsData != null)
                bData = RegentZip.ZIP.CompressDS(dsData);

            // The service may answer null.
            byte[] bs = Service.GetService().DealereturnGetDealereturnAndRenoticeDifference(renoticeID, dealereturnID, bData);
            // A null reply becomes a null set.
            if (bs == null)
                return null;
            // The full difference set is returned.
            return RegentZip.ZIP.DecompressDS(bs);
        }

        /// <summary>
        /// 经销商退货单是否存在指定货号、颜色、尺码的退货明细
        /// </summary>
        /// <param name="renoticeId">经销商退货单ID</param>
        /// <param name="goods_no">货号</param>
        /// <param name="colorId">颜色编号</param>
        /// <param name="slong">尺码S</param>
        /// <param name="sizeFieldName">尺码名称</param>
        /// <returns>true:存在指定货号、颜色、尺码的磅码明细，false:不存在指定货号、颜色、尺码的磅码明细</returns>
        public static Boolean RenoticeExistGoodsColorLongSize(string renoticeId, string goods_no, string colorId, string slong, string sizeFieldName)
        {
            // slong and sizeFieldName together name the size column the service checks.
            return Service.GetService().DealereturnRenoticeExistGoodsColorLongSize(renoticeId, goods_no, colorId, slong, sizeFieldName);
        }

        /// <summary>
        /// 经销商退货单是否存在指定货号的退货明细
        /// </summary>
        /// <param name="renoticeId">退货通知单ID</param>
        /// <param name="goods_no">货号</param>
        /// <returns>true:存在，false:不存在</returns>
        public static Boolean RenoticeExistGoods(string renoticeId, string goods_no)
        {
            // Unlike the method above, this checks only the goods number, not colour or size.
            return Service.GetService().DealereturnRenoticeExistGoods(renoticeId, goods_no);
        }

        /// <summary>
        /// 查询经销商退货通知单中购物小票数据
        /// </summary>
        /// <param name="id">退货通知单ID</param>
        /// <returns>查询到的数据</returns>
        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            // The service may return null for a notice without receipt data.
            byte[] bs = Service.GetService().DealereturnSelectGoodsLabelDataByID(id);
            // A null reply is returned as null.
            if (bs == null)
                return null;
            // The full set is returned.
            return RegentZip.ZIP.DecompressDS(bs);
        }
    }
}
