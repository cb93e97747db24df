using System;
using System.IO;
using System.Net;

namespace Torvoza.Core
{
    public static partial class CommonService
    {
        /// <summary>
        /// 远程文件(http 地址或共享路径)是否存在
        /// </summary>
        public static bool ExistsRemoteFile(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri))
                return false;
            if (uri.IsFile || uri.IsUnc)
                return File.Exists(uri.LocalPath);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "HEAD";
                request.Timeout = 10000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    return response.StatusCode == HttpStatusCode.OK;
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}
