using System;
using System.IO;
using System.Net;
using System.Text;

namespace Torvoza.Authorization
{
    /// <summary>
    /// IP 地址所在地：查 IP 库文件（ip.dat）。
    /// 文件头为首、末索引的位置；每条索引 7 字节（起始 IP 4 字节、记录位置 3 字节），按起始 IP 升序；
    /// 记录为结束 IP 4 字节与所在地文字（GBK，以 0 结尾），文字可经 1、2 模式的 3 字节位置重定向。
    /// </summary>
    public class IPSearch
    {
        public class IPLocation
        {
            public string country;
        }

        private readonly byte[] _Data;

        public IPSearch(string dataFile)
        {
            _Data = File.ReadAllBytes(dataFile);
        }

        public IPLocation GetIPLocation(string ip)
        {
            IPLocation location = new IPLocation { country = "" };
            IPAddress address;
            if (!IPAddress.TryParse((ip ?? "").Trim(), out address) || address.GetAddressBytes().Length != 4)
                return location;
            byte[] parts = address.GetAddressBytes();
            uint value = ((uint)parts[0] << 24) | ((uint)parts[1] << 16) | ((uint)parts[2] << 8) | parts[3];

            int first = ReadInt(0, 4), last = ReadInt(4, 4);
            // 起始 IP 不大于 value 的最后一条索引
            int low = 0, high = (last - first) / 7, found = -1;
            while (low <= high)
            {
                int middle = (low + high) / 2;
                if ((uint)ReadInt(first + middle * 7, 4) <= value) { found = middle; low = middle + 1; }
                else high = middle - 1;
            }
            if (found < 0)
                return location;
            int record = ReadInt(first + found * 7 + 4, 3);
            if ((uint)ReadInt(record, 4) < value)
                return location;
            location.country = ReadCountry(record + 4);
            return location;
        }

        private string ReadCountry(int offset)
        {
            byte mode = _Data[offset];
            if (mode == 1)
                return ReadCountry(ReadInt(offset + 1, 3));
            if (mode == 2)
                return ReadString(ReadInt(offset + 1, 3));
            return ReadString(offset);
        }

        private string ReadString(int offset)
        {
            int end = offset;
            while (end < _Data.Length && _Data[end] != 0) end++;
            return Encoding.GetEncoding(936).GetString(_Data, offset, end - offset);
        }

        private int ReadInt(int offset, int length)
        {
            int value = 0;
            for (int i = length - 1; i >= 0; i--)
                value = (value << 8) | _Data[offset + i];
            return value;
        }
    }
}
