/*
 * Runs a batch of SELECT statements described by an XML file in the application's Data folder and
 * returns them as one DataSet with named tables. ExecuteDataSet rereads the file on each call into
 * a fresh XmlDataSet. GetSqlString then turns each table definition into one statement. The
 * declared parameters are bound from the caller-filled Parameters dictionary before the batch
 * runs. The order of the table elements is the only link between each result set and its name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Common.Dal
{
    public class XmlDataHelper
    {
        /// <summary>
        /// Values to bind, keyed by the same names as the XML parameter definitions; entries with
        /// no matching definition are never read.
        /// </summary>
        public Dictionary<string, object> Parameters { get; set; }

        /// <summary>
        /// Data目录下的XML数据档名
        /// </summary>
        private String dataXmlFile;
        /// <summary>
        /// XML的Mapping档
        /// </summary>
        private XmlDataSet dataSetMapping = new XmlDataSet();

        /// <summary>
        /// XmlDataHelper构造(根据XML名执行方法)
        /// </summary>
        /// <param name="dataXmlName">XML数据档的名称</param>
        public XmlDataHelper(String dataXmlName)
        {
            Parameters = new Dictionary<string, object>();

            // The file name goes under a Data subfolder of the base directory; the file is not
            // opened until ExecuteDataSet runs.
            dataXmlFile = AppDomain.CurrentDomain.BaseDirectory + "\\Data\\" + dataXmlName;
        }

        /// <summary>
        /// 依照XML的数据Mapping档设定,赋值DataSetMapping
        /// </summary>
        private void ReadXmlData()
        {
            // A null resolver stops the reader from fetching external DTDs or entities; the
            // finally block disposes it even when loading or a duplicate key throws.
            XmlReader rXml = new XmlTextReader(dataXmlFile) { XmlResolver = null };
            try
            {
                XmlDocument XmlDoc = new XmlDocument();
                XmlDoc.Load(rXml);
                // The declaration node has no children, so the loop below in effect walks the root
                // element's children, each being the Parameters block or one table definition.
                XmlNodeList nodeList = XmlDoc.ChildNodes;
                foreach (XmlNode parentNode1 in nodeList)
                {
                    foreach (XmlNode node in parentNode1.ChildNodes)
                    {
                        if (node.Name == "Parameters")
                        {
                            //取得参数定义
                            String paraName = "";
                            DbType paraType = DbType.String;
                            foreach (XmlNode addNode in node.ChildNodes)
                            {
                                if (addNode.LocalName == "add")
                                {
                                    // Defaults are reset for every add element, so one missing its
                                    // DbType gets String rather than the previous entry's type,
                                    // and one missing its name is keyed by an empty string.
                                    paraName = "";
                                    paraType = DbType.String;
                                    foreach (XmlAttribute attr in addNode.Attributes)
                                    {
                                        switch (attr.Name)
                                        {
                                            case "name":
                                                paraName = attr.Value;
                                                break;
                                            case "DbType":
                                                paraType = ConvertService.String2DataType(attr.Value);
                                                break;
                                        }
                                    }

                                    // Each add element registers its own entry; a repeated name throws.
                                    dataSetMapping.Parameters.Add(paraName, paraType);
                                }
                            }

                            // Keeps the Parameters block from also being added as a table.
                            continue;
                        }

                        //每一个表的定义
                        XmlTable TableInfo = new XmlTable();
                        TableInfo.Name = node.Name;
                        TableInfo.Fields = new Dictionary<string, string>();

                        // <Sql> or <Fields>
                        foreach (XmlNode childNode in node.ChildNodes)
                        {
                            switch (childNode.LocalName)
                            {
                                case "Sql":
                                    TableInfo.Sql = childNode.InnerText;
                                    break;
                                case "Fields":
                                    {
                                        // 栏位定义
                                        foreach (XmlNode addNode in childNode.ChildNodes)
                                        {
                                            if (addNode.LocalName == "add")
                                            {
                                                String fieldName = "";
                                                String fieldSource = "";
                                                foreach (XmlAttribute attr in addNode.Attributes)
                                                {
                                                    switch (attr.Name)
                                                    {
                                                        case "name":
                                                            fieldName = attr.Value;
                                                            break;
                                                        case "SourceColumn":
                                                            fieldSource = attr.Value;
                                                            break;
                                                    }
                                                }

                                                // A missing SourceColumn leaves an empty source; a
                                                // repeated field name throws from Dictionary.Add.
                                                TableInfo.Fields.Add(fieldName, fieldSource);
                                            }
                                        }
                                        break;
                                    }
                            }
                        }

                        // Tables stay in file order; ExecuteDataSet matches them to result sets by
                        // index.
                        dataSetMapping.Tables.Add(TableInfo);
                    }
                }

            }
            finally
            {
                ((IDisposable)rXml).Dispose();
            }
        }

        /// <summary>
        /// 取得由XML组合的SQL语句所取回的DATASET
        /// </summary>
        /// <returns>DataSet</returns>
        public DataSet ExecuteDataSet()
        {
            //1.读取XML
            this.dataSetMapping = new XmlDataSet();
            // A new mapping is needed because rereading into the old one would hit duplicate
            // parameter keys on a second call.
            this.ReadXmlData();

            //2.取得sqlString
            String sSql = this.GetSqlString();

            // 3.检查数据库类型
            Database db =  DatabaseService.NewDatabase();

            //4.检查参数
            using (DbCommand dbCommand = db.GetSqlStringCommand(sSql))
            {
                foreach (String paraName in this.dataSetMapping.Parameters.Keys)
                {
                    // Each declared parameter is bound with its XML DbType; a name absent from
                    // Parameters makes GetParameterValue throw before the query runs.
                    db.AddInParameter(dbCommand, paraName, this.dataSetMapping.Parameters[paraName], GetParameterValue(paraName));
                }

                //5.执行并返回结果
                DataSet ds = db.ExecuteDataSet(dbCommand);

                for (int i = 0; i < this.dataSetMapping.Tables.Count; i++)
                {
                    // Assumes each statement yields exactly one result set, so the i-th result set
                    // takes the i-th table name.
                    ds.Tables[i].TableName = dataSetMapping.Tables[i].Name;
                }

                return ds;
            }
        }

        private String GetSqlString()
        {
            StringBuilder sqlString = new StringBuilder();
            sqlString.Length = 0;
            // 每个表的定义
            foreach (XmlTable tableInfo in this.dataSetMapping.Tables)
            {
                String fields = "";
                // 处理SELECT后的字段
                foreach (String field in tableInfo.Fields.Keys)
                {
                    // A field named * passes its source through with no alias, e.g. u.* stays u.*.
                    if (field == "*")
                    {
                        fields += ", " + tableInfo.Fields[field];
                    }
                    else
                    {
                        int cutPoint = tableInfo.Fields[field].IndexOf('.');
                        // Only the text after the first dot is compared, ignoring case: name Id
                        // with source u.ID needs no alias, while UserName with u.Name, or Name
                        // with a dotless Name, gets AS [UserName] or AS [Name].
                        if (cutPoint > 0 && tableInfo.Fields[field].Substring(cutPoint + 1).ToLower() == field.ToLower())
                        {
                            fields += ", " + tableInfo.Fields[field];
                        }
                        else
                        {
                            fields += ", " + tableInfo.Fields[field] + " AS [" + field + "]";
                        }
                    }
                }

                // Each item began with ", ", so Substring(1).Trim() turns ", u.ID, u.Name AS
                // [UserName]" into "u.ID, u.Name AS [UserName]". Every {Fields} in the Sql text is
                // replaced, and the trailing semicolon and newline join the statements into one
                // batch. A table with no fields leaves an empty string, on which Substring(1)
                // throws.
                sqlString.AppendLine(string.Format("{0};", tableInfo.Sql.Replace("{Fields}", fields.Substring(1).Trim())));
            }

            return sqlString.ToString();
        }

        /// <summary>
        /// A missing value is an error rather than null, so the caller must supply every parameter
        /// the XML declares.
        /// </summary>
        private object GetParameterValue(string paraName)
        {
            if (Parameters.ContainsKey(paraName))
                return Parameters[paraName];
            else
                throw new MissingFieldException();
        }
    }
}
