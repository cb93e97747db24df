/*
 * Picking-list operations reached by two call paths. Most methods go to Service under a
 * "KS2_Picking.<Method>" name string with an anonymous argument object. The pre-sale and
 * status-by-picking methods instead call General with an assembly, a type and a positional array,
 * and the express-bill methods target OrderExpressEbill in Torvoza.Kingshop.Bll.ExpressEBill.dll
 * the same way. On the Service path DataSets are passed as they are, while on the General path
 * they are compressed first. No state is shared between the methods.
 */
namespace Torvoza.Kingshop.Agent 
{ 
    using System.Data;
    using Torvoza.Common.Dal;
    using Torvoza.Core;
    
    /// <summary>
    /// 拣货单操作
    /// </summary>
    public class KS2_Picking
    {
        
        /// <summary>
        /// 查询
        /// </summary>
        public static ResultDataSet Find(DataSet dsCondition)
        {
            return Service.GetResultDataSet("KS2_Picking.Find", new 
		    {
                dsCondition = dsCondition
            });
        }
        
        /// <summary>
        /// 保存
        /// </summary>
        public static Result Save(DataSet ds, string userNo)
        {
            // The userNo parameter is sent under the property name UserNo with an upper-case U,
            // whereas BuildPicking sends it as userNo.
            return Service.GetResult("KS2_Picking.Save", new 
		    {
                ds = ds, 
                UserNo = userNo
            });
        }
        
        /// <summary>
        /// 删除
        /// </summary>
        public static ResultString DeleteBaskets(DataTable dtKS2_Baskets)
        {
            // The basket rows are passed as a DataTable, not a DataSet, under the property name
            // dtKS2_Baskets.
            return Service.GetResultString("KS2_Picking.DeleteBaskets", new 
		    {
                dtKS2_Baskets = dtKS2_Baskets
            });
        }
        
        /// <summary>
        /// 生成拣货单
        /// </summary>
        /// <returns>成功返回拣货单编码</returns>
        public static ResultString BuildPicking(DataSet dsRetailOrder, string userNo)
        {
            return Service.GetResultString("KS2_Picking.BuildPicking", new 
		    {
                dsRetailOrder = dsRetailOrder, 
                userNo = userNo
            });
        }
        
        /// <summary>
        /// 查询拣货单
        /// </summary>
        public static ResultDataSet FindPicking(string pickingID)
        {
            // This overload and the (billID, type) overload share the name string
            // KS2_Picking.FindPicking. Only the property names in the argument object (pickingID,
            // versus billID and type) tell the two calls apart.
            return Service.GetResultDataSet("KS2_Picking.FindPicking", new 
		    {
                pickingID = pickingID
            });
        }
        
        /// <summary>
        /// 查询拣货单及拣货单商品
        /// </summary>
        public static ResultDataSet FindPicking(string billID, int type)
        {
            // The int type is passed through unchecked, and any value reaches the receiving side.
            return Service.GetResultDataSet("KS2_Picking.FindPicking", new 
		    {
                billID = billID, 
                type = type
            });
        }
        
        /// <summary>
        /// 保存拣货单
        /// </summary>
        public static ResultString SavePicking(DataSet dsPickingGoods)
        {
            return Service.GetResultString("KS2_Picking.SavePicking", new 
		    {
                dsPickingGoods = dsPickingGoods
            });
        }
        
        /// <summary>
        /// 条码查询拣货单及拣货单商品
        /// </summary>
        public static ResultDataSet FindByBarCode(string barCode)
        {
            return Service.GetResultDataSet("KS2_Picking.FindByBarCode", new 
		    {
                barCode = barCode
            });
        }
        
        /// <summary>
        /// 拣货单切换
        /// </summary>
        public static ResultString ChangePickingOrders(string RetailOrderID)
        {
            return Service.GetResultString("KS2_Picking.ChangePickingOrders", new 
		    {
                RetailOrderID = RetailOrderID
            });
        }
        
        /// <summary>
        /// 二维码扫描拣货获取对应周转筐
        /// </summary>
        /// <param name="strID">当前周转筐的ID</param>
        public static ResultString GetBasketByID(string strID)
        {
            return Service.GetResultString("KS2_Picking.GetBasketByID", new 
		    {
                strID = strID
            });
        }
        
        /// <summary>
        /// 查询订单的状态、订单订制历史、订单物流历史和发票类型
        /// </summary>
        public static ResultDataSet FindOrderCurrentStatus(string strRetailOrderID)
        {
            return Service.GetResultDataSet("KS2_Picking.FindOrderCurrentStatus", new 
		    {
                strRetailOrderID = strRetailOrderID
            });
        }
        
        public static Torvoza.Core.ResultDataSet FindOrderCurrentStatusByPickingID(string pickingID)
        {
            object[] Parameters = new object[1];
            Parameters[0] = pickingID;
            // This lookup by picking ID does not go through Service. It calls the KS2_Picking type
            // in Torvoza.Kingshop.Bll.dll through General, with the ID as the only array element.
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_Picking", "FindOrderCurrentStatusByPickingID", Parameters);
        }
        
        /// <summary>
        /// 查询预售订单对应的拣货单
        /// </summary>
        public static Torvoza.Core.ResultDataSet FindPreSalePicking(string pickingID)
        {
            object[] Parameters = new object[1];
            Parameters[0] = pickingID;
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_Picking", "FindPreSalePicking", Parameters);
        }
        /// <summary>
        /// 保存预售拣货信息
        /// </summary>
        public static Torvoza.Core.ResultObject SavePreSalePicking(System.Data.DataSet dsData)
        {
            // The DataSet is compressed with CompressBigData and then placed in the one-element
            // array.
            byte[] compressBuff = Torvoza.Core.ZipService.CompressBigData(dsData);
            object[] Parameters = new object[1];
            Parameters[0] = compressBuff;
            return Torvoza.General.Agent.General.InvokeMemberResultObject("Torvoza.Kingshop.Bll.dll", "Torvoza.Kingshop.Bll.KS2_Picking", "SavePreSalePicking", Parameters);
        }

        /// <summary>
        /// 填充订单发货信息
        /// </summary>
        public static ResultDataSet PickingFillExpressEBill(string pickingID, string logisticsCode, string eBillType, System.Data.DataSet dsData)
        {
            // Here the DataSet is compressed with CompressFromDataSet instead. The positional
            // array order is picking ID, logistics code, e-bill type and then the compressed data,
            // and that order is part of the call.
            byte[] compressBuff = Torvoza.Core.ZipService.CompressFromDataSet(dsData);
            return Torvoza.General.Agent.General.InvokeMemberResultDataSet("Torvoza.Kingshop.Bll.ExpressEBill.dll", "Torvoza.Kingshop.Bll.OrderExpressEbill", "PickingFillExpressEBill",
                new object[] { pickingID, logisticsCode, eBillType, compressBuff });
        }

        public static ResultObject SavePickingExpressNo(string pickingID,bool isPrint, string UserID)
        {
          // isPrint is boxed as a bool inside the object array between the picking ID and the user
          // ID, and nothing is compressed.
          return Torvoza.General.Agent.General.InvokeMemberResultObject("Torvoza.Kingshop.Bll.ExpressEBill.dll", "Torvoza.Kingshop.Bll.OrderExpressEbill", "SavePickingExpressNo",
              new object[] { pickingID, isPrint, UserID });
        }

    }
}
