using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Regent.Generic.WsRegentGeneric;
using Torvoza.Com.Agent;

namespace Regent.Generic
{
    /// <summary>
    /// 通用服务的客户端：通过代理调用服务端。ReturnID 大于 0 为成功，0 为没有资料，小于 0 为出错（ReturnMessage 为错误信息）。
    /// </summary>
    public partial class WebServiceRegentGeneric
    {
        public int ReturnID { get; private set; }

        public string ReturnMessage { get; private set; }

        /// <summary>
        /// 用户的模块权限（RightAdd）
        /// </summary>
        internal DataTable GetRightAddTable(string userID)
        {
            return Right.SelectRightAddByUserNo(userID);
        }

        /// <summary>
        /// 指定用户对模块的权限，没有时为 null
        /// </summary>
        public RightAdd GetRightAddList(string userID, string moduleID)
        {
            RightList rightList = new RightList();
            rightList.Init(userID, this);
            return rightList.GetRightAddObject(moduleID);
        }

        public int GetMaxSizeCount()
        {
            return Common.GetMaxSizeCount();
        }

        public DateTime GetServerDate()
        {
            return Common.GetServerDate();
        }

        /// <summary>
        /// 全局参数值，参数不存在时为空串
        /// </summary>
        public string GetOptions(string name)
        {
            return GlobalRegent.CacheManager.GetOption(name);
        }

        /// <summary>
        /// 货品资料，没有时为 null
        /// </summary>
        public Goods GetGoods(string goodsID)
        {
            DataTable dt = Call(() => Common.SelectTableDataByID("Goods", "*", "Goods_No", goodsID));
            if (dt == null) return null;
            DataRow row = dt.Rows[0];
            return new Goods
            {
                GoodsId = GenericObject.ConvertToString(row["Goods_No"]),
                GoodsName = GenericObject.ConvertToString(row["Goods_Name"]),
                Pattern = GenericObject.ConvertToString(row["Pattern"]),
                Item = GenericObject.ConvertToString(row["Item"]),
                UnitPrice = GenericObject.ConvertToDecimal(row["UnitPrice"]),
                SizeClass = GenericObject.ConvertToString(row["Size_Class"])
            };
        }

        /// <summary>
        /// 客户单据中的货品资料
        /// </summary>
        public Goods GetGoods2(string goodsID, string customerID)
        {
            return GetGoods(goodsID);
        }

        public bool IsExistGoods(string userID, string goodsID)
        {
            return GetGoods(goodsID) != null;
        }

        public GoodsColor[] GetGoodsColorList(string goodsID)
        {
            List<GoodsColor> colors = new List<GoodsColor>();
            DataTable dt = Call(() => Common.SelectTableDataByID("vGoodsColor", "*", "Goods_No", goodsID));
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                    colors.Add(new GoodsColor { ColorId = GenericObject.ConvertToString(row["ColorID"]), ColorName = GenericObject.ConvertToString(row["Color"]) });
            }
            return ReturnID < 0 ? null : colors.ToArray();
        }

