// Stand-in for the POS device library PosIO: the till's RFID reader, on the Alien reader's driver.
namespace PosIO
{
    public class RFID : AlienLibrary.AlienInterface
    {
    }

    /// <summary>
    /// The devices attached to this till
    /// </summary>
    public static class PosIOFactory
    {
        /// <summary>
        /// The till's card reader: none is attached to this machine
        /// </summary>
        public static ICardReader GetCardReader()
        {
            return null;
        }
    }
}
