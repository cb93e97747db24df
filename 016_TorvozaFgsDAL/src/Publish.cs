/*
 * Adds tables as articles to the replication publication named by PUBLICATION_NAME and, on
 * request, starts its snapshot agent. The overload taking db and conn does the work on a caller's
 * open connection; the other opens and disposes its own connection and delegates to it. Nothing
 * happens unless the UsingSubDatabase app setting converts to true. Errors are caught and dropped,
 * so callers are never told whether a table was added.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;
using System.Data.SqlClient;
using System.Data.Common;
using Torvoza.Common.Dal;

namespace Torvoza.Fgs.DAL
{
    /// <summary>
    /// 发布（集成到一个发布里，包括KingShop、后台EIP）
    /// </summary>
    public class Publish
    {
        const string PUBLICATION_NAME = "MyRegentPublish";


        /// <summary>
        /// 给指定的发布历史添加新的对象
        /// </summary>
        /// <param name="db"></param>
        /// <param name="conn"></param>
        /// <param name="isInitAgent">是否启动快照代理</param>
        /// <param name="strTables"></param>
        public static void AddArticle(Database db,DbConnection conn,bool isInitAgent,params string[] strTables)
        {
            // A null or empty table list returns before the configuration is read.
            if (strTables == null || strTables.Length == 0)
            {
                return;
            }
            try
            {
                string strUsingSub = System.Web.Configuration.WebConfigurationManager.AppSettings["UsingSubDatabase"];
                if (!ConvertService.ConvertToBool(strUsingSub))
                {
                    return;
                }

                string strScript = String.Empty;

                foreach (string strArticle in strTables)
                {

                    // Each table has its own try, so one failing table does not stop the rest.
                    try
                    {
                        // Looks for the table's object id among the articles of this publication
                        // and skips any table already published.
                        strScript = @"IF NOT EXISTS(SELECT 1 FROM sysarticles CA INNER JOIN [syspublications] CB ON CA.[pubid]=CB.[pubid] AND CB.[name]=@Publication WHERE CA.[objid] = OBJECT_ID(@CursorArticleName))
                                   BEGIN
EXEC sp_addarticle @publication = @Publication, @article = @CursorArticleName2, @source_owner = N'dbo', @source_object =@CursorArticleName, @type = N'logbased', @description = null, @creation_script = null, @pre_creation_cmd = N'drop', @schema_option = 0x000000000803509F, @identityrangemanagementoption = N'manual', @destination_table = @CursorArticleName, @destination_owner = N'dbo', @vertical_partition = N'false',@force_invalidate_snapshot=1
                                   END
";
                        using (DbCommand cmd = db.GetSqlStringCommand(strScript))
                        {
                            cmd.Connection = conn;
                            db.AddInParameter(cmd, "Publication", DbType.AnsiString, PUBLICATION_NAME);
                            db.AddInParameter(cmd, "CursorArticleName", DbType.AnsiString, strArticle);
                            // The article name swaps '/' for '-', while the source and destination
                            // tables keep the name as given.
                            db.AddInParameter(cmd, "CursorArticleName2", DbType.AnsiString, strArticle.Replace('/', '-'));
                            cmd.ExecuteNonQuery();
                        }
                    }
                    catch
                    {
                    }
                }

              
                // Starts the snapshot agent only if the distribution database holds a subscription
                // to this publication whose status is not 2.
                if (isInitAgent) {
                    //如果有现有的订阅，再初始化
                    strScript = @"IF EXISTS(SELECT 1 FROM [distribution].[dbo].[MSsubscriptions] CA
                    INNER JOIN [distribution].[dbo].[MSpublications] CB  ON CA.[status]<>2 AND CA.publication_id=CB.publication_id
						                                                        AND CB.publication=@Publication)
BEGIN
--启动快照代理
exec sp_startpublication_snapshot @publication=@Publication
END";
                    using (DbCommand cmd = db.GetSqlStringCommand(strScript))
                    {
                        cmd.Connection = conn;
                        db.AddInParameter(cmd, "Publication", DbType.AnsiString, PUBLICATION_NAME);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch
            {
            }
        }
       /// <summary>
        /// 给指定的发布历史添加新的对象
        /// </summary>
        /// <param name="strTables"></param>
        /// <param name="isInitAgent">是否启动快照代理</param>
        public static void AddArticle(bool isInitAgent, params string[] strTables)
        {
			try
			{
				Database db= DatabaseService.NewDatabase();
				
				using (DbConnection conn= db.CreateConnection())
				{
					conn.Open();
					
					// Errors from creating or opening the connection are swallowed the same way as
					// those inside AddArticle.
					AddArticle(db,conn,isInitAgent,strTables);
				}
			}
			catch
			{
			}
        }
    }
}
