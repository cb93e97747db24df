/*
 * Carries one query parameter produced by FindHelper.GetConditionSQL: its name without '@', its
 * DbType, and its value, already wrapped in '%' for LIKE conditions.
 */
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Common.Dal
{
    public class FindParameter
    {
        public string Name { get; set; }
        public DbType DbType { get; set; }
        public object Value{ get; set; }

        public FindParameter(string name, DbType dbType, object value)
        {
            Name = name;
            DbType = dbType;
            Value = value;
        }
    }
}
