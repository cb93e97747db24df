// Stand-in for the POS device library PosIO: the till's cash drawer.
namespace PosIO
{
    /// <summary>
    /// The cash drawer: none is attached to this till, so opening it does nothing
    /// </summary>
    public static class CashBox
    {
        public static void Open()
        {
        }
    }
}
