using System.Data;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    /// <summary>
    /// 零售订单: the Kingshop callers' name of the retail order agent, whose calls the Brineren
    /// agent's KS2_RetailOrder holds.
    /// </summary>
    public class KS2_RetailOrder : Torvoza.Brineren.Agent.KS2_RetailOrder
    {
    }
}
