/*
 * Client-side wrappers for the colour-assignment bill service. Each static method compresses its
 * DataSet arguments into byte arrays and passes them, with plain string and number arguments, to
 * the matching method on the object returned by Service.GetService(). Any byte-array reply is
 * decompressed back into a DataSet. The class holds no fields, so its methods share no state and
 * can be called in any order. FindCount and FindByPageIndex use Torvoza.Core.ZipService, and every
 * other method uses RegentZip.ZIP. Where a method guards for it, a null DataSet goes out as a null
 * byte array and a null reply comes back as null.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Stock.Agent.StockService;


namespace Torvoza.Stock.Agent
{
    /// <summary>
    /// 指色单
    /// </summary>
    public class AssignScalar
    {
        /// <summary>
        /// 根据指色单ID读取相应的客户指色单数据,编码表写死的（对应商场）
        /// </summary>
        /// <param name="customer_id">客户ID</param>
        /// <returns></returns>
        public static DataSet SelectCustomerAssignScalarByID(string customer_id)
        {
            // The service returns the customer's data already compressed, so the only work here is
            // unpacking it. A null reply is handed back as null instead of being passed to
            // DecompressDS, so callers must test the result before reading its tables.
            byte[] temp = Service.GetService().AssignScalarSelectCustomerAssignScalarByID(customer_id);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 批量根据指色单ID读取相应的客户指色单数据(对应商场)
        /// </summary>
        /// <param name="dsCustomer">
        /// 客户数据集:只包含以下列：
        /// customer_no 客户编码
        /// </param>
        /// <returns></returns>
        public static DataSet SelectCustomerAssignScalarByBatch(DataSet dsCustomer)
        {
            // The customer list is compressed only when present. With dsCustomer null,
            // compDsCustomer stays null and that null is what the service receives; this method
            // gives an absent list no meaning of its own.
            byte[] compDsCustomer = null;
            if (dsCustomer != null)
                compDsCustomer = RegentZip.ZIP.CompressDS(dsCustomer);
            // Batch reads share the single-ID reader's reply handling: a compressed DataSet is
            // unpacked, and null passes straight back to the caller.
            byte[] temp = Service.GetService().AssignScalarSelectCustomerAssignScalarByBatch(compDsCustomer);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 保存指色单,编码表写死的（对应商场）
        /// 只保存属性。可用于增加、修改操作
        /// </summary>
        /// <param name="dsData"></param>
        public static void SaveCustomerAssignScalar(DataSet dsData)
        {
            // The method returns nothing, so the caller gets no status and learns of a failure
            // only if the service call throws. A null dsData is forwarded as a null byte array
            // rather than being rejected here.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().AssignScalarSaveCustomerAssignScalar(compressDs);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition">查询界面的筛选条件</param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            // Same pack, call and unpack sequence as the other readers. A null condition set
            // travels as null, and a null reply returns null.
            byte[] compressDs = null;
            if (dsFindCondition != null)
                compressDs = RegentZip.ZIP.CompressDS(dsFindCondition);

            byte[] temp = Service.GetService().AssignScalarFind(compressDs);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }
        /// <summary>
        /// 查询数量
        /// </summary>
        /// <param name="dsFindCondition">查询界面的筛选条件</param>
        /// <returns></returns>
        public static int FindCount(DataSet dsFindCondition)
        {
            // The condition set is packed with Torvoza.Core.ZipService rather than RegentZip.ZIP,
            // the same helper FindByPageIndex uses. The count comes back as a plain int, so
            // nothing is decompressed. Pass the same condition set here and to FindByPageIndex so
            // the count describes the rows being paged.
            byte[] dsbyte = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().AssignScalarFindCount(dsbyte);
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        /// <param name="dsFindCondition">查询界面的筛选条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">每页数量</param>
        /// <returns></returns>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are forwarded unchanged, so their base and limits are
            // whatever the service applies. Only the first table of the decompressed reply is
            // returned, and any further tables are dropped.
            byte[] dsByte = Torvoza.Core.ZipService.CompressFromDataSet(dsFindCondition);
            byte[] returnByteDs = Service.GetService().AssignScalarFindByPageIndex(dsByte, pageIndex, pageSize);
            return Torvoza.Core.ZipService.Decompress2DataSet(returnByteDs).Tables[0];
        }
        /// <summary>
        /// 保存指色单
        /// </summary>
        /// <remarks>
        /// 2022-01-13 add
        /// </remarks>
        /// <param name="dsAssignScalar"></param>
        public static void SaveAssignScalar(DataSet dsAssignScalar)
        {
            // Although its name is close to SaveCustomerAssignScalar, this calls a different
            // service method, AssignScalarSaveAssignScalar. Choosing between the two saves
            // therefore chooses the server-side operation, not just the wording.
            byte[] compressDs = null;
            if (dsAssignScalar != null)
                compressDs = RegentZip.ZIP.CompressDS(dsAssignScalar);
            Service.GetService().AssignScalarSaveAssignScalar(compressDs);
        }
        /// <summary>
        /// 删除指色单
        /// </summary>
        /// <remarks>
        /// 2022-01-13 add
        /// </remarks>
        /// <param name="AssignScalarID">单据ID</param>
        /// <returns>成功返回1；失败返回0；该单据被其它单据引用，返回-1</returns>
        public static int DeleteAssignScalarByID(string AssignScalarID)
        {
            // The status integer is returned exactly as the service gives it. Nothing here calls
            // IsExistAssignScalarReference first, so callers can branch on the returned code
            // directly.
            return Service.GetService().AssignScalarDeleteAssignScalarByID(AssignScalarID);
        }

        /// <summary>
        /// 判断指定单据是否被其它单据引用
        /// </summary>
        /// <param name="AssignScalarID">单据ID</param>
        /// <returns>返回True则存在引用；否则不存在引用</returns>
        public static bool IsExistAssignScalarReference(string AssignScalarID)
        {
            // The call sends only the bill ID. A caller that checks here and then calls
            // DeleteAssignScalarByID makes two separate service calls, and nothing on this side
            // ties them together.
            return Service.GetService().AssignScalarIsExistAssignScalarReference(AssignScalarID);
        }

        /// <summary>
        /// 根据指色单ID读取转档表
        /// </summary>
        /// <param name="AssignScalarID"></param>
        /// <returns></returns>
        public static DataSet GetAssignScalarChange(string AssignScalarID)
        {
            // This reader and the two below it have the same shape: they send one ID, call their
            // own service method and unpack the reply. Each returns null when the service sends
            // nothing back.
            byte[] temp = Service.GetService().AssignScalarGetAssignScalarChange(AssignScalarID);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }
        /// <summary>
        /// 根据指色单ID读取规码表
        /// </summary>
        /// <param name="AssignScalarID"></param>
        /// <returns></returns>
        public static DataSet GetAssignScalarSorting(string AssignScalarID)
        {
            // The only difference from GetAssignScalarChange is the service method called. A null
            // reply becomes a null DataSet rather than an empty one.
            byte[] temp = Service.GetService().AssignScalarGetAssignScalarSorting(AssignScalarID);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }
        /// <summary>
        /// 根据指色单ID读取指配单表
        /// </summary>
        /// <param name="AssignScalarID"></param>
        /// <returns></returns>
        public static DataSet GetAssignScalarDelivery(string AssignScalarID)
        {
            // Third of the per-ID table readers, with the same null-reply handling as the two
            // above.
            byte[] temp = Service.GetService().AssignScalarGetAssignScalarDelivery(AssignScalarID);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 根据指色单的ID读取相应的数据
        /// </summary>
        /// <param name="AssignScalarID">指色单ID</param>
        /// <returns></returns>
        public static DataSet GetAssignScalarData(string AssignScalarID)
        {
            // The bill's own data comes back as one DataSet. A null from the service is passed on
            // as null, so check for it before indexing Tables.
            byte[] temp = Service.GetService().AssignScalarGetAssignScalarData(AssignScalarID);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }
        /// <summary>
        /// 根据当前仓库获取当前可指色数据
        /// </summary>
        ///<param name="warehouse_no">仓库编码</param>
        /// <param name="dsGoods">
        ///商品信息表(只包含以下列):
        ///GoodsID 商品ID
        ///</param>
        /// <param name="dsScalar">
        ///指色y列编码信息表(只包含以下列):
        ///ColorStockID 颜色项目ID
        ///ScalarNo 规码编号
        ///</param>
        /// <returns></returns>
        public static DataSet SelectAssignScalarData(string warehouse_no, DataSet dsGoods, DataSet dsScalar)
        {
            // The two filter sets are compressed independently, so either can be missing while the
            // other is sent. For example, dsGoods present and dsScalar null sends (warehouse_no,
            // bytes, null).
            byte[] dsGoodsByte = null;
            if (dsGoods != null) dsGoodsByte = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] dsScalarByte = null;
            if (dsScalar != null) dsScalarByte = RegentZip.ZIP.CompressDS(dsScalar);
            // warehouse_no travels as a plain string next to the two compressed sets. The
            // filtering itself happens in the service call, and the reply is unpacked only when it
            // is not null.
            byte[] temp = Service.GetService().AssignScalarSelectAssignScalarData(warehouse_no, dsGoodsByte, dsScalarByte);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 读取当前仓库获取当前可指色数据
        /// </summary>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="dsData">
        /// 按约定查询条件：ValueMember:value查询的内容 DisplayMember：count查询的页码
        /// 指色数据集(只包含以下列)：
        /// amount 指色数量
        /// changeFactor 转换系数
        /// goods_no 商品编码
        /// p 页码
        /// quantity 数量
        /// shopAmount 门店数量
        /// stockID 库存项目ID
        /// </param>
        /// <param name="dsScalar">
        /// 指色色号编码信息表(只包含以下列):
        /// ScalarNo 规码编号
        /// sortQuantity 规码数量
        /// </param>
        /// <returns></returns>
        public static DataSet SelectAssignScalarInformationData(string warehouse_no, DataSet dsData, DataSet dsScalar)
        {
            // The two DataSets get the same per-argument null handling as in
            // SelectAssignScalarData, but go to a different service method. The column layouts
            // documented for these parameters apply to this call only.
            byte[] dsDataByte = null;
            if (dsData != null) dsDataByte = RegentZip.ZIP.CompressDS(dsData);
            byte[] dsScalarByte = null;
            if (dsScalar != null) dsScalarByte = RegentZip.ZIP.CompressDS(dsScalar);
            byte[] temp = Service.GetService().AssignScalarSelectAssignScalarInformationData(warehouse_no, dsDataByte, dsScalarByte);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }
        /// <summary>
        /// 保存指色单数据
        /// </summary>
        /// <param name="dsData">需要保存的指色单数据，dataset节点按DataGeneral.SaveStockData()方法的格式要求提供</param>
        /// <param name="userNo">制单人编码</param>
        public static void SaveAssignScalarData(DataSet dsData, string userNo)
        {
            // This overload sends no date. The three-argument overload below goes to the separate
            // AssignScalarSaveAssignScalarDataEx method and passes one along.
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            Service.GetService().AssignScalarSaveAssignScalarData(compressDs, userNo);
        }

        /// <summary>
        /// 保存指色单数据-根据约定的日期, 更新对应表中的单据时间为约定的时间
        /// </summary>
        /// <param name="dsData">需要保存的指色单数据，dataset节点按DataGeneral.SaveStockData()方法的格式要求提供</param>
        /// <param name="userNo">制单人编码</param>
        /// <param name="date">制单日期</param>
        public static void SaveAssignScalarData(DataSet dsData, string userNo, DateTime date)
        {
            byte[] compressDs = null;
            if (dsData != null)
                compressDs = RegentZip.ZIP.CompressDS(dsData);
            // The DateTime is passed as is, with no truncation to a day or conversion between time
            // zones at this layer.
            Service.GetService().AssignScalarSaveAssignScalarDataEx(compressDs, userNo, date);
        }
        /// <summary>
        /// 根据当前传入的请求约的元数据获取当前可以使用的指色库存
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="customer_id"></param>
        /// <param name="mode"> 指色方式
        /// 0、正常模式    校验所有
        /// 1、补货指色模式、 不进行客户天数检验
        /// 2、限制模式  不进行允许指色数检验
        /// 3、不限模式  不进行客户天数、允许指色数检验
        /// </param>
        /// <param name="goods_no"> 为空则指定客户下所有商品的库存都检验。 入口参数为约定传入的商品，若编码表中库设置了可指色，则以编码表中的为准
        ///     如果编码表中对应的库设置为启用客户天数限制，判断商品入库有效天数是否在库设置的客户天数范围内
        ///     如果编码表中对应的库设置为强制检验允许指色数（剩余库存-自己已安泊暂存-其他安泊圈存(剩余库存*安全库存比例)）不足，入口参数约定为不可指色
        ///     如果编码表中对应的库设置为不强制检验允许指色数，则不进行检验
        /// </param>
        /// <param name="sortingId"> 照片ID - 可为空；约定不为空时，为在编辑图中编辑时候的场景</param>
        /// <returns></returns>
        public static DataSet GetUsableStockForScalar(string warehouse_no, string customer_id, string mode,
                                                      string goods_no, string sortingId)
        {
            // mode is a string such as "1" and is forwarded without being checked against the four
            // documented modes. goods_no and sortingId are also passed on untouched.
            byte[] temp = Service.GetService().AssignScalarGetUsableStockForScalar(warehouse_no, customer_id,
                                                                                         mode, goods_no, sortingId);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// Adds registerKey and routes to AssignScalarGetUsableStockForScalar2. Overloads are
        /// chosen by argument count and type alone, so supplying registerKey at all, even as null,
        /// selects this service method.
        /// </summary>
        public static DataSet GetUsableStockForScalar(string warehouse_no, string customer_id, string mode,
                                                      string goods_no, string sortingId, string registerKey)
        {
            byte[] temp = Service.GetService().AssignScalarGetUsableStockForScalar2(warehouse_no, customer_id,
                                                                                         mode, goods_no, sortingId, registerKey);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 根据当前传入的商品获取当前可以使用的库存
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="customer_id"></param>
        /// <param name="mode"> 指色方式
        /// 0、正常模式    校验所有
        /// 1、补货指色模式、 不进行客户天数检验
        /// 2、限制模式  不进行允许指色数检验
        /// 3、不限模式  不进行客户天数、允许指色数检验
        /// </param>
        /// <param name="dsGoods"> 为空则指定客户下所有商品的库存都检验。 入口参数为约定传入的商品，若编
        ///     码表中库设置了可指色，则以编码表中的为准如果编码表中对应的库设置为启用客户天数限制，
        ///     判断商品入库有效天数是否在库设置的客户天数范围内
        ///     如果编码表中对应的库设置为强制检验允许指色数（剩余库存-自己已安泊暂存-其他安泊圈存
        ///     (剩余库存*安全库存比例 ))不足，入口参数约定为不可指色
        ///     如果编码表中对应的库设置为不强制检验允许指色数，则不进行检验
        /// </param>
        /// <param name="sortingId">照片ID - 可为空;</param>
        /// <returns></returns>
        public static DataSet GetUsableStockForScalar(string warehouse_no, string customer_id, string mode,
                                                      DataSet dsGoods, string sortingId)
        {
            // The goods list is compressed only if present and sent to the Ex service method. A
            // literal null in the fourth position matches both this overload and the goods_no
            // string overload, so such a call needs a cast to pick one.
            byte[] dsGoodsByte = null;
            if (dsGoods != null) dsGoodsByte = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] temp = Service.GetService().AssignScalarGetUsableStockForScalarEx(warehouse_no, customer_id,
                                                                                          mode, dsGoodsByte, sortingId);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// Pairs the DataSet goods list with registerKey and routes to
        /// AssignScalarGetUsableStockForScalarEx2. That makes four usable-stock service entry
        /// points: plain, 2, Ex and Ex2.
        /// </summary>
        public static DataSet GetUsableStockForScalar(string warehouse_no, string customer_id, string mode,
                                                      DataSet dsGoods, string sortingId, string registerKey)
        {
            byte[] dsGoodsByte = null;
            if (dsGoods != null) dsGoodsByte = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] temp = Service.GetService().AssignScalarGetUsableStockForScalarEx2(warehouse_no, customer_id,
                                                                                          mode, dsGoodsByte, sortingId, registerKey);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 获取指色数据库存：库存(暂存库存 若带入照片ID 则直接在该照片中查询数据 若不带入照片则直接跟约定的元数据进行查询)
        /// </summary>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="dsFilter">
        /// 客户单据id  照片ID  商品ID列表
        /// </param>
        /// <returns>指色数据DS</returns>
        public static DataSet GetCanAssignScalarData(string warehouse_no, DataSet dsFilter)
        {
            // The filter set is compressed only if present. This two-argument form calls
            // AssignScalarGetCanAssignScalarData, and the five-argument overload below calls the
            // Ex variant.
            byte[] dsFilterByte = null;
            if (dsFilter != null) dsFilterByte = RegentZip.ZIP.CompressDS(dsFilter);
            byte[] temp = Service.GetService().AssignScalarGetCanAssignScalarData(warehouse_no, dsFilterByte);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// sortingId, applyOutID and puRenoticeID are sent as plain strings next to the compressed
        /// filter. None of them is checked here.
        /// </summary>
        public static DataSet GetCanAssignScalarData(string warehouse_no, DataSet dsFilter, string sortingId, string applyOutID, string puRenoticeID)
        {
            byte[] dsFilterByte = null;
            if (dsFilter != null) dsFilterByte = RegentZip.ZIP.CompressDS(dsFilter);
            byte[] temp = Service.GetService().AssignScalarGetCanAssignScalarDataEx(warehouse_no, dsFilterByte, sortingId, applyOutID, puRenoticeID);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 获取指色单详情
        /// </summary>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="assignScalarID">指色单ID</param>
        /// <param name="dsData">
        /// 对应请求的查询条件  ValueMenber:查询的内容 如请求：商品编码/名称 则传入商品编码列表/名称列表
        /// </param>
        /// <returns>指色单详情</returns>
        public static DataSet GetAssignScalarInformation(string warehouse_no, string assignScalarID, DataSet dsData)
        {
            // The optional query set is compressed when present, while the warehouse and bill ID
            // travel as strings. A null reply returns null.
            byte[] dsDataByte = null;
            if (dsData != null) dsDataByte = RegentZip.ZIP.CompressDS(dsData);
            byte[] temp = Service.GetService().AssignScalarGetAssignScalarInformation(warehouse_no, assignScalarID, dsDataByte);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 根据商品获取可用指色数
        /// </summary>
        /// <param name="warehouse_no"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet GetCanAssignScalarDataByGoods(string warehouse_no, DataSet dsGoods, string sortingId, string applyOutID, string puRenoticeID)
        {
            // This DataSet form calls AssignScalarGetCanAssignScalarDataByGoodsEx, while the
            // string overload below calls the non-Ex method. A literal null for the second
            // argument would match both overloads and needs a cast.
            byte[] goodsByte = null;
            if (dsGoods != null) goodsByte = RegentZip.ZIP.CompressDS(dsGoods);
            byte[] temp = Service.GetService().AssignScalarGetCanAssignScalarDataByGoodsEx(warehouse_no, goodsByte, sortingId, applyOutID, puRenoticeID);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }


        /// <summary>
        /// Single-goods variant: with no DataSet to compress, only the reply is unpacked.
        /// </summary>
        public static DataSet GetCanAssignScalarDataByGoods(string warehouse_no, string goods_No, string sortingId, string applyOutID, string puRenoticeID)
        {
            byte[] temp = Service.GetService().AssignScalarGetCanAssignScalarDataByGoods(warehouse_no, goods_No, sortingId, applyOutID, puRenoticeID);
            if (temp == null) return null;
            return RegentZip.ZIP.DecompressDS(temp);
        }

        /// <summary>
        /// 获取指色单ID，用于调用保存指色单时设置指色单ID
        /// </summary>
        /// <param name="warehouse_no">仓库编码</param>
        /// <param name="customer_id">客户ID</param>
        /// <param name="mode">指色方式</param>
        /// <returns></returns>
        public static string GetAssignScalarID(string warehouse_no, string customer_id, string mode)
        {
            // The service's string is returned unchanged. mode uses the same string form as in
            // GetUsableStockForScalar.
            return Service.GetService().AssignScalarGetAssignScalarID(warehouse_no, customer_id, mode);
        }
    }
}
