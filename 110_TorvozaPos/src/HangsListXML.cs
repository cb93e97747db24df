using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Torvoza.Core;

namespace Torvoza.Pos
{
    /// <summary>
    /// 挂单：未结的销售存为本机 HangsList 目录中以挂单号为名的 XML 文件，取单时读回并删去
    /// </summary>
    public static class HangsListXML
    {
        /// <summary>
        /// 挂单文件所在的目录
        /// </summary>
        public static string HangsListPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HangsList");

        /// <summary>
        /// 挂入：Check 表一行（挂单号、时间、合计数量与金额及 check 的各项），Detail 为销售明细，另存标签、收货资料；
        /// 按单退换货的原单另存一个文件
        /// </summary>
        public static void HangIn(DataTable dtDetail, string numbID, DataSet dsReturnByBill, DataTable dtGoodsLabelBill, DataTable dtTempLabel,
            DataTable dtReceiveInfo, Dictionary<string, string> check)
        {
            DataSet ds = new DataSet("HangsList");
            DataTable dtCheck = NewCheckTable();
            foreach (string name in check.Keys)
                dtCheck.Columns.Add(name, typeof(string));
            ds.Tables.Add(dtCheck);
            AddCopy(ds, dtDetail, "Detail");
            AddCopy(ds, dtGoodsLabelBill, "GoodsLabelBill");
            AddCopy(ds, dtTempLabel, "TempLabel");
            AddCopy(ds, dtReceiveInfo, "ReceiveInfo");

            DataRow row = dtCheck.NewRow();
            row["NumbID"] = numbID;
            row["HangTime"] = DateTime.Now;
            decimal quantity = 0m, amount = 0m;
            foreach (DataRow detail in ds.Tables["Detail"].Rows)
            {
                if (detail.RowState == DataRowState.Deleted) continue;
                quantity += ConvertService.ConvertToDecimal(detail["Quantity"]);
                amount += ConvertService.ConvertToDecimal(detail["Amount"]);
            }
            row["Quantity"] = quantity;
            row["Amount"] = amount;
            foreach (KeyValuePair<string, string> item in check)
                row[item.Key] = item.Value;
            dtCheck.Rows.Add(row);

            Directory.CreateDirectory(HangsListPath);
            ds.WriteXml(FileName(numbID, ""), XmlWriteMode.WriteSchema);
            if (dsReturnByBill != null)
                dsReturnByBill.WriteXml(FileName(numbID, ".Return"), XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// 取单：读回挂单 numbID 的各表并删去其文件；挂入时有按单退换货的原单则交回 dsReturnByBill
        /// </summary>
        public static DataSet HangOut(string numbID, ref DataSet dsReturnByBill)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(FileName(numbID, ""), XmlReadMode.ReadSchema);
            string returnFile = FileName(numbID, ".Return");
            if (File.Exists(returnFile))
            {
                dsReturnByBill = new DataSet();
                dsReturnByBill.ReadXml(returnFile, XmlReadMode.ReadSchema);
                File.Delete(returnFile);
            }
            File.Delete(FileName(numbID, ""));
            return ds;
        }

        /// <summary>
        /// 本机挂起的单：各单的 Check 行，按挂单号排
        /// </summary>
        public static DataTable GetHangsList()
        {
            DataTable list = NewCheckTable();
            if (!Directory.Exists(HangsListPath)) return list;
            List<string> files = new List<string>(Directory.GetFiles(HangsListPath, "*.xml"));
            files.Sort(StringComparer.Ordinal);
            foreach (string file in files)
            {
                if (file.EndsWith(".Return.xml", StringComparison.Ordinal)) continue;
                DataSet ds = new DataSet();
                ds.ReadXml(file, XmlReadMode.ReadSchema);
                list.Merge(ds.Tables["Check"], false, MissingSchemaAction.Add);
            }
            return list;
        }

        private static DataTable NewCheckTable()
        {
            DataTable dtCheck = new DataTable("Check");
            dtCheck.Columns.Add("NumbID", typeof(string));
            dtCheck.Columns.Add("HangTime", typeof(DateTime));
            dtCheck.Columns.Add("Quantity", typeof(decimal));
            dtCheck.Columns.Add("Amount", typeof(decimal));
            return dtCheck;
        }

        private static void AddCopy(DataSet ds, DataTable table, string tableName)
        {
            if (table == null) return;
            DataTable copy = table.Copy();
            copy.TableName = tableName;
            ds.Tables.Add(copy);
        }

        private static string FileName(string numbID, string suffix)
        {
            return Path.Combine(HangsListPath, numbID + suffix + ".xml");
        }
    }
}
