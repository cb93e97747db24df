using System;
using System.Threading;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip.UpdateOccupyStock
{
    /// <summary>
    /// 占用库存的单据类型 (OccupyStockDetail.BillType)
    /// </summary>
    public enum OccupyStockBillType
    {
        Unknown
    }

    /// <summary>
    /// Keeps a bill's stock occupation alive while it is edited: from StartUpdateOccupyStock until
    /// StopUpdateOccupyStock, the occupation rows of RegisterKey, BillType and UserNo get their
    /// update time renewed on the server every Interval.
    /// </summary>
    public class UpdateOccupyStockCenter
    {
        private Timer timer;

        public OccupyStockBillType BillType { get; set; }

        public string RegisterKey { get; set; }

        public string UserNo { get; set; }

        public TimeSpan Interval { get; set; } = TimeSpan.FromMinutes(1);

        public void StartUpdateOccupyStock()
        {
            StopUpdateOccupyStock();
            string billType = BillType.ToString(), registerKey = RegisterKey, userNo = UserNo;
            timer = new Timer(_ =>
            {
                try { OccupyStock.UpdateOccupyStockDateTime(billType, registerKey, userNo); }
                catch (Exception) { } // the next tick tries again
            }, null, TimeSpan.Zero, Interval);
        }

        public void StopUpdateOccupyStock()
        {
            if (timer == null) return;
            timer.Dispose();
            timer = null;
        }
    }
}
