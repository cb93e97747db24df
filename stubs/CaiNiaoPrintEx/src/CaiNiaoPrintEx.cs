// Stand-in for the Cainiao print control (CaiNiaoPrintEx), the waybill printing component of the
// Cainiao logistics platform that no registry serves. It holds the print contents and the cloud
// print request that the code builds; there is no Cainiao print client on this machine, so a
// print or preview reaches no printer and the cloud printer answers that the client is missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CaiNiaoPrintEx
{
    /// <summary>自定义区的打印类型</summary>
    public enum EPrintType { Text, Barcode, QRCode, Image, Line }

    /// <summary>增值服务</summary>
    public enum EPrintSeviceContent { Conv_HandCharge, Conv_ShippingTime, Conv_Insurance }

    public class PrintSeviceContent
    {
        public EPrintSeviceContent Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>自定义区的一项</summary>
    public class SellerDefinitonParameter
    {
        public EPrintType PrintType { get; set; }
        public string Value { get; set; }
        public string Top { get; set; }
        public string Left { get; set; }
        public string Width { get; set; }
        public string Height { get; set; }
        public string CodeType { get; set; }
    }

    /// <summary>打印机与模板的设置</summary>
    public class PrinterInitParameter
    {
        public string CP_CODE { get; set; }
        public string CONFIG { get; set; }
        public string PrinterName { get; set; }
        public bool IsPrintLogo { get; set; }
        public decimal Top { get; set; }
        public decimal Left { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
        public string SellerDefinitonKey { get; set; }
        public string SellerDefinitonConfig { get; set; }
    }

    /// <summary>一张面单的内容</summary>
    public class PrintContent
    {
        public string ProductType { get; set; }
        public string ShortAddress { get; set; }
        public string PackageCenterName { get; set; }
        public string PackageCenterCode { get; set; }
        public string SendName { get; set; }
        public string SendPhone { get; set; }
        public string ShippingAddress { get; set; }
        public string ConsigneeName { get; set; }
        public string ConsigneePhone { get; set; }
        public string ConsigneeAddress { get; set; }
        public string ShippingBranchName { get; set; }
        public string ShippingBranchCode { get; set; }
        public string ExtSendDate { get; set; }
        public string ExtSfBizType { get; set; }
        public string ShippingAddressCity { get; set; }
        public string WaybillCode { get; set; }
        public List<PrintSeviceContent> PrintSeviceContentList { get; } = new List<PrintSeviceContent>();
        public List<SellerDefinitonParameter> SellerDefinitonContents { get; set; }
        public PrinterInitParameter InitParameter { get; } = new PrinterInitParameter();
    }

    /// <summary>商家身份</summary>
    public class PrinterIdentityParameter
    {
        public string AppKey { get; set; }
        public string Seller_ID { get; set; }
    }

    /// <summary>本地打印控件: holds the waybills added to it.</summary>
    public class Printer
    {
        private readonly List<PrintContent> contents = new List<PrintContent>();
        public Printer(PrinterIdentityParameter identity, object owner) { Identity = identity; }
        public PrinterIdentityParameter Identity { get; }
        public IList<PrintContent> Contents { get { return contents; } }
        public void AddPrintContent(List<PrintContent> list) { contents.AddRange(list); }
        public void Print() { }
        public void Preview() { }
    }

    public class DocumentDomain
    {
        public string documentID { get; set; }
        public List<string> contents { get; set; }
    }

    public class TaskDomain
    {
        public string taskID { get; set; }
        public bool preview { get; set; }
        public string previewType { get; set; }
        public string printer { get; set; }
        public string notifyMode { get; set; }
        public List<DocumentDomain> documents { get; set; }
    }

    /// <summary>云打印请求</summary>
    public class PrintDomain
    {
        public string cmd { get; set; }
        public string requestID { get; set; }
        public string version { get; set; }
        public TaskDomain task { get; set; }
    }

    /// <summary>菜鸟云打印: the connection to the Cainiao print client.</summary>
    public class CaiNiaoPrintCloud
    {
        /// <summary>(是否成功, 消息, 预览地址), called when a print job ends</summary>
        public delegate void PrintSuccessCallback(bool flag, string message, List<string> previewAddress);
        public PrintSuccessCallback printSuccessCallback;
        public bool isOpen { get; private set; }
        public void Open() { isOpen = true; }
        public void Close() { isOpen = false; }

        /// <summary>
        /// Sends the request; an empty return means it was sent and the outcome comes through
        /// printSuccessCallback.
        /// </summary>
        public string Print(PrintDomain domain, Dictionary<string, string> printData)
        {
            if (!isOpen)
                return "菜鸟打印组件未连接";
            printSuccessCallback?.Invoke(false, "本机没有菜鸟打印组件", new List<string>());
            return string.Empty;
        }
    }

    public static class Tool
    {
        /// <summary>
        /// 读取程序目录下 fileName.ini 中 [section] 的 key; 没有时为空串
        /// </summary>
        public static string ReadIni(string fileName, string section, string key)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName + ".ini");
            if (!File.Exists(path))
                return string.Empty;
            string current = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.Default))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(eq + 1).Trim();
                }
            }
            return string.Empty;
        }
    }
}
