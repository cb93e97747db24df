// Stand-in for AlienLibrary, the driver library of the Alien RFID readers, which is not in this code:
// the members that the till calls. No reader is reached: connecting fails, and no tags are read.
using System.Collections.Generic;

namespace AlienLibrary
{
    public delegate void GetRFIDTagsEventHandler(List<Alien_RFID_Tag> Tags);

    public delegate void ClientConnectFailedEventHandler();

    /// <summary>
    /// A tag that the reader saw
    /// </summary>
    public class Alien_RFID_Tag
    {
        public string TagID { get; set; }
    }

    /// <summary>
    /// An RFID reader on the network that reports the tags in its field at each interval
    /// </summary>
    public class AlienInterface
    {
        public event GetRFIDTagsEventHandler onGetRFIDTags;
        public event ClientConnectFailedEventHandler onClientConnectFailed;

        /// <summary>
        /// Connects to the reader: there is none, so the connection fails
        /// </summary>
        public void Alien_connection()
        {
            onClientConnectFailed?.Invoke();
        }

        /// <summary>
        /// Reads the tags every interval (ms): with no reader, none are read
        /// </summary>
        public void startTimeListener(int interval)
        {
        }

        public void stopTimeListener()
        {
        }
    }
}