        public string[] GetGoodsLongList(string goodsID)
        {
            List<string> longs = new List<string>();
            DataTable dt = Call(() => Common.SelectTableDataByID("GoodsLong", "*", "Goods_No", goodsID));
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                    longs.Add(GenericObject.ConvertToString(row["Long"]));
            }
            return ReturnID < 0 ? null : longs.ToArray();
        }

        /// <summary>
        /// 货品尺码类别的尺码，按位置（S1、S2……）排列
        /// </summary>
        public string[] GetGoodsSizeList(string goodsID)
        {
            Goods goods = GetGoods(goodsID);
            return goods == null ? new string[0] : GetSizeClass(Common.GetTableData("DictSize"), goods.SizeClass);
        }

        /// <summary>
        /// 各货品的尺码类别（不重复），每个为按位置排列的尺码
        /// </summary>
        public ArrayList GetSizeClassesOfGoods(string[] goodsIDs)
        {
            ArrayList sizeClasses = new ArrayList();
            List<string> classes = new List<string>();
            DataTable dtDictSize = Common.GetTableData("DictSize");
            foreach (string goodsID in goodsIDs)
            {
                Goods goods = GetGoods(goodsID);
                if (goods == null || classes.Contains(goods.SizeClass)) continue;
                classes.Add(goods.SizeClass);
                sizeClasses.Add(GetSizeClass(dtDictSize, goods.SizeClass));
            }
            return sizeClasses;
        }

        private static string[] GetSizeClass(DataTable dtDictSize, string sizeClass)
        {
            SortedDictionary<int, string> sizes = new SortedDictionary<int, string>();
            foreach (DataRow row in dtDictSize.Rows)
            {
                if (GenericObject.ConvertToString(row["Size_Class"]).Trim() == sizeClass.Trim())
                    sizes[GenericObject.ConvertToInt(GenericObject.ConvertToString(row["FieldName"]).Substring(1))] = GenericObject.ConvertToString(row["Size"]);
            }
            int count = 0;
            foreach (int position in sizes.Keys) count = Math.Max(count, position);
            string[] result = new string[count];
            for (int i = 0; i < count; i++)
                result[i] = sizes.ContainsKey(i + 1) ? sizes[i + 1] : "";
            return result;
        }

        /// <summary>
        /// 用户有权限（RightCust）的店铺
        /// </summary>
        public WsRegentGeneric.Customer[] GetCustomerListByUser(string userID)
        {
            DataTable rights = Call(() => Common.SelectTableDataByID("RightCust", "Customer_ID", "UserNo", userID));
            if (rights == null) return ReturnID < 0 ? null : new WsRegentGeneric.Customer[0];
            HashSet<string> ids = new HashSet<string>();
            foreach (DataRow row in rights.Rows) ids.Add(GenericObject.ConvertToString(row["Customer_ID"]).Trim());
            List<WsRegentGeneric.Customer> customers = new List<WsRegentGeneric.Customer>();
            DataTable dt = Call(() => Common.SelectTableDataByID("Customer", "Customer_ID,Abbrev,Customer_Na", "", ""));
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (!ids.Contains(GenericObject.ConvertToString(row["Customer_ID"]).Trim())) continue;
                    customers.Add(new WsRegentGeneric.Customer { CustomerId = GenericObject.ConvertToString(row["Customer_ID"]).Trim(), CustomerAbbrev = GenericObject.ConvertToString(row["Abbrev"]).Trim(), CustomerName = GenericObject.ConvertToString(row["Customer_Na"]).Trim() });
                }
            }
            if (ReturnID >= 0) ReturnID = customers.Count;
            return ReturnID < 0 ? null : customers.ToArray();
        }

        /// <summary>
        /// 字典资料（字典表 "Dict" + 类别名）
        /// </summary>
        public DataSet GetDictList(DictType dictType)
        {
            DataTable dt = Common.GetTableData("Dict" + dictType);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt.DataSet == null ? dt : dt.Copy());
            return ds;
        }

        /// <summary>
        /// 各列值都相等的第一行的位置，没有时为 -1
        /// </summary>
        public int LocateRowByMultipleValues(DataTable dt, string[] columnNames, object[] values)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow row = dt.Rows[i];
                if (row.RowState == DataRowState.Deleted) continue;
                bool match = true;
                for (int j = 0; j < columnNames.Length && match; j++)
                    match = GenericObject.ConvertToString(row[columnNames[j]]).Trim() == GenericObject.ConvertToString(values[j]).Trim();
                if (match) return i;
            }
            return -1;
        }

        /// <summary>
        /// 调用服务，记下 ReturnID、ReturnMessage；有记录时返回表
        /// </summary>
        private DataTable Call(Func<DataTable> call)
        {
            try
            {
                DataTable dt = call();
                ReturnID = GenericObject.IsHasRow(dt) ? 1 : 0;
                ReturnMessage = "";
                return ReturnID > 0 ? dt : null;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return null;
            }
        }
    }
}
