namespace Regent.LocalBusiness
{
    public partial class GenericBusiness
    {
        /// <summary>
        /// 本地库是否有此表
        /// </summary>
        public bool ExistsTable(string tableName)
        {
            return Common.Scalar("SELECT name FROM sqlite_master WHERE type = 'table' AND name = @Name", "@Name", tableName) != null;
        }

        /// <summary>
        /// 删除本地库的表（没有时不动）
        /// </summary>
        public void DropTable(string tableName)
        {
            Common.Query(string.Format("DROP TABLE IF EXISTS [{0}]", tableName));
        }

        /// <summary>
        /// 表改名
        /// </summary>
        public void RenameTableName(string tableName, string newTableName)
        {
            Common.Query(string.Format("ALTER TABLE [{0}] RENAME TO [{1}]", tableName, newTableName));
        }
    }
}
