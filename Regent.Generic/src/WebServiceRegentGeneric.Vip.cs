using System;

namespace Regent.Generic
{
    public partial class WebServiceRegentGeneric
    {
        /// <summary>
        /// 表中是否有该栏位（出错时为 false，ReturnMessage 为错误信息）
        /// </summary>
        public bool IsExistColumn(string table, string column)
        {
            int returnId = 0;
            string returnMessage = "";
            try
            {
                bool exists = new Torvoza.Vip.Agent.RegentGeneric.RegentGeneric().IsExistColumn(table, column, ref returnId, ref returnMessage);
                ReturnID = returnId;
                ReturnMessage = returnMessage;
                return exists;
            }
            catch (Exception ex)
            {
                ReturnID = -1;
                ReturnMessage = ex.Message;
                return false;
            }
        }
    }
}
