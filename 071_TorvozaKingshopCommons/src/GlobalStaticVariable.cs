using System;
using System.Collections.Generic;
using System.IO;

namespace Torvoza.Kingshop.Commons
{
    /// <summary>
    /// 全局静态变量
    /// </summary>
    public static class GlobalStaticVariable
    {
        /// <summary>
        /// 程序根目录 (以目录分隔符结尾)
        /// </summary>
        public static string RootPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 当前进程的文件名 (含扩展名), 其配置文件为它加 .config
        /// </summary>
        public static string ProcessNameExtension = Path.GetFileName(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName);

        /// <summary>
        /// 线程池是否已按配置设置
        /// </summary>
        public static bool IsDefThreadPoolConfig = false;

        /// <summary>
        /// 写数据库日志的接口: 接口名后缀 (大写) 与其说明
        /// </summary>
        public static Dictionary<string, string> ApiLogWriteDB = new Dictionary<string, string>();
    }
}
