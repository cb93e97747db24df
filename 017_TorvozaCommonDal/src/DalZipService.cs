/*
 * Turns a DataSet into compressed bytes and back, in two separate formats. Compress and Decompress
 * pair a BinaryFormatter stream in Xml remoting format with Deflate. On the way back, Decompress
 * limits what the formatter may build through DataSetBinder and XmlDataSet. CompressServers and
 * DecompressServers pair XML with an embedded schema and GZip, passing the data through a randomly
 * named temp file, and ReadToStreamFromStream copies between the streams. Bytes made by one pair
 * cannot be read by the other.
 */
using System;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using System.IO.Compression;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;


namespace Torvoza.Common.Dal
{
    public class DalZipService
    {
        /// <summary>
        /// Resolves each type name in the stream. Any type derived from DataSet becomes XmlDataSet,
        /// and SerializationFormat and Version pass through unchanged. Every other type, including
        /// a name that does not resolve, throws SerializationException and stops deserialization.
        /// </summary>
        private sealed class DataSetBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type != null && typeof(System.Data.DataSet).IsAssignableFrom(type))
                    return typeof(XmlDataSet);
                if (type == typeof(System.Data.SerializationFormat) || type == typeof(Version))
                    return type;
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }

        //只读 Xml 格式的数据集: 二进制格式的数据集在反序列化时另起一个不经 Binder 的 BinaryFormatter
        [Serializable]
        private sealed class XmlDataSet : System.Data.DataSet
        {
            /// <summary>
            /// XmlOnly checks the serialized fields before the base DataSet constructor reads them,
            /// so no table is built from a refused stream.
            /// </summary>
            private XmlDataSet(SerializationInfo info, StreamingContext context) : base(XmlOnly(info), context) { }

            private static SerializationInfo XmlOnly(SerializationInfo info)
            {
                // A stream with no RemotingFormat entry passes; only an entry whose value is not
                // Xml throws.
                foreach (SerializationEntry entry in info)
                    if (entry.Name == "DataSet.RemotingFormat" && !System.Data.SerializationFormat.Xml.Equals(entry.Value))
                        throw new SerializationException("Only the Xml remoting format is allowed");
                return info;
            }
        }

        public static byte[] Compress(System.Data.DataSet ds)
        {
            if (ds == null)
                return null;
            MemoryStream mem = new MemoryStream();
            IFormatter f = new BinaryFormatter();
            //设置序列化格式
            ds.RemotingFormat = System.Data.SerializationFormat.Xml;
            // The RemotingFormat set above stays on the caller's DataSet after this returns.
            f.Serialize(mem, ds);

            byte[] bts = mem.ToArray();
            MemoryStream m = new MemoryStream();
            DeflateStream s = new DeflateStream(m, CompressionMode.Compress);
            s.Write(bts, 0, bts.Length);
            s.Flush();
            // Closing the DeflateStream writes the final block and also closes m.
            // MemoryStream.ToArray still works on a closed stream, so the returned bytes are
            // complete.
            s.Close();
            return m.ToArray();
        }

        public static byte[] CompressServers(System.Data.DataSet ds)
        {
            if (ds == null)
                return null;

            // The N format gives 32 hex digits with no dashes, so concurrent calls write to
            // different temp files.
            string tempFile = Guid.NewGuid().ToString("N");
            string tempFillPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tempFile);
            // WriteSchema embeds the table definitions, so DecompressServers can rebuild column
            // types from the file alone.
            ds.WriteXml(tempFillPath, System.Data.XmlWriteMode.WriteSchema);
            FileStream tempFilestream = new FileStream(tempFillPath, FileMode.Open, FileAccess.Read );
            MemoryStream m = new MemoryStream();
            GZipStream s = new GZipStream(m, CompressionMode.Compress);

            int SourceFileLength= ReadToStreamFromStream(tempFilestream, s);

            // The GZip trailer is written on Close, so m is read only after this.
            s.Close();
            byte[] bts = m.ToArray();

            m.Close();
            s.Dispose();
            m.Close();
            tempFilestream.Close();
            // A failed delete is ignored and leaves the temp file behind; the bytes are still
            // returned.
            try
            {
                System.IO.File.Delete(tempFillPath);

            }

            catch
            {
            }
            return bts;
        }


        /// <summary>
        /// Copies in 1024-byte chunks until Read returns 0 and returns the count written in the
        /// loop. For example, a 2500-byte input is read as 1024, 1024 and 452, and the method
        /// returns 2500. Neither stream is closed here.
        /// </summary>
        public static int ReadToStreamFromStream(Stream inStream, Stream outStream)
        {
            int toalReadCount = 0;
            int writeCount = 0;
            while (true)
            {

                byte[] buffer = new byte[1024];

                int readCount = inStream.Read(buffer, 0, 1024);
                if (readCount==0)
                {
                    break;
                }
                toalReadCount += readCount;
                writeCount += readCount;
                outStream.Write(buffer, 0, readCount);
            }
                   
                    byte[] b = new byte[1024];
                    int n = inStream.Read(b, 0, 1024);
                    inStream.Flush();
                    if (n > 0)
                    {
                        outStream.Write(b, 0, n);
                    }
                    outStream.Flush();

                    return writeCount;
        }

        public static System.Data.DataSet Decompress(byte[] bts)
        {
            if (bts == null)
                return null;
            MemoryStream m = new MemoryStream(bts);
            m.Seek(0, SeekOrigin.Begin);
            // leaveOpen true keeps m open after the DeflateStream is done with it.
            DeflateStream s = new DeflateStream(m, CompressionMode.Decompress, true);
            System.Data.DataSet ExplorDTOMid = new System.Data.DataSet();
            //设置序列化格式,否则用二进制序列化DataSet的Xml序列化特性将失效
            ExplorDTOMid.RemotingFormat = System.Data.SerializationFormat.Xml;
            BinaryFormatter f = new BinaryFormatter();
            f.Binder = new DataSetBinder();
            return (System.Data.DataSet)f.Deserialize(s);
        }

        public static System.Data.DataSet DecompressServers(byte[] bts)
        {
            if (bts == null)
                return null;
            MemoryStream m = new MemoryStream(bts);
            m.Seek(0, SeekOrigin.Begin);
            GZipStream GZs = new GZipStream(m, CompressionMode.Decompress);


            string tempFile = Guid.NewGuid().ToString("N");
            string tempFillPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), tempFile);
            FileStream tempFilestream = new FileStream(tempFillPath, FileMode.Create, FileAccess.Write);
            // The whole GZip payload is inflated to a temp file first, so ReadXml below reads from
            // disk.
            int SourceFileLength = ReadToStreamFromStream(GZs, tempFilestream);
            tempFilestream.Flush();
            tempFilestream.Close();
            GZs.Close();
            m.Close();



            System.Data.DataSet servers = new System.Data.DataSet();
            XmlReaderSettings settings = new XmlReaderSettings();
            // With Prohibit, a DTD in the payload raises an XmlException, and the null resolver
            // stops any external resource from being fetched.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(tempFillPath, settings))
            {
                servers.ReadXml(reader);
            }
            m.Dispose();
            GZs.Dispose();
            tempFilestream.Close();

            try
            {
                System.IO.File.Delete(tempFillPath);

            }

            catch
            {
            }

            return servers;
        }
    }
}
