/*
 * Keeps the order offset calls reachable from the Fgs agent namespace. Each argument is passed to
 * the matching Integrated agent method in the order it arrives, and that method's result is
 * returned. Nothing is compressed, checked or converted at this level, so the raw DataSets reach
 * the Integrated agent.
 */
using System;

using System.Data;
using RegentZip;
using Torvoza.Integrated.Agent;
using Torvoza.Core;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// Forwards every call unchanged to Torvoza.Integrated.Agent.OrdersOffSet, so its behaviour and
    /// its compression are whatever that class does.
    /// </summary>
    public class OrdersOffSet
    {
        

        public static DataSet Find(string  Customer,System.Data.DataSet dtGoods,int  sizeCount,string  userno,bool isAutoAll,string OrderType)
        {
            // The argument order matches this method's parameter order one for one.
            return Torvoza.Integrated.Agent.OrdersOffSet.Find(Customer, dtGoods, sizeCount, userno, isAutoAll,OrderType);
        }
    
        public static String Save(System.Data.DataSet dtGoods, bool isAutoAll,string userNo,string customerid ,string goods_No,string OrderType ,System.Data.DataSet ds)
        {
            // The goods DataSet goes first and the second DataSet last, exactly as received.
            return Torvoza.Integrated.Agent.OrdersOffSet.Save(dtGoods, isAutoAll, userNo, customerid, goods_No, OrderType, ds);
        }
        public static  bool Complete(string userno, System.Data.DataSet ExDataSet)
        {
            return Torvoza.Integrated.Agent.OrdersOffSet.Complete(userno, ExDataSet);
        }

        public static DataSet RemainderFind(System.Data.DataSet _dsMain)
        {
            // The main DataSet is passed through uncompressed, and the reply comes back unchanged.
            return Torvoza.Integrated.Agent.OrdersOffSet.RemainderFind(_dsMain);
        }

    }
}
