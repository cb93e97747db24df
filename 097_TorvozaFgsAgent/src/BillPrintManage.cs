/*
 * Passes print-template management calls straight to Torvoza.Integrated.Agent.BillPrintManage with
 * the same arguments and returns its results unchanged. The class adds no logic or state of its
 * own.
 */
using System;
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    public class BillPrintManage
    {
        public static void AddTempLate(DataTable dt)
        {
            Torvoza.Integrated.Agent.BillPrintManage.AddTempLate(dt);
        }

        public static DataTable SelectByModuleID(string moduleID)
        {
            return Torvoza.Integrated.Agent.BillPrintManage.SelectByModuleID(moduleID);
        }

        /// <summary>
        /// Both templates are passed by index and ID together with the module, and the values are
        /// forwarded as given without checking that they agree.
        /// </summary>
        public static void MoveOrderIndex(int currentIndex, Guid currentID, int swapIndex, Guid swapID, string moduleID)
        {
            Torvoza.Integrated.Agent.BillPrintManage.MoveOrderIndex(currentIndex, currentID, swapIndex, swapID, moduleID);
        }

        public static int DeleteByModuleID(string moduleID, Guid ID, int orderIndex)
        {
            return Torvoza.Integrated.Agent.BillPrintManage.DeleteByModuleID(moduleID, ID, orderIndex);
        }

        public static void Rname(string moduleID, Guid ID, string tempLateName)
        {
            Torvoza.Integrated.Agent.BillPrintManage.Rname(moduleID,ID,tempLateName);
        }
    }
}
