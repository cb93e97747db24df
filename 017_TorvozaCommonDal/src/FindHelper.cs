/*
 * Turns a DataSet of search inputs into SQL WHERE fragments and the parameters they need. Callers
 * first register each input ID with AddCondition, mapping it to a column, a DbType and an
 * operator. GetConditionSQL then walks Tables[0] of FindCondition, whose rows need ID and Data
 * columns. For each registered ID it appends an AND clause and adds a FindParameter named after
 * the lowercased ID; unregistered rows are ignored. GetDataByID reads a raw Data value back by ID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Torvoza.Core;

namespace Torvoza.Common.Dal
{
    public class FindHelper
    {
        public DataSet FindCondition { get; set; }
        public List<FindParameter> Parameters { get; set; }
        /// <summary>
        /// Keys are lowercased IDs, so adding the same ID twice in any casing throws
        /// ArgumentException.
        /// </summary>
        Dictionary<string, FindCondition> dictFindCondition = new Dictionary<string, FindCondition>();

        public FindHelper(DataSet findCondition)
        {
            Parameters = new List<FindParameter>();
            FindCondition = findCondition;
        }

        public void AddCondition(string id, string fieldName, DbType dbType)
        {
            // The default operator is LIKE, which GetConditionSQL turns into a contains match.
            dictFindCondition.Add(id.ToLower(), new FindCondition(fieldName, dbType, "LIKE"));
        }

        public void AddCondition(string id, string fieldName, DbType dbType, string operatorCode)
        {
            dictFindCondition.Add(id.ToLower(), new FindCondition(fieldName, dbType, operatorCode));
        }

        public string GetConditionSQL()
        {
            string id = "";
            string fieldName = "";
            DbType dbType;
            string opCode = "";
            object objValue;
            StringBuilder sbSql = new StringBuilder();
            // Parameters is never cleared here, so each call appends another set.
            foreach (DataRow row in FindCondition.Tables[0].Rows)
            {
                id = row["ID"].ToString().ToLower();
                if (dictFindCondition.ContainsKey(id))
                {
                    fieldName = dictFindCondition[id].FieldName;
                    dbType = dictFindCondition[id].DbType;
                    opCode = dictFindCondition[id].OperatorCode;
                    objValue = row["Data"];
                    if (opCode.ToUpper() == "LIKE")
                    {
                        // Data 'abc' becomes '%abc%'.
                        objValue = string.Format("%{0}%", row["Data"]);
                        // The lowercased ID is the parameter name, so every ID must be a valid
                        // parameter name.
                        sbSql.AppendLine(string.Format("   AND {0} LIKE @{1}", fieldName, id));
                    }
                    else
                    {
                        objValue = row["Data"];
                        // IsDateTimeContainsTime returns null for DBNull, which is not equal to
                        // false, so only a real date-only value takes this branch.
                        if (dbType == DbType.DateTime && id.EndsWith("end") && IsDateTimeContainsTime(objValue) == false)
                        {
                            // For an end-date ID with no time, the clause becomes a strict '<
                            // value + 1 day', so the whole end day is included and opCode is not
                            // used.
                            sbSql.AppendLine(string.Format("   AND {0} < DATEADD(DAY, 1, @{2})", fieldName, opCode, id));
                        }
                        else
                        {
                            sbSql.AppendLine(string.Format("   AND {0} {1} @{2}", fieldName, opCode, id));
                        }
                    }
                    Parameters.Add(new FindParameter(id, dbType, objValue));
                }
            }
            return sbSql.ToString();
        }

        /// <summary>
        /// 判断日期是否包含时间（小时、分钟、秒）
        /// </summary>
        /// <param name="value">要判断的日期、时间值，可以为null</param>
        /// <returns></returns>
        private bool? IsDateTimeContainsTime(object value)
        {
            // null and DBNull give null rather than a guess.
            if (value == null || value is DBNull)
            {
                return null;
            }
            DateTime dt = Convert.ToDateTime(value);
            // True when any time-of-day part is non-zero.
            return dt != dt.Date;
        }

        public string GetDataByID(string id)
        {
            // Single quotes are doubled for the DataTable.Select filter, and a null id formats as
            // "ID = ''".
            DataRow[] dataResult = this.FindCondition.Tables[0].Select(string.Format("ID = '{0}'", id == null ? id : id.Replace("'", "''")));
            if (dataResult.GetLength(0) > 0)
            {
                // Returns the first match's Data as a string, or an empty string when no row
                // matches.
                return dataResult[0]["Data"].ToString();
            }
            else
            {
                return "";
            }
        }
    }
}
