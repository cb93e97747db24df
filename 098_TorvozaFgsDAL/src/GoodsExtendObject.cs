using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 类，用于扩展商品资料
    /// 文件名：GoodsExtendObject.cs
    /// </summary>
    public class GoodsExtendObject
    {
        /// <summary>
        /// 生成映射关系扩展点
        /// </summary>
        /// <param name="db">数据服务对象</param>
        /// <param name="conn">连接对象</param>
        /// <param name="dsGoods">商品资料，流水表0</param>
        /// <param name="schemeID">映射方案ID</param>
        /// <param name="DictExpand">字典属性</param>
        /// <returns></returns>
        public virtual object GenerateGoodsNoExtend(Database db, DbConnection conn, DataSet dsGoods, string schemeID, Dictionary<string, object> DictExpand)
        {
            // Base hook returns null, meaning no extension result; a subclass overrides this to
            // add its own mapping for the goods data set.
            return null;
        }

        /// <summary>
        /// ImportLog表生Goods表扩展
        /// </summary>
        /// <param name="db">数据服务对象</param>
        /// <param name="conn">连接对象</param>
        /// <param name="tran">传入的事务对象</param>
        /// <param name="logBaseDataRow">日志表内容</param>
        /// <param name="strLogTempTable">临时表名JLog</param>
        /// <returns></returns>
        public virtual object ProcessImportLogExtend(Database db, DbConnection conn, DbTransaction tran,DataRow logBaseDataRow, string strLogTempTable)
        {
            // Base hook does nothing and returns null; an override runs inside the caller's
            // transaction, so it must use the passed tran on conn.
            return null;
        }
    }
}
