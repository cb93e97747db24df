/*
 * Forwards print-template calls to the service, keyed by module ID and, for a single template, by
 * a Guid. Only SelectByModuleID goes through ZIP: it unpacks the reply and returns the first
 * table. AddTempLate hands over its DataTable unpacked.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class BillPrintManage
    {
        public static void AddTempLate(DataTable dt)
        {
            Service.GetService().BillPrintManageAddTempLate(dt);
        }

        public static DataTable SelectByModuleID(string moduleID)
        {
            byte[] resultBytes = Service.GetService().BillPrintManageSelectByModuleID(moduleID);
            DataSet decompressResult = ZIP.DecompressDS(resultBytes);
            return decompressResult.Tables[0];
        }

        /// <summary>
        /// Sends the order index and Guid of both the current row and the row it trades places
        /// with, along with the module ID.
        /// </summary>
        public static void MoveOrderIndex(int currentIndex, Guid currentID, int swapIndex, Guid swapID, string moduleID)
        {
            Service.GetService().BillPrintManageMoveOrderIndex(currentIndex, currentID, swapIndex, swapID, moduleID);
        }

        /// <summary>
        /// Returns the int from BillPrintManageDeleteModuleID. The order index is sent together
        /// with the ID.
        /// </summary>
        public static int DeleteByModuleID(string moduleID, Guid ID, int orderIndex)
        {
            return Service.GetService().BillPrintManageDeleteModuleID(moduleID, ID, orderIndex);
        }

        public static void Rname(string moduleID, Guid ID, string tempLateName)
        {
            Service.GetService().BillPrintManageRename(moduleID, ID, tempLateName);
        }
    }
}
