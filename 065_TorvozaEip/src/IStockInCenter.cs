using System.Data;

namespace Torvoza.Control.Plugin
{
    /// <summary>
    /// 入库工作台插件: a plug-in that implements it completes a notice in place of the built-in completion
    /// (ReceiveStockWork.CompleteBill) and returns the new receipt's number.
    /// </summary>
    public interface IStockInCenter
    {
        string CompleteBill(string billType, string billID, DataSet dsBoxes, string userNo, string receiveNo, string receiptUserNo);
    }
}
