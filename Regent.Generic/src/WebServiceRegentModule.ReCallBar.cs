using System;
using System.Data;

namespace Regent.Generic
{
    public partial class WebServiceRegentModule
    {
        /// <summary>
        /// 会员回访记录的增改删（数据集为改动的行）
        /// </summary>
        public void ReCallBarSave(DataSet ds)
        {
            int returnId = 0;
            string returnMessage = "";
            Call(() => { Torvoza.Vip.Agent.Service.GetService().ReCallBarSave(ds, ref returnId, ref returnMessage); return null; }, ref returnId, ref returnMessage);
        }

        /// <summary>
        /// 一个会员的回访记录
        /// </summary>
        public DataSet ReCallBarSelectByVip(string vip)
        {
            int returnId = 0;
            string returnMessage = "";
            return Call(() => Torvoza.Vip.Agent.Service.GetService().ReCallBarSelectByVip(vip, ref returnId, ref returnMessage), ref returnId, ref returnMessage);
        }

        /// <summary>
        /// 调用服务，记下服务交回的 ReturnID、ReturnMessage；出错时 ReturnID 为 -1
        /// </summary>
        private DataSet Call(Func<DataSet> call, ref int returnId, ref string returnMessage)
        {
            try
            {
                DataSet ds = call();
                ReturnID = returnId;
                ReturnMessage = returnMessage;
                return ds;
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
