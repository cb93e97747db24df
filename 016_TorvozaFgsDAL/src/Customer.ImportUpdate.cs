/*
 * Applies an uploaded customer-update table (the first table of the DataSet) to existing Customer
 * rows and their related tables, then creates and starts follow-up tasks for the customers it
 * changed. The upload is first copied into a temporary SQL table, and the Customer column list is
 * read with sp_columns. From these, one SQL batch is built that updates matching customers,
 * replaces per-customer relation rows and adds missing dictionary values, all on one connection
 * inside one transaction. Customers touched by the UPDATE are captured through an OUTPUT clause
 * into a second temporary table, and those with no Task or Task_History entry become tasks. The
 * collected task IDs are executed only after the commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Web;
using Torvoza.Core;

namespace Torvoza.Fgs.DAL
{
    public partial class Customer
    {
        public static void ImportCustomerUpdate(DataSet dsCustomer, string userNo)
        {
            StringBuilder sb = new StringBuilder();
            // Holds only the positive IDs returned by AddTask. They are kept until after the
            // commit so that no task is started for data that might still be rolled back.
            List<int> listTaskID = new List<int>();
            var db = DatabaseService.NewDatabase();

            using (DbConnection conn = db.CreateConnection())
            {
                // The one open connection goes to DataTableToSqlTmpTable and to every later
                // command, so each statement runs on the same connection that created the
                // temporary upload table.
                conn.Open();
                DbCommand comm = null;
                DataTable dtCustomerC = dsCustomer.Tables[0];

                //上传数据存储临时表
                string tempTable = DatabaseService.DataTableToSqlTmpTable(db, conn, dsCustomer.Tables[0]);
                //客户列表
                DataTable dtCustomerList = db.ExecuteDataSet(CommandType.Text, "EXEC sp_columns Customer").Tables[0];

                // The transaction starts only after the upload table is created and the column
                // list is read, so a rollback does not undo those two steps.
                DbTransaction transacton = conn.BeginTransaction();
                try
                {
                    //异动检查表, 用于存储数据资料变动, 以便插入任务表
                    string recTableName = DatabaseService.NewTempTableName();
                    sb.Clear();
                    // SELECT TOP 0 ... INTO creates an empty table that copies the Task column
                    // types and adds an identity column counting down from 999999. The first
                    // captured row gets AutoID 999999 and the second gets 999998, so the later
                    // ORDER BY AutoID ASC lists the most recently captured rows first.
                    sb.AppendLine(" SELECT TOP 0 IDENTITY(INT,999999,-1) AS AutoID, Task_Type,Target_Type,Target_ID INTO [" + recTableName + "] FROM Task");
                    comm = db.GetSqlStringCommand(sb.ToString());
                    comm.Connection = conn;
                    comm.CommandTimeout = 6000;
                    comm.Transaction = transacton;
                    comm.ExecuteNonQuery();

                    // When no temporary table name comes back, the whole update batch is skipped,
                    // the capture table stays empty and no task is queued.
                    if (!string.IsNullOrEmpty(tempTable))
                    {
                        int count = 0;

                        //Step1.
                        sb.Clear();
                        // Setting Customer_ID to itself, on the join key, changes nothing. It
                        // gives the SET list a first item, so every column appended below can
                        // begin with a comma.
                        sb.AppendLine("UPDATE A SET A.Customer_ID = B.Customer_ID ");
                        sb.Append("         , A.Modi_Operator = @userNo, A.Modi_OperatorTime = GETDATE() \n");
                        // Walks the Customer columns reported by sp_columns and keeps only those
                        // that also appear in the upload. Uploaded columns unknown to Customer
                        // never reach the SET list.
                        foreach (DataRow row in dtCustomerList.Rows)
                        {
                            if (dtCustomerC != null)
                            {
                                if (dtCustomerC.Columns.Contains(row["COLUMN_NAME"].ToString().Trim()))
                                {
                                    // These columns are left out of the generic copy: the key, the
                                    // timestamp, the two operator columns that are set explicitly
                                    // above, and "mathod".
                                    switch (row["COLUMN_NAME"].ToString().Trim().ToLower())
                                    {
                                        case "customer_id":
                                        case "updatetimestamp":
                                        case "modi_operator":
                                        case "modi_operatortime":
                                        case "mathod":
                                            break;

                                        default:
                                            // A NULL or blank upload cell keeps the stored value,
                                            // and any other value overwrites it. For example,
                                            // B.Phone = '' leaves A.Phone unchanged, while B.Phone
                                            // = '123' replaces it, so an upload can never clear a
                                            // field.
                                            sb.AppendFormat(",A.[{0}] = CASE ISNULL(B.[{0}],'') WHEN '' THEN A.[{0}] ELSE B.[{0}] END \n", row["COLUMN_NAME"].ToString().Trim());
                                            count++;
                                            break;
                                    }
                                }
                            }
                        }
                        // Appears between SET and FROM, where T-SQL expects OUTPUT. It writes one
                        // row per updated customer ('UPDATE', 'channel', Customer_ID) into
                        // Task_Type, Target_Type and Target_ID, and the identity fills AutoID.
                        sb.AppendLine(" OUTPUT 'UPDATE','channel', Inserted.Customer_ID INTO [" + recTableName + "] ");
                        sb.AppendLine(" FROM Customer A INNER JOIN [" + tempTable + "] B ON A.Customer_ID = B.Customer_ID");
                        sb.AppendLine("");

                        // 更新关系表
                        foreach (DataRow row in dtCustomerC.Rows)
                        {
                            // Doubling single quotes lets the ID be embedded in the string
                            // literals below. For example, AB'C becomes AB''C.
                            string customerId = ConvertService.ConvertToString(row["Customer_ID"]).Trim().Replace("'", "''");

                            // 更新渠道品牌
                            if (dtCustomerC.Columns.Contains("Brand"))
                            {
                                sb.AppendLine();
                                // Relation rows are replaced only when this row's cell holds text.
                                // A blank cell leaves the existing brand rows untouched rather
                                // than deleting them.
                                if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row["Brand"])))
                                {
                                    //step1.
                                    sb.AppendLine(string.Format("DELETE FROM CustBrand  WHERE Customer_ID = '{0}' ", customerId));
                                    sb.AppendLine();
                                    //step2.                                
                                    sb.AppendLine("INSERT INTO [CustBrand] (Customer_ID, Brand)");
                                    sb.AppendLine(string.Format("SELECT '{0}', Code ", customerId));
                                    sb.AppendLine(" FROM (");
                                    sb.AppendLine(" SELECT B.Code");
                                    // Splits the cell by turning both separators into XML element
                                    // boundaries. For example, "A,B，C" becomes
                                    // <root><v>A</v><v>B</v><v>C</v></root>, and nodes('/root/v')
                                    // below yields three rows, A, B and C, each cast to
                                    // varchar(100) and not trimmed.
                                    sb.AppendLine(" FROM(SELECT Code = CONVERT(XML,'<root><v>' + REPLACE(REPLACE([Brand], ',', '</v><v>'), '，', '</v><v>') + '</v></root>')");
                                    sb.AppendLine(" FROM [" + tempTable + "]");
                                    // Filters the upload table to this customer. If the upload
                                    // holds the same Customer_ID twice, the later row's DELETE
                                    // removes what the earlier row inserted, and its INSERT then
                                    // adds the items of both rows.
                                    sb.AppendLine(string.Format("   WHERE Customer_id = '{0}' AND ISNULL([Brand],'') <> '' ) A", customerId));
                                    sb.AppendLine(" OUTER APPLY(SELECT Code = N.v.value('.', 'varchar(100)') FROM A.Code.nodes('/root/v') N(v)) B ) D");
                                }
                            }

                            // 更新渠道分类
                            if (dtCustomerC.Columns.Contains("CustomerGroup"))
                            {
                                sb.AppendLine();
                                // Uses the same blank-skips, otherwise
                                // delete-then-insert-split-items pattern as the brand block,
                                // applied to the group table.
                                if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row["CustomerGroup"])))
                                {
                                    //step1.
                                    sb.AppendLine(string.Format("DELETE FROM CustomerGroup  WHERE Customer_ID = '{0}' ", customerId));
                                    sb.AppendLine();
                                    //step2.                                
                                    sb.AppendLine("INSERT INTO [CustomerGroup] (Customer_ID, CustomerGroup)");
                                    sb.AppendLine(string.Format("SELECT '{0}', Code ", customerId));
                                    sb.AppendLine(" FROM (");
                                    sb.AppendLine(" SELECT B.Code");
                                    sb.AppendLine(" FROM(SELECT Code = CONVERT(XML,'<root><v>' + REPLACE(REPLACE([CustomerGroup], ',', '</v><v>'), '，', '</v><v>') + '</v></root>')");
                                    sb.AppendLine(" FROM [" + tempTable + "]");
                                    sb.AppendLine(string.Format("   WHERE Customer_id = '{0}' AND ISNULL([CustomerGroup],'') <> '' ) A", customerId));
                                    sb.AppendLine(" OUTER APPLY(SELECT Code = N.v.value('.', 'varchar(100)') FROM A.Code.nodes('/root/v') N(v)) B ) D");
                                }
                            }

                            // 更新设备
                            if (dtCustomerC.Columns.Contains("MachineID"))
                            {
                                sb.AppendLine();
                                // Uses the same pattern again for machine IDs.
                                if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row["MachineID"])))
                                {
                                    //step1.
                                    sb.AppendLine(string.Format("DELETE FROM CustomerMachine  WHERE Customer_ID = '{0}' ", customerId));
                                    sb.AppendLine();
                                    //step2.                                
                                    sb.AppendLine("INSERT INTO [CustomerMachine] (Customer_ID, MachineID)");
                                    sb.AppendLine(string.Format("SELECT '{0}', Code ", customerId));
                                    sb.AppendLine(" FROM (");
                                    sb.AppendLine(" SELECT B.Code");
                                    sb.AppendLine(" FROM(SELECT Code = CONVERT(XML,'<root><v>' + REPLACE(REPLACE([MachineID], ',', '</v><v>'), '，', '</v><v>') + '</v></root>')");
                                    sb.AppendLine(" FROM [" + tempTable + "]");
                                    sb.AppendLine(string.Format("   WHERE Customer_id = '{0}' AND ISNULL([MachineID],'') <> '' ) A", customerId));
                                    sb.AppendLine(" OUTER APPLY(SELECT Code = N.v.value('.', 'varchar(100)') FROM A.Code.nodes('/root/v') N(v)) B ) D");
                                }
                            }

                            // 更新物流商
                            if (dtCustomerC.Columns.Contains("FreightCorp"))
                            {
                                sb.AppendLine();
                                // Uses the same pattern again for freight carriers.
                                if (!string.IsNullOrWhiteSpace(ConvertService.ConvertToString(row["FreightCorp"])))
                                {
                                    //step1.
                                    sb.AppendLine(string.Format("DELETE FROM CustomerFreightCorp  WHERE Customer_ID = '{0}' ", customerId));
                                    sb.AppendLine();

                                    //step2.                                
                                    sb.AppendLine("INSERT INTO [CustomerFreightCorp] (Customer_ID, FreightCorp)");
                                    sb.AppendLine(string.Format("SELECT '{0}', Code ", customerId));
                                    sb.AppendLine(" FROM (");
                                    sb.AppendLine(" SELECT B.Code");
                                    sb.AppendLine(" FROM(SELECT Code = CONVERT(XML,'<root><v>' + REPLACE(REPLACE([FreightCorp], ',', '</v><v>'), '，', '</v><v>') + '</v></root>')");
                                    sb.AppendLine(" FROM [" + tempTable + "]");
                                    sb.AppendLine(string.Format("   WHERE Customer_id = '{0}' AND ISNULL([FreightCorp],'') <> '' ) A", customerId));
                                    sb.AppendLine(" OUTER APPLY(SELECT Code = N.v.value('.', 'varchar(100)') FROM A.Code.nodes('/root/v') N(v)) B ) D");
                                }
                            }

                            // 更新淘宝合作方关联
                            string fldName = "";
                            string fldValue = "";

                            if (dtCustomerC.Columns.Contains("Partner"))
                            {
                                fldName += ",[Partner]";
                                fldValue += ",ISNULL([Partner],'')";
                            }
                            else
                                fldValue += ",''";

                            if (dtCustomerC.Columns.Contains("MD5Key"))
                            {
                                fldName += ",[MD5Key]";
                                fldValue += ",ISNULL([MD5Key],'')";
                            }
                            else
                                fldValue += ",''";

                            if (dtCustomerC.Columns.Contains("SellerEmail"))
                            {
                                fldName += ",[SellerEmail]";
                                fldValue += ",ISNULL([SellerEmail],'')";
                            }
                            else
                                fldValue += ",''";

                            // Unlike the relation tables, this replacement runs whenever any of
                            // the three columns exists, even if this row's cells are blank, in
                            // which case empty strings are stored.
                            if (!string.IsNullOrWhiteSpace(fldName))
                            {
                                sb.AppendLine();
                                sb.AppendLine(string.Format("DELETE FROM CustomerTaobaoPartner WHERE Customer_ID = '{0}'", customerId));
                                sb.AppendLine();
                                sb.AppendLine("INSERT INTO [CustomerTaobaoPartner] (Customer_ID,[Partner],[MD5Key],[SellerEmail])");
                                sb.AppendLine(string.Format("SELECT '{0}'" + fldValue + " ", customerId));
                                sb.AppendLine(string.Format(" FROM [" + tempTable + "] WHERE Customer_id = '{0}'", customerId));
                            }

                            // 更新微信合作方关联
                            if (dtCustomerC.Columns.Contains("sub_mch_id"))
                            {
                                // When the sub_mch_id column is present, the customer's row is
                                // replaced unconditionally. APPID, MCHID and KEY are written as
                                // empty strings, and only sub_mch_id comes from the upload.
                                sb.AppendLine();
                                sb.AppendLine(string.Format("DELETE FROM CustomerWeiXinPartner WHERE Customer_ID = '{0}'", customerId));
                                sb.AppendLine();
                                sb.AppendLine("INSERT INTO [CustomerWeiXinPartner] (Customer_ID, [APPID], [MCHID], [KEY], sub_mch_id)");
                                sb.AppendLine(string.Format("SELECT '{0}', '', '', '', ISNULL(sub_mch_id,'') ", customerId));
                                sb.AppendLine(string.Format(" FROM [" + tempTable + "] WHERE Customer_id = '{0}'", customerId));
                            }
                        }

                        // The dictionary inserts run once for the whole upload, outside the
                        // per-row loop. Each one adds the distinct non-blank values that are not
                        // already present, so rerunning the same upload adds nothing new.
                        if (dtCustomerC.Columns.Contains("Group"))
                        {
                            sb.AppendLine(" INSERT INTO [DictGroup]([Group])");
                            sb.AppendLine(" SELECT DISTINCT [Group] ");
                            sb.AppendLine(" FROM [" + tempTable + "] A ");
                            sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM [DictGroup] B WHERE A.[Group] = B.[Group])");
                            sb.AppendLine("   AND ISNULL(A.[Group],'') <> ''");
                        }

                        if (dtCustomerC.Columns.Contains("DealInPattern"))
                        {
                            sb.AppendLine(" INSERT INTO [DictDealInPattern]([DealInPattern])");
                            sb.AppendLine(" SELECT DISTINCT [DealInPattern] ");
                            sb.AppendLine(" FROM [" + tempTable + "] A ");
                            sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM [DictDealInPattern] B WHERE A.[DealInPattern] = B.[DealInPattern])");
                            sb.AppendLine("   AND ISNULL(A.[DealInPattern],'') <> ''");
                        }

                        if (dtCustomerC.Columns.Contains("Sort"))
                        {
                            sb.AppendLine(" INSERT INTO [DictSort]([Sort])");
                            sb.AppendLine(" SELECT DISTINCT [Sort] ");
                            sb.AppendLine(" FROM [" + tempTable + "] A ");
                            sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM [DictSort] B WHERE A.[Sort] = B.[Sort])");
                            sb.AppendLine("   AND ISNULL(A.[Sort],'') <> ''");
                        }

                        if (dtCustomerC.Columns.Contains("SaleMan"))
                        {
                            sb.AppendLine(" INSERT INTO [DictSaleMan]([SaleMan])");
                            sb.AppendLine(" SELECT DISTINCT [SaleMan] ");
                            sb.AppendLine(" FROM [" + tempTable + "] A ");
                            sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM [DictSaleMan] B WHERE A.[SaleMan] = B.[SaleMan])");
                            sb.AppendLine("   AND ISNULL(A.[SaleMan],'') <> ''");
                        }

                        if (dtCustomerC.Columns.Contains("PropertyLevel"))
                        {
                            sb.AppendLine(" INSERT INTO [DictPropertyLevel]([PropertyLevel])");
                            sb.AppendLine(" SELECT DISTINCT [PropertyLevel] ");
                            sb.AppendLine(" FROM [" + tempTable + "] A ");
                            sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM [DictPropertyLevel] B WHERE A.[PropertyLevel] = B.[PropertyLevel])");
                            sb.AppendLine("   AND ISNULL(A.[PropertyLevel],'') <> ''");
                        }

                        if (dtCustomerC.Columns.Contains("Item"))
                        {
                            // The upload column is named Item, while the dictionary column is
                            // CustItem.
                            sb.AppendLine(" INSERT INTO [DictCustItem]([CustItem])");
                            sb.AppendLine(" SELECT DISTINCT [Item] ");
                            sb.AppendLine(" FROM [" + tempTable + "] A ");
                            sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM [DictCustItem] B WHERE A.[Item] = B.[CustItem])");
                            sb.AppendLine("   AND ISNULL(A.[Item],'') <> ''");
                        }

                        //批量执行Step1~Step2
                        comm = db.GetSqlStringCommand(sb.ToString());
                        db.AddInParameter(comm, "@userNo", DbType.String, userNo ?? "");
                        comm.Connection = conn;
                        comm.CommandTimeout = 6000;
                        comm.Transaction = transacton;
                        // One round trip runs the customer UPDATE (which fills the capture table),
                        // then the per-customer relation replacements, then the dictionary
                        // inserts, in that order.
                        comm.ExecuteNonQuery();
                    }

                    //Step2. 取得新插入的资料
                    sb.Clear();
                    // Keeps only captured customers that have no entry for the same target in Task
                    // or Task_History, so a customer that already has a task is not queued again.
                    sb.AppendLine(" SELECT DISTINCT A.* FROM [" + recTableName + "] A  ");
                    sb.AppendLine(" WHERE NOT EXISTS(SELECT 1 FROM Task B WHERE B.Target_Type = A.Target_Type AND A.Target_ID = B.Target_ID)");
                    sb.AppendLine(" AND NOT EXISTS(SELECT 1 FROM Task_History C WHERE C.Target_Type = A.Target_Type AND A.Target_ID = C.Target_ID)");
                    sb.AppendLine(" ORDER BY A.AutoID ASC");

                    comm = db.GetSqlStringCommand(sb.ToString());
                    comm.Connection = conn;
                    // The read is passed the open transaction, which it needs in order to see the
                    // capture table that was created and filled inside that transaction.
                    comm.CommandTimeout = 600000;
                    DataTable dtRec = db.ExecuteDataSet(comm, transacton).Tables[0];

                    listTaskID.Clear();

                    // 记录任务数量日志
                    Torvoza.Common.Dal.Log.Instance.SaveLog("推送中台(渠道)", "批量导入渠道(更新),可推送记录数:" + dtRec.Rows.Count.ToString());

                    //针对新数据插入中台任务表
                    foreach (DataRow row in dtRec.Rows)
                    {
                        int taskID = 0;
                        // Task_Type holds 'UPDATE' from the OUTPUT clause. The case-insensitive
                        // comparison below maps it to TaskType.Update, and any other value maps to
                        // Insert.
                        string ActionTask = row["task_type"].ToString();
                        string targetType = row["target_type"].ToString();
                        string targetId = row["target_id"].ToString();

                        // Only "channel" is matched explicitly. Any other target type keeps the
                        // raw value read just above.
                        switch (row["target_type"].ToString())
                        {
                            case "channel":
                                targetType = "channel";
                                break;
                        }

                        // AddTask runs on the same connection and transaction, so the task rows
                        // commit or roll back together with the customer changes.
                        taskID = Central.Task.AddTask(db, conn, transacton, targetType, targetId, string.Equals(ActionTask, "Update", StringComparison.OrdinalIgnoreCase) ? Central.Task.TaskType.Update : Central.Task.TaskType.Insert);

                        // A result of zero or less is not kept, so no execution is attempted for
                        // it.
                        if (taskID > 0)
                        {
                            listTaskID.Add(taskID);
                        }
                    }

                    //最后行业别变更资料
                    sb.Clear();
                    // Turns a NULL Item into an empty string for every customer in the upload and
                    // leaves other values as they are. This runs after the tasks have been added.
                    sb.AppendLine("UPDATE A SET A.Item = ISNULL(A.Item,'')");
                    sb.AppendLine("FROM Customer A ");
                    sb.AppendLine("INNER JOIN [" + tempTable + "] B ON A.Customer_ID = B.Customer_ID ");

                    comm = db.GetSqlStringCommand(sb.ToString());
                    comm.Connection = conn;
                    comm.Transaction = transacton;
                    comm.CommandTimeout = 60000;
                    comm.ExecuteNonQuery();

                    transacton.Commit();
                    // Clearing the reference keeps the catch block from calling Rollback on an
                    // already committed transaction if a task execution below throws.
                    transacton = null;

                    //启动中台任务
                    for (int i = 0; i < listTaskID.Count; i++)
                    {
                        int taskID = listTaskID[i];
                        Torvoza.Central.CentralAPI.ExecuteTask(taskID);
                    }
                }
                catch (Exception ex)
                {
                    // A rollback happens only while the transaction is still open, and the
                    // exception is rethrown to the caller in every case.
                    if (transacton != null)
                        transacton.Rollback();

                    throw ex;
                }
            }
        }

    }
}
