/*
 * Gives client code one static method per card and label printing operation. Each method packs its
 * arguments into an object array and passes that array, with the server assembly, type and method
 * name, to the shared General invoker. DataSet arguments are compressed with
 * ZipService.CompressBigData before they go into the array, while strings, ints and Guids go in as
 * they are. The methods that return a DataSet use InvokeMemberZip, and the void calls and the
 * int-returning delete use InvokeMember. The class has no fields, so its calls can be made in any
 * order.
 */
using System;
using System.Data;
using System.Web.Services;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    using General = Torvoza.General.Agent.General;

    /// <summary>
    /// Client proxy that forwards card and label printing calls by name to
    /// Torvoza.Fgs.BLL.DpCardPrint. The assembly, type and method strings must match the server
    /// exactly, because a rename there is not caught at compile time.
    /// </summary>
    public class DpCardPrint
    {
        public static DataSet SelectGoodsLabelDataByID(DataSet dsCondition)
        {
            // The array order has to follow the server method's parameter order. Here that is a
            // single compressed DataSet.
            Object[] param = new Object[] { ZipService.CompressBigData(dsCondition) };
            // InvokeMemberZip is the path for calls that hand back a DataSet, and its result goes
            // to the caller unchanged.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "SelectGoodsLabelDataByID", param);
        }

        public static DataSet GetGoodsInfo(DataSet dsCondition)
        {
            Object[] param = new Object[] { ZipService.CompressBigData(dsCondition) };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "GetGoodsInfo", param);
        }

        public static DataSet BuildGoodsLabel(DataSet dsGoodsLabel, string userNo)
        {
            // The compressed label DataSet comes first and userNo second. Swapping them would
            // change which server parameter each value binds to.
            Object[] param = new Object[] { ZipService.CompressBigData(dsGoodsLabel), userNo };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "BuildGoodsLabel", param);
        }

        public static DataSet GetGoodsBarcode(DataSet dsGoods)
        {
            Object[] param = new Object[] { ZipService.CompressBigData(dsGoods) };
            // The goods DataSet is compressed like the condition sets above, and the barcode data
            // comes back as a DataSet.
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "GetGoodsBarcode", param);
        }
        public static DataSet SelectPrint(DataSet dsGoodsLabel)
        {
            Object[] param = new Object[] { ZipService.CompressBigData(dsGoodsLabel) };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "SelectPrint", param);
        }
        public static DataSet WareArrivalSelectByID(DataSet dsCondition)
        {
            Object[] param = new Object[] { ZipService.CompressBigData(dsCondition) };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "WareArrivalSelectByID", param);
        }
        public static DataSet PurchaseSelectByID(DataSet dsCondition)
        {
            Object[] param = new Object[] { ZipService.CompressBigData(dsCondition) };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "PurchaseSelectByID", param);
        }
        public static DataSet WarePuReceiptSelectByID(DataSet dsCondition)
        {
            Object[] param = new Object[] { ZipService.CompressBigData(dsCondition) };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "WarePuReceiptSelectByID", param);
        }

        public static void AddTempLate(DataSet dt)
        {
            // This write call also compresses its DataSet. It goes through InvokeMember, and any
            // value the server returns is dropped.
            Object[] param = new Object[] { ZipService.CompressBigData(dt) };
            Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "AddTempLate", param);
        }

        public static DataSet SelectByModuleID(string moduleID)
        {
            // moduleID is a plain string, so nothing is compressed on the way out. Only the reply
            // comes back through the Zip path.
            Object[] param = new Object[] { moduleID };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "SelectByModuleID", param);
        }
        public static void MoveOrderIndex(int currentIndex, Guid currentID, int swapIndex, Guid swapID, string moduleID)
        {
            // The two positions travel as index and Guid pairs, in the order current index,
            // current ID, swap index, swap ID, then module. For example, swapping the rows at
            // indexes 3 and 2 sends 3, the ID of row 3, 2, the ID of row 2, then the module ID.
            Object[] param = new Object[] { currentIndex, currentID, swapIndex, swapID, moduleID };
            Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "MoveOrderIndex", param);
        }

        public static int DeleteModuleID(string moduleID, Guid ID, int orderIndex)
        {
            Object[] param = new Object[] { moduleID, ID, orderIndex };
            // The untyped object from InvokeMember goes through ConvertService.ConvertToInt
            // instead of an (int) cast, which would throw unless the object were a boxed int.
            return ConvertService.ConvertToInt(
                Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "DeleteModuleID", param));
        }
        public static void Rename(string moduleID, Guid ID, string tempLateName)
        {
            Object[] param = new Object[] { moduleID, ID, tempLateName };
            // The new template name is sent third, after the module and the Guid of the template
            // being renamed.
            Torvoza.General.Agent.General.InvokeMember
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "Rename", param);
        }

       public static DataSet GetDpCard(DataSet ds, string type)
        {
            // The type string follows the compressed DataSet, so the server receives the bytes
            // first and the selector second.
            Object[] param = new Object[] { ZipService.CompressBigData(ds), type };
            return Torvoza.General.Agent.General.InvokeMemberZip
                ("Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.DpCardPrint",
                "GetDpCard", param);
        }

    }

}
