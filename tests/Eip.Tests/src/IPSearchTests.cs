using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Torvoza.Authorization;
using Xunit;

namespace Eip.Tests
{
    /// <summary>
    /// The IP library that the operation log reads a machine's location from.
    /// </summary>
    public class IPSearchTests
    {
        private static void Int(List<byte> data, int offset, uint value, int length)
        {
            for (int i = 0; i < length; i++) data[offset + i] = (byte)(value >> (8 * i));
        }

        /// <summary>Ranges 1.0.0.0-1.255.255.255 "A", 2.0.0.0-2.0.0.255 "B" (stored once, reached through a redirect), 3.0.0.0-3.255.255.255 "B" again.</summary>
        private static string Library()
        {
            Encoding gbk = Encoding.GetEncoding(936);
            var data = new List<byte>(new byte[8]);
            var starts = new uint[] { 0x01000000, 0x02000000, 0x03000000 };
            var ends = new uint[] { 0x01FFFFFF, 0x020000FF, 0x03FFFFFF };
            var records = new int[3];
            // record 0: plain text
            records[0] = data.Count; data.AddRange(new byte[4]); Int(data, records[0], ends[0], 4); data.AddRange(gbk.GetBytes("A")); data.Add(0); data.Add(0);
            // record 1: plain text
            records[1] = data.Count; data.AddRange(new byte[4]); Int(data, records[1], ends[1], 4);
            int textB = data.Count; data.AddRange(gbk.GetBytes("B")); data.Add(0); data.Add(0);
            // record 2: mode 2 redirect to record 1's text
            records[2] = data.Count; data.AddRange(new byte[8]); Int(data, records[2], ends[2], 4); data[records[2] + 4] = 2; Int(data, records[2] + 5, (uint)textB, 3);
            int first = data.Count;
            for (int i = 0; i < 3; i++) { int at = data.Count; data.AddRange(new byte[7]); Int(data, at, starts[i], 4); Int(data, at + 4, (uint)records[i], 3); }
            Int(data, 0, (uint)first, 4); Int(data, 4, (uint)(data.Count - 7), 4);
            string file = Path.Combine(Path.GetTempPath(), "ip-" + Guid.NewGuid().ToString("N") + ".dat");
            File.WriteAllBytes(file, data.ToArray());
            return file;
        }

        [Fact]
        public void AnAddressGetsTheLocationOfTheRangeThatHoldsIt()
        {
            string file = Library();
            try
            {
                IPSearch search = new IPSearch(file);
                Assert.Equal("A", search.GetIPLocation("1.2.3.4").country);
                Assert.Equal("B", search.GetIPLocation("2.0.0.9").country);
                Assert.Equal("B", search.GetIPLocation("3.9.9.9").country);
                Assert.Equal("", search.GetIPLocation("2.0.1.0").country);   // between ranges
                Assert.Equal("", search.GetIPLocation("0.9.9.9").country);   // before the first
                Assert.Equal("", search.GetIPLocation("not an address").country);
            }
            finally { File.Delete(file); }
        }
    }
}
