using System;
using System.IO;

namespace Torvoza.Core
{
    /// <summary>
    /// 运行日志: 按日写入程序目录下 Log 文件夹; 写日志失败不影响调用方
    /// </summary>
    public static class LoggingService
    {
        public static void Error(object message)
        {
            Write("ERROR", message);
        }

        public static void Info(object message)
        {
            Write("INFO", message);
        }

        private static void Write(string level, object message)
        {
            try
            {
                string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}{3}", DateTime.Now, level, message, Environment.NewLine));
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
