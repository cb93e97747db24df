/*
 * Delegates each promotion call unchanged to Torvoza.Pos.Agent.MarketPlaceDiscount and adds no
 * packing or checks of its own. The type name is written in full because, inside this class, the
 * bare name MarketPlaceDiscount refers to this class. An unqualified call would therefore call the
 * same method here again.
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class MarketPlaceDiscount
    {
        /// <summary>
        /// 获取所有促销政策
        /// </summary>
        /// <returns></returns>
        public static DataSet SelectAll()
        {
            // Passes the Pos agent's DataSet straight back, with no check made here.
            return Torvoza.Pos.Agent.MarketPlaceDiscount.SelectAll();
        }

        /// <summary>
        /// 获取某个促销政策
        /// </summary>
        /// <param name="marketplaceDiscountID"></param>
        /// <returns></returns>
        public static DataSet SelectByID(string marketplaceDiscountID)
        {
            return Torvoza.Pos.Agent.MarketPlaceDiscount.SelectByID(marketplaceDiscountID);
        }

        /// <summary>
        /// 删除某个促销政策
        /// </summary>
        /// <param name="marketplaceDiscountID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string marketplaceDiscountID, string userNo)
        {
            return Torvoza.Pos.Agent.MarketPlaceDiscount.DeleteByID(marketplaceDiscountID, userNo);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="isModify"></param>
        /// <param name="marketplaceDiscountID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string Save(DataSet ds, bool isModify, string marketplaceDiscountID, string userNo)
        {
            // Returns the Pos agent's string. The set, modify flag, ID and user number pass
            // through unchanged.
            return Torvoza.Pos.Agent.MarketPlaceDiscount.Save(ds,isModify,marketplaceDiscountID,userNo);
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="dsFindCondition"></param>
        /// <returns></returns>
        public static DataSet Find(DataSet dsFindCondition)
        {
            return Torvoza.Pos.Agent.MarketPlaceDiscount.Find(dsFindCondition);
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="marketplaceDiscountID"></param>
        /// <param name="userNo"></param>
        /// <returns>
        /// 1:成功
        /// 0:记录被修改,请刷新再审核
        /// </returns>
        public static int Post(string marketplaceDiscountID, string userNo)
        {
            return Torvoza.Pos.Agent.MarketPlaceDiscount.Post(marketplaceDiscountID, userNo);
        }

        /// <summary>
        /// Hands the user number, the execution date string and the extra data set to the Pos
        /// agent, and returns its list set. The date is passed as text and is not parsed here.
        /// </summary>
        public static DataSet GetExecList(string userNo, string execDate, DataSet ExData)
        {
            return Torvoza.Pos.Agent.MarketPlaceDiscount.GetExecList(userNo, execDate, ExData);
        }

        /// <summary>
        /// Returns the Pos agent's bool for the adjustment run over the given customer list and
        /// execution date.
        /// </summary>
        public static bool ExecAdjustDiscount(string userNo, string execDate, DataSet dsCustList)
        {
            return Torvoza.Pos.Agent.MarketPlaceDiscount.ExecAdjustDiscount(userNo, execDate, dsCustList);
        }
    }
}
