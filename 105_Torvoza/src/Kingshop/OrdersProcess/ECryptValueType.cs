/*
 * Single-bit values starting at 0x0002, so receiver fields can combine as flags.
 */
namespace Torvoza.Kingshop.OrdersProcess
{
    public enum ECryptValueType
    {
        ReceiverMobile = 0x0002, 
        ReceiverName = 0x0004,
        ReceiverPhone = 0x0008,
        ReceiverAddress = 0x0010
        
    }
}
