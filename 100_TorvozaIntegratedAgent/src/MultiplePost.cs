/*
 * Forwards flow calls for bills to the service, keyed mostly by module ID and bill ID. Settings
 * and waiting-bill searches go through ZIP packing. The flow-user, suggestion and posted-record
 * calls pass strings and DataTables straight through. GetAllPostUserNotProcessed and GetPromptInfo
 * add their own handling of null replies.
 */
using System;
using System.Collections.Generic;
using Torvoza.Core;
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class MultiplePost
    {
        /// <summary>
        /// Returns null when the service has no settings bytes, and otherwise the unpacked set.
        /// </summary>
        public static DataSet ProcessSettingFind(string moduleid)
        {
            byte[] resultBytes = Service.GetService().ProcessSettingFind(moduleid);
            if (resultBytes == null)
                return null;
            return ZIP.DecompressDS(resultBytes);
        }

        public static void ProcessSettingSave(DataSet dsSetting, string moduleid)
        {
            byte[] dsToByte = ZIP.CompressDS(dsSetting);
            Service.GetService().ProcessSettingSave(dsToByte, moduleid);
        }

        public static string GetNextFlowUserNo(string billid, string moduleid)
        {
            return Service.GetService().GetNextFlowUserNo(billid, moduleid);
        }


        public static DataTable PublishSuggestion(string UserNo, string billid, string moduleid, string suggestionText, int type)
        {
            return Service.GetService().PublishSuggestion(UserNo, billid, moduleid, suggestionText, type);
        }

        public static DataTable GetPostedRecod(string billid, string moduleid)
        {
            return Service.GetService().GetPostedRecod(billid, moduleid);
        }

        public static bool CheckAlreadyPublishSuggestion(string userNo, string billid, string moduleid)
        {
            return Service.GetService().CheckAlreadyPublishSuggestion(userNo, billid, moduleid);
        }

        public static string GetLastFlowUserNo(string moduleid, string billid, string flowmodeid)
        {
            return Service.GetService().GetLastFlowUserNo(moduleid, billid, flowmodeid);
        }

        public static bool ExistFlowBill(string moduleid,string billid)
        {
            return Service.GetService().ExistFlowBill(moduleid, billid);
        }

        /// <summary>
        /// Never returns null: a null array gives an empty list. Each entry is trimmed, so { "
        /// A01", "B02 " } becomes [ "A01", "B02" ]. Entries must not be null themselves, since each
        /// one is trimmed.
        /// </summary>
        public static List<string> GetAllPostUserNotProcessed(string billid, string moduleid)
        {
            List<string> postUserNotProcessedList = new List<string>();
            string[] result = Service.GetService().GetAllPostUserNotProcessed(billid, moduleid);
            if (result != null)
            {
                foreach (string postUserNotProcessed in result)
                    postUserNotProcessedList.Add(postUserNotProcessed.Trim());
            }
            return postUserNotProcessedList;
        }

        /// <summary>
        /// The condition set is packed with no null check, and the reply is unpacked as a whole
        /// set.
        /// </summary>
        public static DataSet WaitHandleBillFind(string userNo, string moduleid, DataSet dsCondition)
        {
            byte[] result = Service.GetService().WaitHandleBillFind(userNo, moduleid, ZIP.CompressDS(dsCondition));
            return ZIP.DecompressDS(result);
        }
        /// <summary>
        /// 获取提示数据
        /// </summary>
        public static DataSet GetPromptInfo(string userNo, out bool hasNotPromptBill)
        {
            // hasNotPromptBill is assigned by the service call, so it has a value even when no
            // bytes come back and null is returned.
            DataSet dsReturn = null;
            byte[] result = Service.GetService().GetPromptInfo(userNo, out hasNotPromptBill);
            if (result != null)
                dsReturn = ZIP.DecompressDS(result);

            return dsReturn;
        }

        /// <summary>
        /// Updates the prompted state for one bill and user, and returns nothing.
        /// </summary>
        public static void UpdateIsPromptedState(string moduleID, string billID, string userNo)
        {
            Service.GetService().UpdateIsPromptedState(moduleID, billID, userNo);
        }
    }
}
