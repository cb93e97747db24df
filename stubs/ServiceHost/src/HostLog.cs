// Part of the stand-in for the suite's web services (see SoapHost.cs).
using System.IO;

namespace ServiceHost
{
    /// <summary>
    /// The host's log in memory: the host's threads write their lines while a test reads it, so each write and each
    /// read holds the writer in turn.
    /// </summary>
    public class HostLog : StringWriter
    {
        public override void Write(char value) { lock (this) base.Write(value); }

        public override void Write(string value) { lock (this) base.Write(value); }

        public override void Write(char[] buffer, int index, int count) { lock (this) base.Write(buffer, index, count); }

        public override string ToString() { lock (this) return base.ToString(); }
    }
}
