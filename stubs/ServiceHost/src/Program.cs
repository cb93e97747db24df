// Stand-in for the suite's web services (RegentWarehouse, RegentCommon, Kingshop, RegentReport, CyteVel and the
// POS, VIP, sorting, stock, finance, message, Taobao and AM services), which are not in this code: one program
// that answers every operation of the agents' proxies from the data files in data/.
using System;
using System.IO;
using System.Threading;

namespace ServiceHost
{
    public static class Program
    {
        /// <summary>
        /// ServiceHost.exe PORT: listens on http://127.0.0.1:PORT/ until it is stopped.
        /// </summary>
        public static void Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SoapHost host = new SoapHost(folder, Path.Combine(folder, "data"), Console.Out);
            host.Start(args.Length > 0 ? int.Parse(args[0]) : 8700);
            Console.WriteLine("ServiceHost: " + host.OperationCount + " operations on " + host.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
