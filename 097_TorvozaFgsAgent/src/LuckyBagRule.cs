/*
 * Manages lucky-bag rule documents through the Torvoza.Fgs.BLL type of the same name, naming
 * assembly, type and member: lookup by ID, save, delete, post and cancel posting. SelectByID
 * returns a DataSet through InvokeMemberZip. The other calls use InvokeMember and convert the
 * returned object, Save to a string and the last three to an int. Every call after SelectByID puts
 * the user number last in the parameter array, and no state is kept here.
 */
using System;
using System.Data;
using Torvoza.General.Agent;
namespace Torvoza.Fgs.Agent
{
    /// <summary>
    ///福袋规则表
    /// </summary>
    public class LuckyBagRule
    {
        /// <summary>
        /// 按福袋规则单号查询
        /// </summary>
        /// <param name="LuckyBagRuleID">福袋规则单号</param>
        /// <returns></returns>
        public static DataSet SelectByID(string LuckyBagRuleID )
        {
            object[] parameters = new object[] { LuckyBagRuleID };
            return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LuckyBagRule", "SelectByID", parameters);
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="dsLuckyBagRule"></param>
        /// <param name="isModify"></param>
        /// <param name="LuckyBagRuleID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static string Save(DataSet dsLuckyBagRule, bool isModify, string LuckyBagRuleID, string userNo)
        {
            // Only the rule DataSet is compressed. The modify flag, the rule ID and the user
            // number go as plain values, in this order.
            byte[] param = Torvoza.Core.ZipService.CompressBigData(dsLuckyBagRule);
            object[] parameters = new object[] { param, isModify, LuckyBagRuleID, userNo };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LuckyBagRule", "Save", parameters);

            // A null reply makes ToString throw NullReferenceException.
            return result.ToString();
        }
        /// <summary>
        /// 删除指定单据
        /// </summary>
        /// <param name="LuckyBagRuleID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int DeleteByID(string LuckyBagRuleID, string userNo)
        {
            object[] parameters = new object[] { LuckyBagRuleID, userNo };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LuckyBagRule", "DeleteByID", parameters);
            // Convert.ToInt32 maps a null reply to 0 and parses numeric strings, so a reply of "1"
            // gives 1. A non-numeric string throws FormatException.
            return Convert.ToInt32(result);
        }
        /// <summary>
        /// 过账
        /// </summary>
        /// <param name="LuckyBagRuleID"></param>
        /// <param name="userNo"></param>
        public static int Post(string LuckyBagRuleID, string userNo)
        {
            object[] parameters = new object[] { LuckyBagRuleID, userNo };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LuckyBagRule", "Post", parameters);
            return Convert.ToInt32(result);
        }
        /// <summary>
        /// 取消过账
        /// </summary>
        /// <param name="LuckyBagRuleID"></param>
        /// <param name="userNo"></param>
        /// <returns></returns>
        public static int Cancel(string LuckyBagRuleID, string userNo)
        {
            object[] parameters = new object[] { LuckyBagRuleID, userNo };
            object result = Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.LuckyBagRule", "Cancel", parameters);
            return Convert.ToInt32(result);
        }
    }
}
