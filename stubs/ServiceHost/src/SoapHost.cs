// Stand-in for the suite's web services: answers SOAP 1.1 (document/literal, wrapped) for every web method of
// the SoapHttpClientProtocol proxies in the agent assemblies beside it, with the rows of data/<Operation>.xml.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using RegentZip;
using Torvoza.Core;

namespace ServiceHost
{
    public class SoapHost : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly List<Operation> operations = new List<Operation>();
        private readonly string dataFolder;
        private readonly TextWriter log;
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, DataSet> saved = new Dictionary<string, DataSet>();
        private readonly HashSet<string> sales = new HashSet<string>();
        private readonly Dictionary<string, DataRow> shipped = new Dictionary<string, DataRow>();
        private readonly HashSet<string> deleted = new HashSet<string>();
        private readonly HashSet<string> sorted = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> expressNos = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, DataRow> savedValues = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);

        /// <summary>An order's columns under the names that the server's prints give them.</summary>
        private static readonly Dictionary<string, string[]> PrintNames = new Dictionary<string, string[]>
        {
            { "RetailOrderID", new[] { "零售订单号", "线下订单号" } }, { "SortingID", new[] { "配货单", "配货单号" } }, { "ExpressNo", new[] { "快递单", "快递单号", "物流单号" } },
        };

        /// <summary>
        /// Reads the web methods of every proxy class in the assemblies of assemblyFolder.
        /// </summary>
        public SoapHost(string assemblyFolder, string dataFolder, TextWriter log)
        {
            this.dataFolder = dataFolder;
            this.log = TextWriter.Synchronized(log);
            foreach (string file in Directory.GetFiles(assemblyFolder, "*.dll"))
            {
                Assembly assembly;
                try { assembly = Assembly.LoadFrom(file); }
                catch (BadImageFormatException) { continue; }
                if (!assembly.GetReferencedAssemblies().Any(a => a.Name == "System.Web.Services")) continue;
                foreach (Type type in TypesOf(assembly).Where(t => t != null && !t.IsAbstract && typeof(SoapHttpClientProtocol).IsAssignableFrom(t)))
                {
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        SoapDocumentMethodAttribute soap = method.GetCustomAttribute<SoapDocumentMethodAttribute>();
                        if (soap != null) operations.Add(new Operation(type, method, soap));
                    }
                }
            }
        }

        public int OperationCount { get { return operations.Count; } }

        public string Url { get; private set; }

        /// <summary>Starts on a port that no other listener holds.</summary>
        public void Start()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Start(port);
        }

        public void Start(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private static Type[] TypesOf(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types; }
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            MemoryStream reply = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(reply, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            writer.WriteStartDocument();
            writer.WriteStartElement("soap", "Envelope", SoapNamespace);
            writer.WriteStartElement("soap", "Body", SoapNamespace);
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement body = request.DocumentElement["Body", SoapNamespace].ChildNodes.OfType<XmlElement>().First();
                string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                string service = Path.GetFileNameWithoutExtension(context.Request.Url.AbsolutePath);
                HashSet<string> sent = new HashSet<string>(body.ChildNodes.OfType<XmlElement>().Select(e => e.LocalName));
                // Where several proxies hold the operation: the one whose parameters best match the elements sent, then
                // the one of the service's name.
                Operation operation = operations
                    .Where(o => o.Element == body.LocalName && o.Namespace == body.NamespaceURI && (action.Length == 0 || o.Action == action))
                    .OrderBy(o => o.RequestParameters.Length - 2 * o.RequestParameters.Count(p => sent.Contains(p.Name)))
                    .ThenBy(o => string.Equals(o.Method.DeclaringType.Name, service, StringComparison.OrdinalIgnoreCase) ? 0 : 1)
                    .FirstOrDefault();
                if (operation == null) throw new InvalidOperationException("No operation for " + action + " " + body.Name);

                object[] arguments = (object[])operation.Request.Deserialize(new XmlNodeReader(body));
                log.WriteLine(operation.Element + "(" + string.Join(", ", operation.RequestParameters.Select((p, i) => p.Name + "=" + Show(arguments[i]))) + ")");
                operation.Response.Serialize(writer, Reply(operation, arguments));
            }
            catch (Exception e)
            {
                log.WriteLine("Fault: " + e.Message);
                context.Response.StatusCode = 500;
                writer.WriteStartElement("soap", "Fault", SoapNamespace);
                writer.WriteElementString("faultcode", "soap:Server");
                writer.WriteElementString("faultstring", e.Message);
                writer.WriteEndElement();
            }
            writer.WriteEndDocument();
            writer.Flush();
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = reply.Length;
            context.Response.OutputStream.Write(reply.GetBuffer(), 0, (int)reply.Length);
            context.Response.Close();
        }

        /// <summary>
        /// The return value from the operation's data file, else the empty value of its type; then each ref
        /// parameter as it came and each out parameter empty.
        /// </summary>
        private object[] Reply(Operation operation, object[] arguments)
        {
            List<object> values = new List<object>();
            if (operation.Method.ReturnType != typeof(void)) values.Add(Result(operation, arguments));
            if (values.Count > 0 && values[0] is string) values[0] = Keep(operation, arguments, (string)values[0]);
            // A …Save that answers a count (004's KS2_RefuseOrderSave) keeps its bill under its own key.
            if (values.Count > 0 && values[0] is int) Keep(operation, arguments, values[0].ToString());
            // A …Save that answers nothing keeps its bill under the ID that it is sent (106's KS2_CustomerSave of ksCustomer_ID).
            int sentID = Array.FindIndex(operation.RequestParameters, p => p.ParameterType == typeof(string) && p.Name.EndsWith("ID", StringComparison.OrdinalIgnoreCase));
            if (operation.Method.ReturnType == typeof(void) && sentID >= 0)
            {
                Keep(operation, arguments, (string)arguments[sentID]);
                if (operation.Element.EndsWith("Save")) KeepValues(operation, arguments, sentID);
            }
            // A new bill's number (KS2_RetailOrderGetBillNo) is, as a …Save's, one that neither this run nor the data files (their lists too) hold a bill of its kind under.
            if (values.Count > 0 && values[0] is string && operation.Element.EndsWith("GetBillNo")) values[0] = Free(operation.Element.Substring(0, operation.Element.Length - 9) + "SelectByID.", (string)values[0]);
            if (operation.Element == "CheckSave2") KeepSale(arguments[0] as byte[]);
            if (operation.Element == "KS2_ExpressEBillFillExpressEBill" && "".Equals(values[0])) FillExpressNos(arguments[0]);
            if (operation.Element.EndsWith("DeleteByID")) Forget(operation, arguments);
            if (operation.Element == "KS2_RefuseOrderProcessOrder") Accept(arguments[0]);
            if (DataNames(operation, arguments).Last() == "KS2_RetailOrderProcess.Post_BuildSortingBillWithResult") KeepSorted((string)values[0]);
            // A table saved whole (SaveDataSet, 042's dictionaries: its rows as the form holds them, a deleted one left out;
            // GenericSaveImportDataSet, a dictionary with the rows imported; or 070's WashingWaysSave, with their pictures) is what
            // GetTableDataEx2 of its name reads.
            if (operation.Element == "SaveDataSet" || operation.Element == "GenericSaveImportDataSet" || operation.Element == "WashingWaysSave")
            {
                foreach (DataTable table in Decompressed(arguments.FirstOrDefault(a => a is byte[]))?.Tables.Cast<DataTable>().ToArray() ?? new DataTable[0])
                {
                    DataSet kept = new DataSet();
                    kept.Tables.Add(table.Copy());
                    lock (saved) saved["GetTableDataEx2." + table.TableName] = kept;
                }
            }
            if (values.Count > 0 && values[0] is string) values[0] = Ship(operation, arguments, (string)values[0]);
            KeepPosted(operation, arguments);
            foreach (ParameterInfo parameter in operation.Method.GetParameters().Where(p => p.ParameterType.IsByRef))
            {
                values.Add(parameter.IsOut ? Empty(parameter.ParameterType.GetElementType()) : arguments[Array.IndexOf(operation.RequestParameters, parameter)]);
            }
            return values.ToArray();
        }

        private object Result(Operation operation, object[] arguments)
        {
            Type type = operation.Method.ReturnType;
            DataSet found = SavedFound(operation, arguments) ?? SavedPrint(operation, arguments);
            if (found != null)
            {
                ShowShipped(found);
                ShowCardNames(operation, found);
                ShowExpressNos(found);
                return FromData(found, type, false);
            }
            if (DataNames(operation, arguments).Last() == "KS2_RetailOrder.DeleteByIDWithReturnCode") return FromText(DeleteOrder(operation, arguments), type);
            DataSet difference = RenoticeDifference(operation, arguments);
            if (difference != null) return FromData(difference, type, false);
            string detail = DetailByName(operation, arguments);
            if (detail != null) return FromText(detail, type);
            // A till's sale that CheckSave2 saved in this run is found by its manual number and shop.
            if (operation.Element.StartsWith("IsExistsShopSalesByManualId2"))
            {
                lock (sales) if (sales.Contains(arguments[0] + "/" + arguments[1])) return true;
            }
            // A goods number exists where its goods data (GoodsSelect.<goods>) are, whatever the customer and user.
            if (operation.Element == "IsExistGoodsByCustBrand") return File.Exists(Path.Combine(dataFolder, "GoodsSelect." + Path.GetFileName(Convert.ToString(arguments[2])) + ".xml"));
            // A picker's count (FindCount) is that of the rows that its page (FindByPageIndex) gives for the same condition; a CallAction's
            // (105's list) is its result.
            string page = DataNames(operation, arguments).Where(n => n.EndsWith(".FindCount")).Select(n => Path.Combine(dataFolder, n.Replace(".FindCount", ".FindByPageIndex.txt"))).FirstOrDefault(File.Exists);
            bool called = Array.Exists(operation.RequestParameters, p => p.Name == "valueStr");
            if (page != null && (called || Invoked(operation, arguments) != null))
            {
                int count = ParseJson(KeepNamedRows(operation, ListSaved(operation, arguments, page), arguments))["Result"].Children<JProperty>().First().Value.Count();
                return FromText(called ? new JObject { { "Code", 0 }, { "Message", "" }, { "Result", count } }.ToString() : Convert.ToString(count), type);
            }
            // The barcodes of a goods' colour, inner length and size are those of the barcode list (GetBarcodeDataSetByTimestamp.-1).
            if (operation.Element == "BarCodeGetBarcodeList") return RowsWith("GetBarcodeDataSetByTimestamp.-1.big.xml", new[] { "Goods_No", "ColorID", "Long", "Size" }, arguments)?.Select(r => Convert.ToString(r["Barcode"])).ToArray() ?? new string[0];
            // One table holds one set of rows, whichever call reads it: GetTableDataEx's data of a table is GetTableDataEx2's (kept for the run,
            // saved whole or by an import, else its data file), the rows that its condition names.
            DataSet dictionary = null;
            string whole = operation.Element == "GetTableDataEx" ? "GetTableDataEx2." + Path.GetFileName(Convert.ToString(arguments[0])) : null;
            lock (saved) if (whole != null && saved.TryGetValue(whole, out dictionary)) dictionary = dictionary.Copy();
            if (whole != null && dictionary == null && File.Exists(Path.Combine(dataFolder, whole + ".xml")))
            {
                dictionary = new DataSet();
                dictionary.ReadXml(Path.Combine(dataFolder, whole + ".xml"));
            }
            if (dictionary != null)
            {
                KeepNamedRows(operation, dictionary, arguments);
                return FromData(dictionary, type, false);
            }
            string[] names = DataNames(operation, arguments).ToArray();
            // A bill's print (…GetPrintDataByID, …SelectPrintByID) that no data of its own answers is what …SelectByID of the same
            // arguments answers: the shipped print data are the bills themselves.
            Match print = Regex.Match(operation.Element, "(GetPrintData|SelectPrint)ByID$");
            if (print.Success && !names.Any(Held)) names = names.Select(n => operation.Element.Substring(0, print.Index) + "SelectByID" + n.Substring(operation.Element.Length)).ToArray();
            foreach (string name in names)
            {
                DataSet kept;
                lock (saved) if (saved.TryGetValue(name, out kept)) kept = kept.Copy();
                if (kept != null)
                {
                    ShowShipped(kept);
                    ShowCardNames(operation, kept);
                    ShowExpressNos(kept);
                    return FromData(kept, type, false);
                }
                lock (saved) if (deleted.Contains(name)) continue;
                string file = Path.Combine(dataFolder, name);
                // An order saved in this run is read back by SelectByIDOptimize: its tables over the file's empty record (a new order's,
                // SelectByIDOptimize..txt), where a table saved without rows keeps the record's blank row, as JSON carries its columns.
                if (name.Contains(".SelectByIDOptimize."))
                {
                    lock (saved) saved.TryGetValue(name.Replace(".SelectByIDOptimize.", "SelectByID."), out kept);
                    string record = Path.Combine(dataFolder, name.Substring(0, name.LastIndexOf('.') + 1)) + ".txt";
                    if (kept != null && File.Exists(record))
                    {
                        JObject reply = ParseJson(File.ReadAllText(record));
                        lock (saved) foreach (DataTable table in kept.Tables.Cast<DataTable>().Where(t => t.Rows.Count > 0)) reply["Result"][table.TableName] = JArray.FromObject(table);
                        return FromText(ShowExpressNos(reply.ToString()), type);
                    }
                }
                if (File.Exists(file + ".txt")) return FromText(ShowExpressNos(KeepNamedRows(operation, ListSaved(operation, arguments, file + ".txt").TrimEnd('\r', '\n'), arguments)), type);
                bool big = File.Exists(file + ".big.xml");
                if (big || File.Exists(file + ".xml"))
                {
                    DataSet data = new DataSet();
                    data.ReadXml(file + (big ? ".big.xml" : ".xml"));
                    ListSaved(operation, arguments, data);
                    ShowCardUse(operation, arguments, data);
                    ShowShipped(data);
                    ShowExpressNos(data);
                    KeepNamedRows(operation, data, arguments);
                    return FromData(data, type, big);
                }
            }
            // A …SelectByID of an ID that the stand-in does not hold answers, as the server does, the tables of that operation (a data
            // file of it under another ID, its arguments before the ID the same) without rows.
            string layout = operation.Element.EndsWith("SelectByID") && names.Length > 1 ? Directory.GetFiles(dataFolder, Regex.Replace(names[0], @"\.[^.]*$", ".*.xml"))
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Count(c => c == '.') == names[0].Count(c => c == '.')) : null;
            if (layout != null)
            {
                DataSet data = new DataSet();
                data.ReadXml(layout);
                data.Clear();
                return FromData(data, type, false);
            }
            // A value that no file answers exists where its table's data (SelectTableDataByID.<table>) hold it in the column asked.
            DataRow[] holding = operation.Element == "IsExistsValue" ? RowsWith("SelectTableDataByID." + Path.GetFileName(Convert.ToString(arguments[0])) + ".xml", new[] { Convert.ToString(arguments[1]) }, new[] { arguments[2] }) : null;
            if (holding != null) return holding.Length > 0;
            // Whether a bill that no file answers is posted: the Posted of the bill of that table and key that the stand-in holds.
            if (operation.Element == "IsPosted") return IsPosted(Convert.ToString(arguments[0]), Convert.ToString(arguments[1]), Convert.ToString(arguments[2]).Trim());
            // A date that no file gives is the server's date: this machine's.
            if (type == typeof(DateTime)) return DateTime.Now;
            return Empty(type);
        }

        /// <summary>The rows of a data file's first table that hold each value in its column (case aside, as the server's query compares), else null without the file.</summary>
        private DataRow[] RowsWith(string name, string[] columns, object[] values)
        {
            string file = Path.Combine(dataFolder, name);
            if (!File.Exists(file)) return null;
            DataSet data = new DataSet();
            data.ReadXml(file);
            DataTable table = data.Tables[0];
            return table.Select().Where(r => columns.Select((c, i) => table.Columns.Contains(c) && string.Equals(Convert.ToString(r[c]).Trim(), Convert.ToString(values[i]).Trim(), StringComparison.OrdinalIgnoreCase)).All(b => b)).ToArray();
        }

        /// <summary>
        /// A saved bill (an operation named …Save that is sent a compressed DataSet and answers the bill's ID, or answers nothing
        /// and is sent it) is
        /// kept as the server keeps it: …SelectByID with the same arguments before the DataSet and that ID reads
        /// it, its key (the first table's first column) set to the ID in each table's rows where it was empty or a new
        /// bill's placeholder (新增状态, 新增单据), or in every row of a bill sent as new (isModify false) under a number of its own;
        /// a bill modified keeps its own ID, which is answered instead of the file's new one, and one whose save answers a count
        /// (KS2_RefuseOrderSave's 1) is kept under its own ID, the count answered; any other takes the file's ID where neither this
        /// run nor the data files hold a bill of its kind under it, else the next free number of that form (B0003, B0004 …), as the
        /// server numbers its bills. Without isModify the sent key is the bill's own where its column names the kind that the operation saves
        /// (KS2_RetailOrderSave's RetailOrderID), not where it names another bill (KS2_CheckSave's return of a RetailOrderID answers its
        /// own number). …GetPrintDataByID and …SelectPrintByID of that ID answer the same bill, as the shipped print data are the bills themselves.
        /// </summary>
        private string Keep(Operation operation, object[] arguments, string id)
        {
            int at = Array.FindIndex(arguments, a => a is byte[]);
            if (!operation.Element.EndsWith("Save") || at < 0 || string.IsNullOrEmpty(id)) return id;
            DataSet bill = Decompressed(arguments[at]);
            if (bill == null || bill.Tables.Count == 0 || bill.Tables[0].Columns.Count == 0) return id;
            string key = bill.Tables[0].Columns[0].ColumnName;
            string[] placeholders = { "", "新增状态", "新增单据" };
            string own = bill.Tables[0].Rows.Count > 0 ? Convert.ToString(bill.Tables[0].Rows[0][key]).Trim() : "";
            int modify = Array.FindIndex(operation.RequestParameters, p => p.Name == "isModify"), count;
            bool added = modify >= 0 && false.Equals(arguments[modify]);
            bool modified = modify >= 0 ? !added : operation.Element.Substring(0, operation.Element.Length - 4).EndsWith(Regex.Replace(key, "_?(ID|No)$", "", RegexOptions.IgnoreCase));
            string name = SavedName(operation, arguments, at);
            bool counted = int.TryParse(id, out count);
            string under = (modified || counted) && !placeholders.Contains(own) ? own : Free(name, id);
            foreach (DataTable table in bill.Tables.Cast<DataTable>().Where(t => t.Columns.Contains(key)))
            {
                foreach (DataRow row in table.Select().Where(r => added || placeholders.Contains(Convert.ToString(r[key]).Trim()))) row[key] = under;
            }
            bill.AcceptChanges();
            name += under;
            lock (saved) saved[name] = saved[name.Replace("SelectByID", "GetPrintDataByID")] = saved[name.Replace("SelectByID", "SelectPrintByID")] = bill;
            return counted ? id : under;
        }

        /// <summary>
        /// A bill posted (an operation named …Post or …Posted that is sent its ID, a text whose parameter ends in ID or No, before
        /// the user) is kept as the server keeps it: the bill that the stand-in holds under that ID, whatever name it is read under
        /// (…SelectByID with the arguments before the user first, then one kept in this run, of the table that the operation
        /// names first, then a data file's), posted, or with the Posted that it is sent (CheckPosted's posted, a …ExPost's post).
        /// </summary>
        private void KeepPosted(Operation operation, object[] arguments)
        {
            int user = Array.FindIndex(operation.RequestParameters, p => p.Name.IndexOf("user", StringComparison.OrdinalIgnoreCase) >= 0);
            int at = Array.FindIndex(operation.RequestParameters, p => p.ParameterType == typeof(string) && Regex.IsMatch(p.Name, "(ID|No)$", RegexOptions.IgnoreCase));
            int posted = Array.FindIndex(operation.RequestParameters, p => p.ParameterType == typeof(bool) && p.Name.StartsWith("post"));
            Match post = Regex.Match(operation.Element, "(?<!Un)Post(ed)?$");
            if (!post.Success || at < 0 || at > user) return;
            string id = Convert.ToString(arguments[at]).Trim(), kind = operation.Element.Substring(0, post.Index);
            string own = kind + "SelectByID" + string.Concat(arguments.Take(user).Select(a => "." + Convert.ToString(a, CultureInfo.InvariantCulture)));
            lock (saved)
            {
                string name = new[] { own }.Concat(saved.Keys.Where(k => k.Contains("SelectByID.") && k.EndsWith("." + id)).OrderBy(k => saved[k].Tables[0].TableName == kind ? 0 : 1))
                    .Concat(Directory.GetFiles(dataFolder, "*SelectByID*." + id + ".xml").Select(Path.GetFileNameWithoutExtension))
                    .FirstOrDefault(n => saved.ContainsKey(n) || !deleted.Contains(n) && File.Exists(Path.Combine(dataFolder, n + ".xml")));
                if (name == null) return;
                DataSet bill;
                if (!saved.TryGetValue(name, out bill))
                {
                    bill = new DataSet();
                    bill.ReadXml(Path.Combine(dataFolder, name + ".xml"));
                    saved[name] = bill;
                }
                foreach (DataRow row in bill.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("Posted")).SelectMany(t => t.Select())) row["Posted"] = posted < 0 || (bool)arguments[posted];
                bill.AcceptChanges();
            }
        }

        /// <summary>
        /// IsPosted: the Posted of the bill in the table of that name whose key holds the ID, the one kept in this run, else a
        /// data file's (a bill's own first); false where none is held.
        /// </summary>
        private bool IsPosted(string table, string key, string id)
        {
            Func<DataSet, DataRow> held = d => d.Tables.Contains(table) && d.Tables[table].Columns.Contains(key) && d.Tables[table].Columns.Contains("Posted")
                ? d.Tables[table].Select().FirstOrDefault(r => Convert.ToString(r[key]).Trim() == id) : null;
            Func<string, DataSet> read = f => { DataSet data = new DataSet(); data.ReadXml(f); return data; };
            DataRow bill;
            lock (saved) bill = saved.Values.Select(held).FirstOrDefault(r => r != null);
            bill = bill ?? Directory.GetFiles(dataFolder, "*.xml").OrderBy(f => f.Contains("SelectByID.") ? 0 : 1).Where(f => File.ReadAllText(f).Contains(">" + id + "<"))
                .Select(f => held(read(f))).FirstOrDefault(r => r != null);
            return bill != null && IsTrue(bill["Posted"]);
        }

        /// <summary>Whether a Posted value, as a bill or a data file holds it, is true.</summary>
        private static bool IsTrue(object value)
        {
            return Convert.ToString(value) == "1" || string.Equals(Convert.ToString(value), "true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// The ID where neither this run nor the data files hold a bill under the name and it, nor list it, else the next free number of its
        /// form (B0003 -> B0004 …).
        /// </summary>
        private string Free(string name, string id)
        {
            lock (saved) while ((Held(name + id) || Listed(name, id)) && Regex.IsMatch(id, @"\d$")) id = Regex.Replace(id, @"\d+$", m => (long.Parse(m.Value) + 1).ToString(new string('0', m.Length)));
            return id;
        }

        /// <summary>
        /// Whether a list of the data files (a CallAction's …Find…, such as 105's orders) holds the ID in a row of the table
        /// that the name's kind names (KS2_RetailOrder of KS2_RetailOrderSelectByID.).
        /// </summary>
        private bool Listed(string name, string id)
        {
            string table = Regex.Replace(name, "SelectByID\\..*$", "");
            return Directory.GetFiles(dataFolder, "*.Find*.txt").Select(File.ReadAllText).Where(t => t.Contains("\"" + id + "\""))
                .Any(t => (ParseJson(t)["Result"] as JObject)?[table] is JArray rows && rows.Children<JObject>().Any(r => r.Properties().Any(p => p.Value.Type == JTokenType.String && (string)p.Value == id)));
        }

        /// <summary>Whether this run or the data files hold data under the name.</summary>
        private bool Held(string name)
        {
            lock (saved) return saved.ContainsKey(name) || new[] { ".xml", ".big.xml", ".txt" }.Any(e => File.Exists(Path.Combine(dataFolder, name + e)));
        }

        /// <summary>
        /// The name under which a bill of a …Save (or listed by a …Find, or deleted by a …DeleteByID) is kept, before its ID:
        /// …SelectByID with the arguments before its DataSet (before the ID that a …DeleteByID is sent).
        /// </summary>
        private static string SavedName(Operation operation, object[] arguments, int at)
        {
            return Regex.Replace(operation.Element, "(Save|Find|DeleteByID)$", "") + "SelectByID"
                + string.Concat(arguments.Take(at).Select(a => "." + Convert.ToString(a, CultureInfo.InvariantCulture))) + ".";
        }

        /// <summary>
        /// A bill that a …DeleteByID names (the first text that it is sent), saved in this run or shipped, is forgotten as the
        /// server deletes it: its …SelectByID, …GetPrintDataByID and …SelectPrintByID no longer read it, nor does a …Find list it.
        /// </summary>
        private void Forget(Operation operation, object[] arguments)
        {
            int at = Array.FindIndex(arguments, a => a is string);
            if (at >= 0) Forget(SavedName(operation, arguments, at) + ((string)arguments[at]).Trim());
        }

        private void Forget(string name)
        {
            lock (saved)
            {
                foreach (string read in new[] { name, name.Replace("SelectByID", "GetPrintDataByID"), name.Replace("SelectByID", "SelectPrintByID") })
                {
                    saved.Remove(read);
                    deleted.Add(read);
                }
            }
        }

        /// <summary>
        /// 077's 删除 (KS2_RetailOrder.DeleteByIDWithReturnCode) answers, as the server does, from the order's state (the one saved in this
        /// run, else the data files' rows of it): Code 0 for one processed (配货'd in this run, or an OperatorStatusID other than 0), 1 for one
        /// split (IsSplit), 3 for one merged (IsMerge); any other is deleted (Code 2) and forgotten, by 077's read-back and 105's list.
        /// </summary>
        private string DeleteOrder(Operation operation, object[] arguments)
        {
            string id = ((string)ParseJson((string)arguments[Array.FindIndex(operation.RequestParameters, p => p.Name == "valueStr")])["retailOrderID"] ?? "").Trim();
            DataSet kept;
            lock (saved) saved.TryGetValue("KS2_RetailOrderSelectByID." + id, out kept);
            JObject[] rows = kept != null ? JArray.FromObject(kept.Tables[0]).Children<JObject>().ToArray()
                : Directory.GetFiles(dataFolder, "*.txt").Select(File.ReadAllText).Where(t => t.Contains("\"" + id + "\""))
                    .SelectMany(t => (ParseJson(t)["Result"] as JObject)?["KS2_RetailOrder"] as JArray ?? new JArray()).OfType<JObject>().Where(r => ((string)r["RetailOrderID"] ?? "").Trim() == id).ToArray();
            Func<string, bool> holds = column => rows.Any(r => r[column] != null && !new[] { "", "0", "false" }.Contains(r[column].ToString().ToLowerInvariant()));
            int code;
            lock (sorted) code = sorted.Contains(id) || holds("OperatorStatusID") ? 0 : holds("IsSplit") ? 1 : holds("IsMerge") ? 3 : 2;
            if (code == 2)
            {
                Forget("KS2_RetailOrderSelectByID." + id);
                lock (saved) deleted.Add("KS2_RetailOrder.SelectByIDOptimize." + id);
            }
            return new JObject { { "Code", code }, { "Message", "" } }.ToString();
        }

        /// <summary>The orders of a sorting bill built (配货, 快速配货: a reply of Code 0 or 103 whose first table names them) are processed from then on.</summary>
        private void KeepSorted(string reply)
        {
            JObject built;
            try { built = ParseJson(reply); }
            catch (Exception) { return; }
            if (!new[] { 0, 103 }.Contains((int?)built["Code"] ?? -1) || !(built["Result"] is JObject tables)) return;
            lock (sorted) foreach (JObject row in tables.Properties().FirstOrDefault()?.Value.Children<JObject>() ?? Enumerable.Empty<JObject>()) sorted.Add(((string)row["RetailOrderID"] ?? "").Trim());
        }

        /// <summary>A compressed DataSet sent, else null.</summary>
        private static DataSet Decompressed(object value)
        {
            try { return value is byte[] ? ZIP.DecompressDS((byte[])value) : null; }
            catch (Exception) { return null; }
        }

        /// <summary>The operation's DataSet file, the first of its data names that there is, else null.</summary>
        private string DataFile(Operation operation, object[] arguments)
        {
            return DataNames(operation, arguments).Select(n => Path.Combine(dataFolder, n + ".xml")).FirstOrDefault(File.Exists);
        }

        /// <summary>
        /// A till's sale saved by CheckSave2 is kept by its manual number and shop, for IsExistsShopSalesByManualId2, and as the
        /// server's bill that CheckSelectByID of its CheckID reads (按单退换货): each line that it sends (CheckGoods, under the till's
        /// names) under the server's, numbered as its CheckGoodsID, with its goods' name and colour from the goods data (no split online order), its
        /// DiscountPrice, where the till sent none, its 折让价 (RetailPriceUP, which the server's lines have no column for), and as
        /// its own size line (CheckDetail); the labels' barcodes are left to the till, which reads them apart.
        /// </summary>
        private void KeepSale(byte[] data)
        {
            DataSet sale = Decompressed(data);
            if (sale == null || !sale.Tables.Contains("Check")) return;
            lock (sales) foreach (DataRow row in sale.Tables["Check"].Rows) sales.Add(row["Manual_ID"] + "/" + row["Customer_ID"]);
            DataTable lines = sale.Tables["CheckGoods"];
            if (lines == null || sale.Tables["Check"].Rows.Count == 0) return;
            lines.Columns.Remove("BarCode");
            foreach (string[] name in new[] { new[] { "UnitPrice", "DpPrice" }, new[] { "RetailPrice", "UnitPrice" }, new[] { "GoodsID", "Goods_No" }, new[] { "GoodsLong", "Long" }, new[] { "GoodsSize", "Size" }, new[] { "BuisnessMan", "BusiManID" }, new[] { "lSale", "OldStatus" } })
                lines.Columns[name[0]].ColumnName = name[1];
            foreach (string column in new[] { "CheckGoodsID", "Goods_Name", "Color", "SplitRetailOrderID", "SplitRetailOrderAutoID" }) lines.Columns.Add(column);
            DataSet goods = new DataSet();
            goods.ReadXml(Path.Combine(dataFolder, "GetGoodsDataSetByTimestamp.-1.big.xml"));
            foreach (DataRow line in lines.Rows)
            {
                line["CheckGoodsID"] = lines.Rows.IndexOf(line) + 1;
                if (line["DiscountPrice"] is DBNull) line["DiscountPrice"] = line["RetailPriceUP"];
                line["Goods_Name"] = goods.Tables["Goods"].Select().Where(r => Equals(r["Goods_No"], line["Goods_No"])).Select(r => r["Goods_Name"]).FirstOrDefault();
                line["Color"] = goods.Tables["GoodsColor"].Select().Where(r => Equals(r["Goods_No"], line["Goods_No"]) && Equals(r["ColorID"], line["ColorID"])).Select(r => r["Color"]).FirstOrDefault();
            }
            DataTable sizes = lines.Copy();
            sizes.TableName = "CheckDetail";
            sale.Tables.Add(sizes);
            lock (saved) saved["CheckSelectByID." + sale.Tables["Check"].Rows[0]["CheckID"]] = sale;
        }

        /// <summary>
        /// A service card's record saved in this run (UseCardSave: a 充次, Mode 1, or a 用次, Mode 2, its count negative) is in the
        /// card's history (UseCardGetUseCardLog of its card, goods and type; a shipped record saved again on its line) and, saved as new,
        /// in its counts (UseCardQueryDataByVip: the total, used and remaining of its goods and type, on a row of their own where the
        /// card had none), as the server sums the card's records.
        /// </summary>
        private void ShowCardUse(Operation operation, object[] arguments, DataSet data)
        {
            bool log = operation.Element == "UseCardGetUseCardLog";
            if (!log && operation.Element != "UseCardQueryDataByVip" || data.Tables.Count == 0) return;
            Func<object, object, bool> same = (a, b) => Convert.ToString(a).Trim() == Convert.ToString(b).Trim();
            DataRow[] uses;
            lock (saved) uses = saved.Where(k => k.Key.StartsWith("UseCardSelectByID.")).SelectMany(k => k.Value.Tables[0].Select())
                .Where(r => same(r["Vip"], arguments[0]) && (!log || same(r["Goods_No"], arguments[1]) && same(r["CardType"], arguments[2]))).ToArray();
            DataTable table = data.Tables[0];
            foreach (DataRow use in uses)
            {
                int qty = Convert.ToInt32(use["UseQty"]);
                if (log)
                {
                    DataRow line = table.Select().FirstOrDefault(r => same(r["UseCardID"], use["UseCardID"])) ?? table.Rows.Add();
                    Fill(line, use);
                    line["Mode"] = same(use["Mode"], 1) ? "充次" : "用次";
                    if (line.IsNull("UseCardDate")) line["UseCardDate"] = DateTime.Today;
                    continue;
                }
                if (File.Exists(Path.Combine(dataFolder, "UseCardSelectByID." + Convert.ToString(use["UseCardID"]).Trim() + ".xml"))) continue;
                DataRow sum = table.Select().FirstOrDefault(r => same(r["Goods_No"], use["Goods_No"]) && same(r["CardType"], use["CardType"]));
                if (sum == null)
                {
                    sum = table.Rows.Add();
                    Fill(sum, use);
                    sum["Goods_Name"] = RowsWith("UseCardGetGoodsList.xml", new[] { "Goods_No" }, new[] { use["Goods_No"] })?.Select(r => r["Goods_Name"]).FirstOrDefault() ?? DBNull.Value;
                    foreach (string column in new[] { "CreateDate", "BeginDate" }.Where(table.Columns.Contains)) sum[column] = DateTime.Today;
                    sum["Total"] = sum["UsedQty"] = 0;
                }
                if (qty > 0) sum["Total"] = Convert.ToInt32(sum["Total"]) + qty;
                else sum["UsedQty"] = Convert.ToInt32(sum["UsedQty"]) - qty;
                sum["RemainingQty"] = Convert.ToInt32(sum["Total"]) - Convert.ToInt32(sum["UsedQty"]);
            }
        }

        /// <summary>
        /// A service card's record saved in this run (UseCardSelectByID, UseCardSelectPrintByID) shows the names that it was saved without, as the
        /// server reads them from its goods and VIP tables: its goods' (UseCardGetGoodsList) and its member's (CustomerVipSelectByID of its card).
        /// </summary>
        private void ShowCardNames(Operation operation, DataSet data)
        {
            if (!operation.Element.StartsWith("UseCard")) return;
            foreach (DataRow row in data.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("Vip") && t.Columns.Contains("Goods_No")).SelectMany(t => t.Select()))
            {
                if (row.Table.Columns.Contains("Goods_Name") && Convert.ToString(row["Goods_Name"]).Length == 0)
                    row["Goods_Name"] = RowsWith("UseCardGetGoodsList.xml", new[] { "Goods_No" }, new[] { row["Goods_No"] })?.Select(r => r["Goods_Name"]).FirstOrDefault() ?? DBNull.Value;
                if (row.Table.Columns.Contains("Name") && Convert.ToString(row["Name"]).Length == 0)
                    row["Name"] = RowsWith("CustomerVipSelectByID." + Path.GetFileName(Convert.ToString(row["Vip"]).Trim()) + ".xml", new[] { "Vip" }, new[] { row["Vip"] })?.Select(r => r["Name"]).FirstOrDefault() ?? DBNull.Value;
            }
        }

        /// <summary>
        /// An order shipped (an operation named …Delivery that is sent it compressed and answers its delivery note's ID)
        /// is kept as the server keeps it: the note takes the answered ID where no note of this run or the data files holds it, else
        /// the next free number (CK000002, CK000003 …); later answers' rows of that RetailOrderID take its values, the note's ID as
        /// CheckID, 已发货 (IsDelivery, ProcessStatus); the note's print (CheckGetExpressPrintBillByCheckID) is that order.
        /// </summary>
        private string Ship(Operation operation, object[] arguments, string id)
        {
            int at = Array.FindIndex(arguments, a => a is byte[]);
            if (!operation.Element.EndsWith("Delivery") || at < 0 || string.IsNullOrEmpty(id)) return id;
            DataSet order = Decompressed(arguments[at]);
            if (order == null || order.Tables.Count == 0 || !order.Tables[0].Columns.Contains("RetailOrderID") || !order.Tables[0].Columns.Contains("CheckID")) return id;
            id = Free("CheckGetExpressPrintBillByCheckID.", id);
            foreach (DataRow row in order.Tables[0].Rows)
            {
                row["CheckID"] = id;
                if (order.Tables[0].Columns.Contains("IsDelivery")) row["IsDelivery"] = true;
                if (order.Tables[0].Columns.Contains("ProcessStatus")) row["ProcessStatus"] = "已发货";
                lock (shipped) shipped[Convert.ToString(row["RetailOrderID"]).Trim()] = row;
            }
            lock (saved) saved["CheckGetExpressPrintBillByCheckID." + id] = order;
            return id;
        }

        /// <summary>
        /// An order accepted (KS2_RefuseOrderProcessOrder, 004's 接单: sent its header) is kept as the server keeps it: later answers' rows of
        /// it, as those of an order shipped, show it 已接单 (ProcessStatus), IsProcess ticked.
        /// </summary>
        private void Accept(object sent)
        {
            DataSet orders = Decompressed(sent);
            if (orders == null || orders.Tables.Count == 0 || !orders.Tables[0].Columns.Contains("RetailOrderID")) return;
            DataTable accepted = new DataTable();
            accepted.Columns.Add("ProcessStatus");
            accepted.Columns.Add("IsProcess", typeof(bool));
            foreach (string id in orders.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["RetailOrderID"]).Trim()))
                lock (shipped) if (!shipped.ContainsKey(id)) shipped[id] = accepted.Rows.Add("已接单", true);
        }

        /// <summary>The rows of an order shipped or accepted take its values; the rows of an ID whose values a …Save kept (KeepValues) take those.</summary>
        private void ShowShipped(DataSet data)
        {
            foreach (DataRow row in data.Tables.Cast<DataTable>().Where(t => t.Columns.Contains("RetailOrderID")).SelectMany(t => t.Select()))
            {
                DataRow order;
                lock (shipped) if (!shipped.TryGetValue(Convert.ToString(row["RetailOrderID"]).Trim(), out order)) continue;
                foreach (DataColumn column in order.Table.Columns.Cast<DataColumn>().Where(c => !order.IsNull(c)))
                    foreach (string name in Names(column.ColumnName).Where(row.Table.Columns.Contains)) row[name] = order[column];
            }
            lock (savedValues)
            {
                foreach (DataRow sent in savedValues.Values)
                {
                    string key = sent.Table.Columns[0].ColumnName, id = Convert.ToString(sent[0]).Trim();
                    foreach (DataRow row in data.Tables.Cast<DataTable>().Where(t => sent.Table.Columns.Cast<DataColumn>().All(c => t.Columns.Contains(c.ColumnName)))
                        .SelectMany(t => t.Select()).Where(r => Convert.ToString(r[key]).Trim() == id)) Fill(row, sent);
                }
            }
        }

        /// <summary>
        /// A …Save that answers nothing and is sent no DataSet but an ID and values (010's CheckReCallSave: checkID, reCallDate,
        /// reCallResult, reCallUser) is kept as the server keeps it: later answers' rows of that ID, in a table that holds a column of
        /// each parameter's name (case aside), take the values.
        /// </summary>
        private void KeepValues(Operation operation, object[] arguments, int at)
        {
            if (!operation.RequestParameters.All(p => IsValue(p.ParameterType))) return;
            DataTable sent = new DataTable();
            int[] order = new[] { at }.Concat(Enumerable.Range(0, arguments.Length).Where(i => i != at)).ToArray();
            foreach (int i in order) sent.Columns.Add(operation.RequestParameters[i].Name, operation.RequestParameters[i].ParameterType);
            lock (savedValues) savedValues[sent.Columns[0].ColumnName + "." + Convert.ToString(arguments[at]).Trim()] = sent.Rows.Add(order.Select(i => arguments[i]).ToArray());
        }

        /// <summary>
        /// An express bill filled without error (KS2_ExpressEBillFillExpressEBill) gives each order that it is sent (RetailOrderID)
        /// and that holds no express number one of its own, as the carrier's waybill service does; the order keeps it.
        /// </summary>
        private void FillExpressNos(object sent)
        {
            DataSet orders = Decompressed(sent);
            if (orders == null || orders.Tables.Count == 0 || !orders.Tables[0].Columns.Contains("RetailOrderID")) return;
            lock (expressNos)
            {
                foreach (string id in orders.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r["RetailOrderID"]).Trim()).Where(i => !expressNos.ContainsKey(i)).ToList())
                    expressNos[id] = (900000000001L + expressNos.Count).ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The express number that an order keeps, in each row of a reply that names the order and carries its express number.</summary>
        private void ShowExpressNos(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                string order = Names("RetailOrderID").FirstOrDefault(table.Columns.Contains), express = Names("ExpressNo").FirstOrDefault(table.Columns.Contains), number;
                if (order == null || express == null) continue;
                foreach (DataRow row in table.Rows) lock (expressNos) if (expressNos.TryGetValue(Convert.ToString(row[order]).Trim(), out number)) row[express] = number;
            }
        }

        private string ShowExpressNos(string text)
        {
            JObject reply;
            lock (expressNos) if (expressNos.Count == 0) return text;
            try { reply = ParseJson(text); }
            catch (Exception) { return text; }
            foreach (JObject row in reply.Descendants().OfType<JObject>().Where(r => r.Parent is JArray))
            {
                JProperty express = Names("ExpressNo").Select(n => row.Property(n)).FirstOrDefault(p => p != null);
                string number;
                lock (expressNos) if (express != null && expressNos.TryGetValue(((string)Cell(row, "RetailOrderID") ?? "").Trim(), out number)) express.Value = number;
            }
            return reply.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>A column's name and the names that prints give it.</summary>
        private static IEnumerable<string> Names(string column)
        {
            string[] print;
            return PrintNames.TryGetValue(column, out print) ? new[] { column }.Concat(print) : new[] { column };
        }

        /// <summary>A JSON row's value of the column, under its name (case aside) or a print's name of it; null where it has none.</summary>
        private static JToken Cell(JObject row, string column)
        {
            return Names(column).Select(n => row.GetValue(n, StringComparison.OrdinalIgnoreCase)).FirstOrDefault(v => v != null);
        }

        /// <summary>
        /// A …Find whose condition (rows of ID, Data) names a bill saved in this run, or one that the data files hold, by its key lists
        /// that bill: its header, in the columns of the list's data file where there is one.
        /// </summary>
        private DataSet SavedFound(Operation operation, object[] arguments)
        {
            int at = Array.FindIndex(arguments, a => a is byte[]);
            if (!operation.Element.EndsWith("Find") || at < 0) return null;
            string name = SavedName(operation, arguments, at);
            DataSet condition = Decompressed(arguments[at]);
            if (condition == null || condition.Tables.Count == 0 || !condition.Tables[0].Columns.Contains("ID") || !condition.Tables[0].Columns.Contains("Data")) return null;
            foreach (DataRow row in condition.Tables[0].Rows)
            {
                DataSet bill;
                string id = name + Convert.ToString(row["Data"]).Trim(), shipped = Path.Combine(dataFolder, id + ".xml");
                lock (saved) if (!saved.TryGetValue(id, out bill) && (deleted.Contains(id) || !File.Exists(shipped))) continue;
                if (bill == null) (bill = new DataSet()).ReadXml(shipped);
                if (!string.Equals(bill.Tables[0].Columns[0].ColumnName, Convert.ToString(row["ID"]), StringComparison.OrdinalIgnoreCase)) continue;
                // In the list's own columns, where its data file gives them.
                string file = DataFile(operation, arguments);
                DataSet header = new DataSet();
                if (file != null) header.ReadXml(file);
                DataTable list = header.Tables.Count > 0 ? header.Tables[0] : header.Tables.Add(bill.Tables[0].TableName);
                list.Rows.Clear();
                foreach (DataColumn c in bill.Tables[0].Columns.Cast<DataColumn>().Where(c => file == null && !list.Columns.Contains(c.ColumnName))) list.Columns.Add(c.ColumnName, c.DataType);
                ListHeader(list, bill.Tables[0]);
                return header;
            }
            return null;
        }

        /// <summary>The header's rows as lines of the list, in its columns.</summary>
        private static void ListHeader(DataTable list, DataTable header)
        {
            foreach (DataRow from in header.Rows)
            {
                DataRow line = list.NewRow();
                Fill(line, from);
                list.Rows.Add(line);
            }
        }

        /// <summary>The line's columns take the values that the row holds in columns of their names.</summary>
        private static void Fill(DataRow line, DataRow from)
        {
            foreach (DataColumn c in line.Table.Columns.Cast<DataColumn>().Where(c => from.Table.Columns.Contains(c.ColumnName) && !from.IsNull(c.ColumnName)))
            {
                // A value that the list's column can't take (an empty text for a number) stays empty.
                try { line[c] = from[c.ColumnName]; }
                catch (ArgumentException) { }
            }
        }

        /// <summary>
        /// A …Find's list of its data file takes, beside the file's rows, the bills of its kind that this run saved (their headers;
        /// a bill of the file saved again on its row), except where its condition names bills by their key.
        /// </summary>
        private void ListSaved(Operation operation, object[] arguments, DataSet data)
        {
            if (operation.Element == "GetBillList") ListBills(operation, arguments, data);
            int at = Array.FindIndex(arguments, a => a is byte[]);
            if (!operation.Element.EndsWith("Find") || at < 0 || data.Tables.Count == 0) return;
            string name = SavedName(operation, arguments, at);
            // A bill deleted in this run (its key in the list's first column) is listed no more.
            lock (saved) foreach (DataRow row in data.Tables[0].Select().Where(r => deleted.Contains(name + Convert.ToString(r[0]).Trim()))) data.Tables[0].Rows.Remove(row);
            DataTable[] headers;
            lock (saved) headers = saved.Where(k => k.Key.StartsWith(name)).Select(k => k.Value.Tables[0]).Where(h => h.Rows.Count > 0).ToArray();
            DataSet condition = Decompressed(arguments[at]);
            DataTable terms = condition != null && condition.Tables.Count > 0 && condition.Tables[0].Columns.Contains("ID") && condition.Tables[0].Columns.Contains("Data") ? condition.Tables[0] : null;
            if (headers.Length == 0 || terms != null && terms.Select().Any(r => string.Equals(Convert.ToString(r["ID"]), headers[0].Columns[0].ColumnName, StringComparison.OrdinalIgnoreCase)
                && Convert.ToString(r["Data"]).Trim().Length > 0)) return;
            DataTable list = data.Tables[0];
            foreach (DataTable header in headers)
            {
                string key = header.Columns[0].ColumnName, id = Convert.ToString(header.Rows[0][key]).Trim();
                DataRow filed = list.Columns.Contains(key) ? list.Select().FirstOrDefault(r => Convert.ToString(r[key]).Trim() == id) : null;
                if (filed != null) Fill(filed, header.Rows[0]);
                else ListHeader(list, header);
            }
        }

        /// <summary>
        /// The text of a data file; that of a CallAction's list by page (…FindByPageIndex, which its …FindCount counts) lists, as a
        /// …Find's does, the bills that this run saved of a kind whose table it holds (077's orders, KS2_RetailOrderSelectByID, in 105's
        /// KS2_RetailOrder, with their goods): each table's rows in the list's table of its name and columns (SavedValue), in place of the file's
        /// rows of that bill (a column that the bill leaves empty keeps the file's value, else a blank one), where the bill holds each
        /// term of the condition sent on a column of the list (a column that it leaves empty holds none, as a row of the server's).
        /// </summary>
        private string ListSaved(Operation operation, object[] arguments, string file)
        {
            string text = File.ReadAllText(file);
            int at = Array.FindIndex(operation.RequestParameters, p => p.Name == "valueStr");
            if (at < 0 || !file.EndsWith(".FindByPageIndex.txt")) return text;
            JObject reply = ParseJson(text), tables = reply["Result"] as JObject;
            // An order deleted in this run (077's 删除) is listed no more.
            lock (saved) foreach (JObject row in reply.Descendants().OfType<JObject>().Where(r => r.Parent is JArray && deleted.Contains("KS2_RetailOrderSelectByID." + ((string)Cell(r, "RetailOrderID") ?? "").Trim())).ToList()) row.Remove();
            DataSet condition;
            try { condition = ParseJson((string)arguments[at]).Properties().Select(p => p.Value as JObject).Where(o => o != null).Select(o => o.ToObject<DataSet>()).FirstOrDefault(); }
            catch (Exception) { return text; }
            DataSet[] bills;
            lock (saved) bills = saved.Where(k => tables != null && tables.Properties().Any(t => k.Key.StartsWith(t.Name + "SelectByID."))).Select(k => k.Value).Where(b => b.Tables[0].Rows.Count > 0).ToArray();
            foreach (DataSet bill in bills)
            {
                DataRow header = bill.Tables[0].Rows[0];
                string key = bill.Tables[0].Columns[0].ColumnName, id = Convert.ToString(header[key]).Trim();
                JObject listed = tables[bill.Tables[0].TableName]?.FirstOrDefault() as JObject;
                if (Terms(condition).Any(t => listed?.GetValue(t.Column, StringComparison.OrdinalIgnoreCase) != null && !t.Values.Any(v =>
                    Convert.ToString(SavedValue(header, t.Column)).Trim() is string value && value.Length > 0 && t.Holds(value, v)))) continue;
                foreach (DataTable table in bill.Tables.Cast<DataTable>().Where(t => tables[t.TableName] is JArray && t.Columns.Contains(key)))
                {
                    JArray list = (JArray)tables[table.TableName];
                    JObject[] filed = list.Children<JObject>().Where(r => ((string)r[key] ?? "").Trim() == id).ToArray();
                    JObject first = filed.FirstOrDefault() ?? list.FirstOrDefault() as JObject;
                    if (first == null) continue;
                    foreach (JObject row in filed) row.Remove();
                    foreach (DataRow from in table.Rows)
                    {
                        list.Add(new JObject(first.Properties().Select(p => new JProperty(p.Name, SavedValue(from, p.Name) is object value ? JToken.FromObject(value)
                            : filed.Length > 0 ? p.Value : p.Value.Type == JTokenType.Integer || p.Value.Type == JTokenType.Float ? 0 : p.Value.Type == JTokenType.Boolean ? false : (JToken)JValue.CreateNull()))));
                    }
                }
            }
            return reply.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// A saved bill's value of a list's column, null where it has none: under the column's name, or under the name that the bill
        /// holds it by (105's ToStockID and ToStockName are an order's StockId and StockName, as its own log names them), or, for
        /// LogisticsName, the name that the logistics list (GetTableDataEx2.KS2_Logistics) gives the bill's LogisticsID.
        /// </summary>
        private object SavedValue(DataRow bill, string column)
        {
            column = bill.Table.Columns.Contains(column) ? column : column == "ToStockID" ? "StockId" : column == "ToStockName" ? "StockName" : column;
            if (column == "LogisticsName" && !bill.Table.Columns.Contains(column) && bill.Table.Columns.Contains("LogisticsID"))
                return RowsWith("GetTableDataEx2.KS2_Logistics.xml", new[] { "LogisticsID" }, new[] { bill["LogisticsID"] })?.Select(r => r["LogisticsName"]).FirstOrDefault();
            return bill.Table.Columns.Contains(column) && !bill.IsNull(column) ? bill[column] : null;
        }

        /// <summary>
        /// GetBillList's list (未审核单据) of its data file takes, beside the file's rows, the bills that this run saved of their kinds
        /// (a kind is the name under which the data files hold a row's bill, MathodRoutingSelectByID.58. for ST0001's 渠道调出, else a bill of
        /// its number's form, MathodRoutingSelectByID.59. of SI0001 for SI0009's 渠道调入; a bill
        /// of the file kept in the run on its row, a deleted one left out); then it keeps the rows whose BillType is among those
        /// sent (dsBillType) and whose Posted is among those asked (filter's Posted, UnPosted).
        /// </summary>
        private void ListBills(Operation operation, object[] arguments, DataSet data)
        {
            Func<string, object> sent = n => arguments[Array.FindIndex(operation.RequestParameters, p => p.Name == n)];
            object filter = sent("filter");
            DataTable list = data.Tables[0], types = ((DataSet)sent("dsBillType")).Tables[0];
            Dictionary<string, string> kinds = new Dictionary<string, string>();
            foreach (DataRow row in list.Rows)
            {
                string id = Convert.ToString(row["BillID"]).Trim(), form = Regex.Escape(Regex.Replace(id, @"\d+$", "")) + @"\d+";
                string held = Directory.GetFiles(dataFolder, "*SelectByID*." + id + ".xml").Concat(Directory.GetFiles(dataFolder, "*SelectByID*.xml").OrderBy(f => f)
                    .Where(f => form.Length > 3 && Regex.IsMatch(File.ReadAllText(f), ">" + form + "<"))).Select(Path.GetFileNameWithoutExtension).FirstOrDefault();
                if (held != null) kinds[Regex.Match(held, "^(.*?)(\\." + form + ")?$").Groups[1].Value + "."] = Convert.ToString(row["BillType"]);
            }
            Func<string, string, DataRow> listed = (type, id) => list.Select().FirstOrDefault(r => Convert.ToString(r["BillType"]) == type && Convert.ToString(r["BillID"]).Trim() == id);
            lock (saved)
            {
                foreach (KeyValuePair<string, string> kind in kinds)
                {
                    foreach (string id in deleted.Where(d => d.StartsWith(kind.Key)).Select(d => d.Substring(kind.Key.Length))) listed(kind.Value, id)?.Delete();
                    foreach (KeyValuePair<string, DataSet> bill in saved.Where(k => k.Key.StartsWith(kind.Key) && k.Value.Tables[0].Rows.Count > 0))
                    {
                        string id = bill.Key.Substring(kind.Key.Length);
                        DataRow line = listed(kind.Value, id) ?? list.Rows.Add();
                        line["BillType"] = kind.Value;
                        line["BillID"] = id;
                        Fill(line, bill.Value.Tables[0].Rows[0]);
                    }
                }
            }
            foreach (DataRow row in list.Select().Where(r => !types.Select().Any(t => Convert.ToString(t["BillType"]) == Convert.ToString(r["BillType"]))
                || !(bool)filter.GetType().GetProperty(IsTrue(r["Posted"]) ? "Posted" : "UnPosted").GetValue(filter))) list.Rows.Remove(row);
            list.AcceptChanges();
        }

        /// <summary>
        /// The print of a bill saved in this run (an operation named …Print… sent the bill's ID, or kept under the print's name: a
        /// shipped order's note), where its data file lays out the print's tables without rows: the bill in that layout. Each table takes a line for each row of the
        /// bill's table that fills the most of its columns, with the values of the rows it names in the tables before
        /// (its goods line, its header), and keeps those that carry the value sent under a column's name (a carton mark).
        /// </summary>
        private DataSet SavedPrint(Operation operation, object[] arguments)
        {
            if (!operation.Element.Contains("Print")) return null;
            string file = DataFile(operation, arguments);
            if (file == null) return null;
            DataSet layout = new DataSet();
            layout.ReadXml(file);
            if (layout.Tables.Count == 0 || layout.Tables.Cast<DataTable>().Any(t => t.Rows.Count > 0)) return null;
            string key = layout.Tables[0].Columns[0].ColumnName;
            DataSet bill;
            lock (saved) bill = saved.Where(k => k.Key.Contains("SelectByID.")).Select(k => k.Value).FirstOrDefault(b =>
                b.Tables[0].Columns[0].ColumnName == key && b.Tables[0].Rows.Count > 0 && arguments.Contains(Convert.ToString(b.Tables[0].Rows[0][0])))
                ?? DataNames(operation, arguments).Where(saved.ContainsKey).Select(n => saved[n]).FirstOrDefault();
            if (bill == null) return null;
            foreach (DataTable table in layout.Tables)
            {
                DataTable source = bill.Tables.Cast<DataTable>().OrderByDescending(t => table.Columns.Cast<DataColumn>().Count(c =>
                    bill.Tables.Cast<DataTable>().TakeWhile(e => e != t).Concat(new[] { t }).Any(e => e.Columns.Contains(c.ColumnName) && (e == t || t.Columns.Contains(e.Columns[0].ColumnName))))).First();
                foreach (DataRow row in source.Rows)
                {
                    DataRow line = table.NewRow();
                    foreach (DataTable named in new[] { source }.Concat(bill.Tables.Cast<DataTable>().TakeWhile(e => e != source).Reverse()))
                    {
                        string id = named.Columns[0].ColumnName;
                        DataRow from = named == source ? row : named == bill.Tables[0] ? named.Rows[0] : !source.Columns.Contains(id) ? null
                            : named.Select().FirstOrDefault(r => Convert.ToString(r[id]) == Convert.ToString(row[id]));
                        if (from == null) continue;
                        foreach (DataColumn c in table.Columns.Cast<DataColumn>().Where(c => named.Columns.Contains(c.ColumnName) && line.IsNull(c) && !from.IsNull(c.ColumnName)))
                            line[c] = from[c.ColumnName];
                    }
                    // A header's number that the header lacks is the sum of its lines' (a note's Amount and Quantity).
                    foreach (DataColumn c in table.Columns.Cast<DataColumn>().Where(c => source == bill.Tables[0] && line.IsNull(c) && (c.DataType == typeof(decimal) || c.DataType == typeof(int))))
                        foreach (DataTable lines in bill.Tables.Cast<DataTable>().Where(t => t != source && t.Columns.Contains(c.ColumnName)).Take(1))
                            line[c] = lines.Select().Sum(r => Convert.ToDecimal(r.IsNull(c.ColumnName) ? 0 : r[c.ColumnName], CultureInfo.InvariantCulture));
                    bool sent = operation.RequestParameters.Select((p, i) => new { p.Name, Value = Convert.ToString(arguments[i]) }).All(a =>
                        a.Value.Length == 0 || !table.Columns.Cast<DataColumn>().Any(c => string.Equals(c.ColumnName, a.Name, StringComparison.OrdinalIgnoreCase))
                        || string.Equals(Convert.ToString(line[a.Name]).Trim(), a.Value.Trim(), StringComparison.OrdinalIgnoreCase));
                    if (sent) table.Rows.Add(line);
                }
            }
            return layout;
        }

        /// <summary>
        /// RenoticeGetPuReturnAndRenoticeDifference (061's and 031's 差异明细): the goods whose quantity in the return sent differs from the
        /// notice's, the notice being the bill that the stand-in holds under the ID sent (kept in this run, else a data file's); the goods of each
        /// are their first table that carries Goods_No and Quantity. Null for any other call, or where the stand-in holds no such notice.
        /// </summary>
        private DataSet RenoticeDifference(Operation operation, object[] arguments)
        {
            if (!operation.Element.StartsWith("RenoticeGetPuReturnAndRenoticeDifference")) return null;
            string id = Convert.ToString(arguments[0]).Trim();
            DataSet notice;
            string file;
            lock (saved)
            {
                notice = saved.Where(k => k.Key.Contains("SelectByID.") && k.Key.EndsWith("." + id)).Select(k => k.Value).FirstOrDefault();
                file = id.Length == 0 || notice != null ? null : Directory.GetFiles(dataFolder, "*SelectByID*." + id + ".xml").FirstOrDefault(f => !deleted.Contains(Path.GetFileNameWithoutExtension(f)));
            }
            if (file != null) (notice = new DataSet()).ReadXml(file);
            Func<DataSet, DataTable> goods = d => d?.Tables.Cast<DataTable>().FirstOrDefault(t => t.Columns.Contains("Goods_No") && t.Columns.Contains("Quantity"));
            DataTable noticed = goods(notice), sent = goods(Decompressed(arguments[3]));
            if (noticed == null) return null;
            Func<DataTable, string, decimal> quantity = (t, g) => t?.Select().Where(r => Convert.ToString(r["Goods_No"]).Trim() == g && !r.IsNull("Quantity")).Sum(r => Convert.ToDecimal(r["Quantity"])) ?? 0;
            DataTable differ = new DataTable("Difference");
            differ.Columns.Add("Goods_No");
            differ.Columns.Add("Goods_Name");
            differ.Columns.Add("NoticeQuantity", typeof(decimal));
            differ.Columns.Add("Quantity", typeof(decimal));
            differ.Columns.Add("DiffQuantity", typeof(decimal));
            IEnumerable<DataRow> lines = noticed.Select().Concat(sent?.Select() ?? new DataRow[0]);
            foreach (string no in lines.Select(r => Convert.ToString(r["Goods_No"]).Trim()).Where(g => g.Length > 0).Distinct())
            {
                decimal from = quantity(noticed, no), to = quantity(sent, no);
                string name = lines.Where(r => r.Table.Columns.Contains("Goods_Name") && Convert.ToString(r["Goods_No"]).Trim() == no).Select(r => Convert.ToString(r["Goods_Name"])).FirstOrDefault(n => n.Length > 0);
                if (from != to) differ.Rows.Add(no, name, from, to, to - from);
            }
            DataSet answer = new DataSet();
            answer.Tables.Add(differ);
            return answer;
        }

        /// <summary>
        /// FindDetailByName (105's detail of an order: a table sent under its name, with the order's RetailOrderID) answers the table of that
        /// name of the service's list of orders (its FindByPageIndex, with the orders that this run saved), its rows of that order; a table that
        /// the list doesn't hold but the data file lays out (Page_DeliveryInfo, 发货信息) takes the order's own row in its columns; any other,
        /// the data file's answer (a null Result: the stand-in holds none). Null for any other call.
        /// </summary>
        private string DetailByName(Operation operation, object[] arguments)
        {
            int at = Array.FindIndex(operation.RequestParameters, p => p.Name == "valueStr");
            string name = DataNames(operation, arguments).Last(), file = Path.Combine(dataFolder, name + ".txt");
            JProperty asked = at >= 0 && name.EndsWith(".FindDetailByName") && File.Exists(file) ? (ParseJson((string)arguments[at])["dtTable"] as JObject)?.Properties().FirstOrDefault() : null;
            if (asked == null) return null;
            string list = ListSaved(operation, arguments, file.Replace(".FindDetailByName.", ".FindByPageIndex."));
            JObject tables = (JObject)ParseJson(ShowExpressNos(KeepNamedRows(operation, list, arguments)))["Result"], reply = ParseJson(File.ReadAllText(file));
            JObject layout = (reply["Result"] as JObject)?[asked.Name]?.FirstOrDefault() as JObject;
            JToken rows = tables[asked.Name] ?? (layout == null ? null
                : new JArray(tables["KS2_RetailOrder"].Children<JObject>().Select(o => new JObject(layout.Properties().Select(p => new JProperty(p.Name, o[p.Name] ?? p.Value))))));
            reply["Result"] = rows == null ? null : new JObject { { asked.Name, rows } };
            return reply.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// A call that names rows, by a column and its value (idFieldName, idValue), by a condition's column = 'value'
        /// terms (strWhere), orders or sortings by a table whose first column is their RetailOrderID or SortingID or a condition sent first, gets of each table that carries that column the rows that it names.
        /// </summary>
        private void KeepNamedRows(Operation operation, DataSet data, object[] arguments)
        {
            string column;
            HashSet<string> named;
            int where = Array.FindIndex(operation.RequestParameters, p => p.Name == "strWhere");
            if (where >= 0)
            {
                // A condition's column = 'value' and column IN ('value', …) terms (joined by AND, as the callers write them), each on the
                // tables that carry its column.
                foreach (Match term in Regex.Matches(Convert.ToString(arguments[where]), @"(?:^|\bAND)\s*\[?(\w+)\]?\s*(?:=|IN\s*\()\s*('(?:[^']|'')*'(?:\s*,\s*'(?:[^']|'')*')*)", RegexOptions.IgnoreCase))
                {
                    string name = term.Groups[1].Value;
                    string[] wanted = Regex.Matches(term.Groups[2].Value, "'((?:[^']|'')*)'").Cast<Match>().Select(m => m.Groups[1].Value.Replace("''", "'")).ToArray();
                    foreach (DataTable table in data.Tables.Cast<DataTable>().Where(t => t.Columns.Contains(name)))
                    {
                        foreach (DataRow row in table.Select().Where(r => !wanted.Any(w => string.Equals(Convert.ToString(r[name]).Trim(), w, StringComparison.OrdinalIgnoreCase)))) table.Rows.Remove(row);
                    }
                }
                return;
            }
            int field = Array.FindIndex(operation.RequestParameters, p => p.Name == "idFieldName");
            int value = Array.FindIndex(operation.RequestParameters, p => p.Name == "idValue");
            if (field >= 0 && value >= 0)
            {
                // As the server's query compares them: case aside.
                column = Convert.ToString(arguments[field]);
                named = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { Convert.ToString(arguments[value]).Trim() };
            }
            else
            {
                DataSet sent = arguments.Length > 0 ? Decompressed(arguments[0]) : null;
                // A table that names no order (标记合并 asks about all of them) keeps every row; a condition (004's list, 105's
                // goods picker) the rows that it names.
                if (sent == null || sent.Tables.Count == 0 || sent.Tables[0].Rows.Count == 0 || !new[] { "RetailOrderID", "SortingID" }.Contains(sent.Tables[0].Columns[0].ColumnName))
                {
                    KeepCondition(data, sent);
                    return;
                }
                column = sent.Tables[0].Columns[0].ColumnName;
                named = new HashSet<string>(sent.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]).Trim()));
            }
            foreach (DataTable table in data.Tables)
            {
                // Under its name or a print's name of it (配货单号 of a SortingID).
                string at = Names(column).FirstOrDefault(table.Columns.Contains);
                if (at == null) continue;
                object[] first = table.Rows.Count > 0 ? table.Rows[0].ItemArray : null;
                foreach (DataRow row in table.Select().Where(r => !named.Contains(Convert.ToString(r[at]).Trim()))) table.Rows.Remove(row);
                // An order saved in this run is answered with the goods that it was saved with, each line on the
                // file's row for that order (its stock), or on the file's first row for an order that the file has none of;
                // the quantity to sort is the line's own.
                foreach (string id in named)
                {
                    DataSet order;
                    lock (saved) saved.TryGetValue("KS2_RetailOrderSelectByID." + id, out order);
                    DataRow[] filed = table.Select().Where(r => Convert.ToString(r[at]).Trim() == id).ToArray();
                    if (order == null || first == null || !table.Columns.Contains("Goods_No") || !order.Tables.Contains("KS2_RetailOrderGoods")) continue;
                    foreach (DataRow goods in order.Tables["KS2_RetailOrderGoods"].Rows)
                    {
                        DataRow line = table.NewRow();
                        line.ItemArray = filed.Length > 0 ? filed[0].ItemArray : first;
                        line[at] = id;
                        foreach (DataColumn c in table.Columns.Cast<DataColumn>().Where(c => goods.Table.Columns.Contains(c.ColumnName))) line[c] = goods[c.ColumnName];
                        if (table.Columns.Contains("SortingQuantity") && goods.Table.Columns.Contains("Quantity")) line["SortingQuantity"] = goods["Quantity"];
                        table.Rows.Add(line);
                    }
                    foreach (DataRow row in filed) table.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// A server method called by name (CallAction) that names rows gets, of each table of its JSON reply that
        /// carries their columns, only those rows: by keyField and keyValue (comma-separated, compared case aside as
        /// the server's query does), or orders or sortings by a table whose first column is their RetailOrderID or SortingID, or the orders that a
        /// condition names (its terms, and the goods picked; its statuses and flags are the server's own query); one called by
        /// CommonInvokeMember, by the orders that it is sent, or by the condition that it is sent (a picker's).
        /// </summary>
        private static string KeepNamedRows(Operation operation, string text, object[] arguments)
        {
            int at = Array.FindIndex(operation.RequestParameters, p => p.Name == "valueStr");
            JObject sent;
            Dictionary<string, string[]> named = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
            if (at < 0)
            {
                DataSet[] data = Invoked(operation, arguments);
                DataTable orders = data?.Select(d => d.Tables[0]).FirstOrDefault(t => t.Columns[0].ColumnName == "RetailOrderID");
                if (orders == null) return KeepCondition(text, data?.FirstOrDefault());
                named["RetailOrderID"] = orders.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]).Trim()).ToArray();
                return KeepRows(text, named);
            }
            try { sent = ParseJson((string)arguments[at]); }
            catch (Exception) { return text; }
            string[] fields = ((string)sent["keyField"] ?? "").Split(','), values = ((string)sent["keyValue"] ?? "").Split(',');
            if (sent["keyField"] != null && fields.Length == values.Length)
            {
                for (int i = 0; i < fields.Length; i++) named[fields[i].Trim()] = new[] { values[i].Trim() };
            }
            else
            {
                // A DataTable is sent as its list of rows, a DataSet as its tables by name.
                JArray orders = sent.Properties().Select(p => p.Value as JArray ?? (p.Value as JObject)?.Properties().Select(t => t.Value).FirstOrDefault() as JArray)
                    .FirstOrDefault(a => a != null && a.FirstOrDefault() is JObject && new[] { "RetailOrderID", "SortingID" }.Contains(((JObject)a[0]).Properties().FirstOrDefault()?.Name));
                if (orders == null)
                {
                    // A list by page (105's orders, …FindByPageIndex, and its …FindCount) that the condition empties answers no row.
                    bool paged = Regex.IsMatch(DataNames(operation, arguments).Last(), @"\.Find(ByPageIndex|Count)$");
                    try { return KeepCondition(text, sent.Properties().Select(p => p.Value as JObject).Where(o => o != null).Select(o => o.ToObject<DataSet>()).FirstOrDefault(), true, !paged); }
                    catch (Exception) { return text; }
                }
                string key = ((JObject)orders[0]).Properties().First().Name;
                named[key] = orders.Select(o => ((string)o[key] ?? "").Trim()).ToArray();
            }
            // An order sent without its ID (105's detail after 货品明细输出项目 asks for the columns alone) gets its tables' blank rows.
            return KeepRows(text, named, null, sent["keyField"] == null && named.Values.All(v => v.All(string.IsNullOrEmpty)));
        }

        /// <summary>
        /// Of each table of a JSON reply that carries the named columns, the rows that hold their values (case aside), or
        /// that hold the value as holds tells.
        /// </summary>
        private static string KeepRows(string text, Dictionary<string, string[]> named, Func<string, string, bool> holds = null, bool blank = false)
        {
            JObject reply;
            holds = holds ?? ((value, wanted) => string.Equals(value, wanted, StringComparison.OrdinalIgnoreCase));
            try { reply = ParseJson(text); }
            catch (Exception) { return text; }
            List<JObject> others = reply.Descendants().OfType<JObject>().Where(r => r.Parent is JArray && named.Keys.All(k => Cell(r, k) != null)
                && !named.All(n => n.Value.Any(v => holds(((string)Cell(r, n.Key) ?? "").Trim(), v)))).ToList();
            if (others.Count == 0) return text;
            // As the data files carry a table's columns through a row, a table emptied keeps a blank one where blank asks.
            foreach (JArray emptied in others.Select(r => (JArray)r.Parent).Distinct().Where(a => blank && a.All(others.Contains)).ToList())
            {
                emptied.Add(new JObject(((JObject)emptied[0]).Properties().Select(p => new JProperty(p.Name, p.Value.Type == JTokenType.Integer || p.Value.Type == JTokenType.Float ? 0
                    : p.Value.Type == JTokenType.Boolean ? false : p.Value.Type == JTokenType.String ? (JToken)"" : JValue.CreateNull()))));
            }
            others.ForEach(r => r.Remove());
            return reply.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>
        /// A reply's rows that a condition names by a column that they carry (Terms); a condition that names no column of the reply
        /// changes nothing. Where orders asks, each table of
        /// its own that no term names keeps, of rows of orders (105's goods picked, Goods_No), the orders (RetailOrderID) whose rows
        /// hold one of the values of its first column, else the rows that hold one (106's 发货单位 picked, StockID); where blank asks,
        /// a table that the condition empties keeps a blank row (its columns).
        /// </summary>
        private static string KeepCondition(string text, DataSet condition, bool orders = false, bool blank = false)
        {
            foreach (var term in Terms(condition)) text = KeepRows(text, new Dictionary<string, string[]> { { term.Column, term.Values } }, term.Holds, blank);
            // A filter without terms is sent as a table without rows, so without columns (106's).
            if (!orders || !(condition?.Tables.Count > 0 && (condition.Tables[0].Columns.Count == 0 || condition.Tables[0].Columns.Contains("Data")))) return text;
            foreach (DataTable picked in condition.Tables.Cast<DataTable>().Skip(1).Where(t => t.Columns.Count > 0 && t.Rows.Count > 0 && !condition.Tables[0].Select().Any(r => Convert.ToString(r["Data"]).Trim() == t.TableName)))
            {
                string column = picked.Columns[0].ColumnName;
                HashSet<string> values = new HashSet<string>(picked.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0]).Trim()), StringComparer.OrdinalIgnoreCase);
                JObject[] carrying = ParseJson(text).Descendants().OfType<JObject>().Where(r => r.Parent is JArray && r.GetValue(column, StringComparison.OrdinalIgnoreCase) != null).ToArray();
                if (carrying.Length == 0) continue;
                string key = carrying.Any(r => r["RetailOrderID"] != null) ? "RetailOrderID" : column;
                string[] holding = carrying.Where(r => values.Contains(((string)r.GetValue(column, StringComparison.OrdinalIgnoreCase) ?? "").Trim())).Select(r => ((string)r.GetValue(key, StringComparison.OrdinalIgnoreCase) ?? "").Trim()).ToArray();
                text = KeepRows(text, new Dictionary<string, string[]> { { key, holding } }, null, blank);
            }
            return text;
        }

        /// <summary>The rows of a DataSet reply that a condition names by a column that they carry (Terms).</summary>
        private static void KeepCondition(DataSet data, DataSet condition)
        {
            foreach (var term in Terms(condition))
            {
                foreach (DataTable table in data.Tables.Cast<DataTable>().Where(t => t.Columns.Contains(term.Column)))
                {
                    foreach (DataRow row in table.Select().Where(r => !term.Values.Any(v => term.Holds(Convert.ToString(r[term.Column]).Trim(), v)))) table.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// The terms of a condition (its first table's rows of ID, Data and ConditionType, as QueryManager and the filters of
        /// BusinessCommon write them) that name rows, each with its column and values: with Contain or LIKE (8, 9) a row that
        /// holds the text (case aside), with a table of its own (a multi-select) one that holds one of its values, else one that
        /// equals it; a row without a value holds none. A term whose value is a number (a status tab, a flag or a count, as 105's
        /// OperatorStatusID 0 or 004's IsExamine 1) is a switch of the server's own query and names none.
        /// </summary>
        private static IEnumerable<(string Column, string[] Values, Func<string, string, bool> Holds)> Terms(DataSet condition)
        {
            DataTable terms = condition != null && condition.Tables.Count > 0 ? condition.Tables[0] : null;
            if (terms == null || !terms.Columns.Contains("ID") || !terms.Columns.Contains("Data")) yield break;
            foreach (DataRow term in terms.Rows)
            {
                string id = Convert.ToString(term["ID"]), data = Convert.ToString(term["Data"]).Trim();
                int number;
                if (int.TryParse(data, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out number) && number.ToString(CultureInfo.InvariantCulture) == data) continue;
                // A keyword (105's KeyWordType names its column, KeyWordValue the value) is held by a row that carries the value.
                if (id == "KeyWordType") { id = data; data = terms.Select("ID = 'KeyWordValue'").Select(r => Convert.ToString(r["Data"]).Trim()).FirstOrDefault() ?? ""; }
                bool contain = terms.Columns.Contains("ConditionType") && new[] { "8", "9" }.Contains(Convert.ToString(term["ConditionType"]));
                DataTable picked = data.Length > 0 && condition.Tables.Contains(data) ? condition.Tables[data] : null;
                if (picked != null && !picked.Columns.Contains(id)) continue;
                string[] values = picked == null ? new[] { data } : picked.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[id]).Trim()).ToArray();
                yield return (id, values, (value, wanted) => contain ? value.IndexOf(wanted, StringComparison.OrdinalIgnoreCase) >= 0 : string.Equals(value, wanted, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The DataSets that a server method called by name (CommonInvokeMember) is sent, as they are or in ZipService's big-data
        /// form (a decrypt is sent its orders, a picker its condition), else null.
        /// </summary>
        private static DataSet[] Invoked(Operation operation, object[] arguments)
        {
            int at = Array.FindIndex(operation.RequestParameters, p => p.Name == "parameters");
            if (at < 0 || !(arguments[at] is byte[]) || Array.FindIndex(operation.RequestParameters, p => p.Name == "methodName") < 0) return null;
            try
            {
                object[] sent;
                using (GZipStream zip = new GZipStream(new MemoryStream((byte[])arguments[at]), CompressionMode.Decompress)) sent = (object[])new BinaryFormatter().Deserialize(zip);
                return sent.OfType<byte[]>().Select(b => ZipService.DecompressBigData(b)).Concat(sent.OfType<DataSet>()).Where(d => d.Tables.Count > 0 && d.Tables[0].Columns.Count > 0).ToArray();
            }
            catch (Exception) { return null; }
        }

        /// <summary>JSON as the files give it: dates stay their text.</summary>
        private static JObject ParseJson(string json)
        {
            return JObject.Load(new Newtonsoft.Json.JsonTextReader(new StringReader(json)) { DateParseHandling = Newtonsoft.Json.DateParseHandling.None });
        }

        /// <summary>
        /// The names of the data files for a call, the first found answers: the operation with its first two
        /// arguments (a bill's kind and ID), then with its first argument (a bill's ID or kind), then the operation
        /// alone. For an operation that calls a server method by name, that method's name: the action of CallAction (first with the
        /// first value that it is sent),
        /// the type's short name and the method of CommonInvokeMember.
        /// </summary>
        private static IEnumerable<string> DataNames(Operation operation, object[] arguments)
        {
            Func<string, string> argument = name =>
            {
                int index = Array.FindIndex(operation.RequestParameters, p => p.Name == name);
                return index < 0 ? null : arguments[index] as string;
            };
            string action = argument("action"), type = argument("typeName"), method = argument("methodName");
            if (action != null)
            {
                // Keyed first by the first value it is sent (an order's ID, empty for a new one), then alone.
                Match key = Regex.Match(argument("valueStr") ?? "", "^\\{\"[^\"]*\":\"([^\"\\\\/:*?<>|]*)\"");
                return key.Success ? new[] { action + "." + key.Groups[1].Value, action } : new[] { action };
            }
            if (type != null && method != null) return new[] { type.Substring(type.LastIndexOf('.') + 1) + "." + method };
            Func<int, string> at = i => arguments.Length > i && arguments[i] is IConvertible ? Convert.ToString(arguments[i], CultureInfo.InvariantCulture) : "";
            string first = at(0), second = at(1);
            if (first.Length == 0 || first.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return new[] { operation.Element };
            if (second.Length == 0 || second.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return new[] { operation.Element + "." + first, operation.Element };
            return new[] { operation.Element + "." + first + "." + second, operation.Element + "." + first, operation.Element };
        }

        /// <summary>
        /// A text reply, such as a JSON result: compressed where the proxy takes bytes.
        /// </summary>
        private static object FromText(string text, Type type)
        {
            if (type == typeof(object)) return text;
            if (type != typeof(byte[])) return To(text, type);
            MemoryStream packed = new MemoryStream();
            using (GZipStream zip = new GZipStream(packed, CompressionMode.Compress))
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                zip.Write(bytes, 0, bytes.Length);
            }
            return packed.ToArray();
        }

        /// <summary>
        /// The data file's DataSet as the return type: bytes compressed with RegentZip, or in ZipService's
        /// big-data form for a .big.xml file and for an untyped reply.
        /// </summary>
        private static object FromData(DataSet data, Type type, bool big)
        {
            if (type == typeof(DataSet)) return data;
            if (type == typeof(DataTable)) return data.Tables[0];
            if (type == typeof(byte[])) return big ? ZipService.CompressBigData(data) : ZIP.CompressDS(data);
            DataTable table = data.Tables[0];
            if (type == typeof(object))
            {
                return table.Rows.Count == 1 && table.Columns.Count == 1 ? table.Rows[0][0] : ZipService.CompressBigData(data);
            }
            if (type.IsArray)
            {
                Array items = Array.CreateInstance(type.GetElementType(), table.Rows.Count);
                for (int i = 0; i < items.Length; i++) items.SetValue(FromRow(table.Rows[i], type.GetElementType()), i);
                return items;
            }
            return table.Rows.Count == 0 ? Empty(type) : FromRow(table.Rows[0], type);
        }

        /// <summary>
        /// A value from the row's first column, or an object whose fields and properties take the row's
        /// columns of their names; a property that is an object of its own (a payment reply's TopResponse
        /// and O2oOrderPayResult) takes the row's columns of its members' names.
        /// </summary>
        private static object FromRow(DataRow row, Type type)
        {
            if (IsValue(type)) return To(row[0], type);
            object item = Activator.CreateInstance(type);
            foreach (DataColumn column in row.Table.Columns)
            {
                if (row.IsNull(column)) continue;
                PropertyInfo property = type.GetProperty(column.ColumnName);
                FieldInfo field = type.GetField(column.ColumnName);
                if (property != null && property.CanWrite) property.SetValue(item, To(row[column], property.PropertyType), null);
                else if (field != null) field.SetValue(item, To(row[column], field.FieldType));
            }
            foreach (PropertyInfo part in type.GetProperties().Where(p => p.CanWrite && p.PropertyType.IsClass && !IsValue(p.PropertyType) && !p.PropertyType.IsArray
                && p.PropertyType.GetProperties().Any(m => row.Table.Columns.Contains(m.Name))))
                part.SetValue(item, FromRow(row, part.PropertyType), null);
            return item;
        }

        private static bool IsValue(Type type)
        {
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static object To(object value, Type type)
        {
            if (value == DBNull.Value) return Empty(type);
            if (type.IsEnum) return Enum.Parse(type, value.ToString());
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static object Empty(Type type)
        {
            if (type == typeof(string)) return string.Empty;
            if (type == typeof(DataTable)) return new DataTable("Table");
            if (type == typeof(DataSet) || type == typeof(byte[]))
            {
                // One table without rows, as a query that finds nothing answers: its callers read Tables[0].
                DataSet empty = new DataSet();
                empty.Tables.Add("Table");
                return type == typeof(DataSet) ? (object)empty : ZIP.CompressDS(empty);
            }
            if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>
        /// An argument on one line: a DataSet, compressed or not, as its XML, a list item by item, an object field by field.
        /// </summary>
        private static string Show(object value)
        {
            StringWriter text = new StringWriter();
            if (value == null) return "null";
            if (value is DataSet) return OneLine(((DataSet)value).GetXml());
            if (value is DataTable)
            {
                ((DataTable)value).WriteXml(text);
                return OneLine(text.ToString());
            }
            if (value is byte[])
            {
                byte[] bytes = (byte[])value;
                try { return Show(ZIP.DecompressDS(bytes)); }
                catch (Exception) { }
                try { return Show(new BinaryFormatter().Deserialize(new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))); }
                catch (Exception) { return "byte[" + bytes.Length + "]"; }
            }
            if (value is IConvertible) return OneLine(Convert.ToString(value, CultureInfo.InvariantCulture));
            if (value is IEnumerable) return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(Show)) + "]";
            return "{" + string.Join(", ", value.GetType().GetProperties().Select(p => p.Name + "=" + Show(p.GetValue(value, null)))) + "}";
        }

        private static string OneLine(string text)
        {
            return Regex.Replace(text, @"\s*[\r\n]+\s*", " ").Trim();
        }

        /// <summary>
        /// One web method: the elements it is sent and answered with, as its proxy writes and reads them.
        /// </summary>
        private class Operation
        {
            public readonly MethodInfo Method;
            public readonly string Action, Element, Namespace;
            public readonly ParameterInfo[] RequestParameters;
            private readonly string responseElement, responseNamespace, bindingNamespace;
            private XmlSerializer request, response;

            public Operation(Type proxy, MethodInfo method, SoapDocumentMethodAttribute soap)
            {
                WebServiceBindingAttribute binding = proxy.GetCustomAttributes<WebServiceBindingAttribute>().FirstOrDefault();
                bindingNamespace = binding == null || string.IsNullOrEmpty(binding.Namespace) ? "http://tempuri.org/" : binding.Namespace;
                Method = method;
                Action = soap.Action ?? "";
                Element = string.IsNullOrEmpty(soap.RequestElementName) ? method.Name : soap.RequestElementName;
                Namespace = string.IsNullOrEmpty(soap.RequestNamespace) ? bindingNamespace : soap.RequestNamespace;
                responseElement = string.IsNullOrEmpty(soap.ResponseElementName) ? method.Name + "Response" : soap.ResponseElementName;
                responseNamespace = string.IsNullOrEmpty(soap.ResponseNamespace) ? bindingNamespace : soap.ResponseNamespace;
                RequestParameters = method.GetParameters().Where(p => !p.IsOut).ToArray();
            }

            public XmlSerializer Request { get { Build(); return request; } }

            public XmlSerializer Response { get { Build(); return response; } }

            private void Build()
            {
                lock (this)
                {
                    if (request != null) return;
                    List<XmlReflectionMember> answer = new List<XmlReflectionMember>();
                    if (Method.ReturnType != typeof(void))
                    {
                        answer.Add(new XmlReflectionMember { MemberName = Method.Name + "Result", MemberType = Method.ReturnType, XmlAttributes = new XmlAttributes(Method.ReturnTypeCustomAttributes) });
                    }
                    answer.AddRange(Method.GetParameters().Where(p => p.ParameterType.IsByRef).Select(Member));
                    // Each mapping on its own: two of the same member types, such as byte[] in and out, share one key.
                    XmlReflectionImporter importer = new XmlReflectionImporter(bindingNamespace);
                    response = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(responseElement, responseNamespace, answer.ToArray(), true) })[0];
                    request = XmlSerializer.FromMappings(new XmlMapping[] { importer.ImportMembersMapping(Element, Namespace, RequestParameters.Select(Member).ToArray(), true) })[0];
                }
            }

            private static XmlReflectionMember Member(ParameterInfo parameter)
            {
                Type type = parameter.ParameterType.IsByRef ? parameter.ParameterType.GetElementType() : parameter.ParameterType;
                return new XmlReflectionMember { MemberName = parameter.Name, MemberType = type, XmlAttributes = new XmlAttributes(parameter) };
            }
        }
    }
}
