 
/*
 * Client-side calls for shelf-down assignment bills, forwarded to the WMS service with no state
 * kept in the class. Most methods pack and unpack with RegentZip.ZIP and return null when the
 * service replies with null. The paging and count methods use ZipService instead. Unlike the Find
 * methods in the other classes here, Find returns the whole reply DataSet rather than its first
 * table.
 */
using System.Data;
using Torvoza.General.Agent;
using Torvoza.Core;

namespace Torvoza.Wms.Agent
{
    public class WMS_ShelfDownAssign
    {   
        public static string GetNewBillNo()
        {
            // Uses the same prefix "D" as WMS_ShelfDown.GetNewBillNo, but with the table
            // WMS_ShelfDownAssign and the key column ShelfDownAssignID.
            return  Service.GetWmsService().GetNewBillNo("D","WMS_ShelfDownAssign","ShelfDownAssignID","");
        }

        public static DataSet SelectByID(string shelfDownAssignID)
        {
             byte[] bResult= Service.GetWmsService().WMS_ShelfDownAssignSelectByID(shelfDownAssignID);
             // A null reply becomes a null DataSet.
             if(bResult==null)return null;
             return RegentZip.ZIP.DecompressDS(bResult);
        }
        public static int DeleteByID(string shelfDownAssignID, string userNo)
        {
            return Service.GetWmsService().WMS_ShelfDownAssignDeleteByID(shelfDownAssignID, userNo);
        }


        public static DataSet Find(DataTable dtCondition)
        {
            // bIn stays null when dtCondition is null, so nothing is packed and null bytes are
            // sent.
            byte[] bIn=null;
            if (dtCondition != null)
            {
                // An owned table sends its whole DataSet. A copy of a loose table gets wrapped.
                DataSet ds = dtCondition.DataSet;
                if (ds == null)
                {
                    ds = new DataSet();
                    ds.Tables.Add(dtCondition.Copy());
                }
                bIn = RegentZip.ZIP.CompressDS(ds);
            }
            byte[] buf= Service.GetWmsService().WMS_ShelfDownAssignFind(bIn);
            // The reply is returned whole, not just its first table, and is null when the service
            // returns null.
            if(buf==null)return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }
        public static DataSet FindByPageIndex(DataSet dsCondition, int pageIndex, int pageSize)
        {
           // This method and FindCount use ZipService, unlike the rest of the class. pageIndex and
           // pageSize are forwarded unchanged.
           byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
           byte[] bFoundData = Service.GetWmsService().WMS_ShelfDownAssignFindByPageIndex(bCondition, pageIndex, pageSize);
           return ZipService.Decompress2DataSet(bFoundData);
        }
        public static int FindCount(DataSet dsCondition)
        {
           byte[] bCondition = ZipService.CompressFromDataSet(dsCondition);
           return Service.GetWmsService().WMS_ShelfDownAssignFindCount(bCondition);
        }

        public static string Save(DataSet ds, bool isModify, string shelfDownAssignID, string userNo)
        {
            byte[] bIn = null;
            // A null ds is sent as null bytes, and the ID string the service returns is passed
            // back.
            if (ds != null)bIn = RegentZip.ZIP.CompressDS(ds);
            return Service.GetWmsService().WMS_ShelfDownAssignSave(bIn, isModify, shelfDownAssignID, userNo);
        }

        public static int  Post(string shelfDownAssignID, string userNo)
        {
            return Service.GetWmsService().WMS_ShelfDownAssignPost(shelfDownAssignID, userNo);
        }


        public static DataSet SelectShelfDownAdviceList()
        {
            // No argument is sent. The list comes back unpacked, or null when the service returns
            // null.
            byte[] buf= Service.GetWmsService().WMS_ShelfDownAssignSelectShelfDownAdviceList();
            if(buf==null)return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }
        public static DataSet SelectShelfDownAdviceData(string shelfDownAdviceID)
        {
            byte[] buf= Service.GetWmsService().WMS_ShelfDownAssignSelectShelfDownAdviceData(shelfDownAdviceID);
            if(buf==null)return null;
            return RegentZip.ZIP.DecompressDS(buf);
        }


    }//class
}//namespace
