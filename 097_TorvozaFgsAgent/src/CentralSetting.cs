/*
 * Calls the Torvoza.Central.dll assembly by name for three tasks: fetching an access token,
 * listing the defaults for a method, and posting a task's status. The token call uses plain
 * InvokeMember and turns its result into a string. The other two calls use InvokeMemberZip and get
 * a DataSet back, and PostTask targets the Task type instead of CentralAPI.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class CentralSetting
    {
        /// <summary>
        /// 获取TOKEN
        /// </summary>
        /// <returns></returns>
          public static string GetAccessToken(string Address,string Appkey, string AppSecret)
        {
            object[] parameters = new object[] {Address,Appkey,AppSecret };
            string strResult = string.Empty;
            // ToString is called directly on the returned object, so a null reply throws
            // NullReferenceException instead of leaving the string.Empty set above.
            strResult= (Torvoza.General.Agent.General.InvokeMember("Torvoza.Central.dll", "Torvoza.Central.CentralAPI", "GetAccessToken", parameters)).ToString();
            return strResult;
           
        }
        /// <summary>
        /// 传输任务
        /// </summary>
          public static DataSet GetAppDefaultList(string method)
          {
              object[] parameters = new object[] { method };
              return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Central.dll", "Torvoza.Central.CentralAPI", "GetAppDefaultList", parameters);
          }
        /// <summary>
          /// 回传任务执行状态到中央处理任务
        /// </summary>
        /// <returns></returns>
          public static DataSet PostTask(string ModuleID, string CentralID, string UserNo)
          {
              object[] parameters = new object[] { ModuleID,CentralID,UserNo };
              return Torvoza.General.Agent.General.InvokeMemberZip("Torvoza.Central.dll", "Torvoza.Central.Task", "PostTask", parameters);
          }
    }
}
