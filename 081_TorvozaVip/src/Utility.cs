/*
 * Moves multi-select choices and query conditions between WinForms editors, DataTables and flat
 * condition tables. The two ButtonEditShowMultiSelect variants open a MultiSelectForm over a
 * lookup table and seed it with the DataTable held in the editor's Tag. They write the chosen key
 * values back as comma-joined text. The Dict overloads only fetch that lookup table first.
 * Condition rows of the form FieldName/Value (plus GroupID in the grouped overloads) are expanded
 * into per-field tables by ConvertConditionTable and GetSelectIDData, and flattened back by
 * AddConditionRecord.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Eip;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Controls;
using WsRegentGeneric = Regent.Generic.WsRegentGeneric;

namespace Torvoza.Vip
{
    class Utility
    {
        /// <summary>
        /// Joins the string form of fieldName from every row, in row order, with separator; a null
        /// table gives "". An empty value adds no separator while the result is still empty, so
        /// values "", "A", "" give "A,".
        /// </summary>
        public static string StringConnecter(DataTable dt, string fieldName, string separator)
        {
            string str = "";
            if (dt == null)
            {
                return "";
            }
            foreach (DataRow drow in dt.Rows)
            {
                string value = ConvertService.ConvertToString(drow[fieldName]);
                str += str == "" ? value : separator + value;
            }
            return str;
        }

        /// <summary>
        /// Loads the dictionary list through the shared web service client; a null DataSet passes a
        /// null source to the form. dict serves as both the displayed column and the key, so the
        /// editor text lists dictionary codes.
        /// </summary>
        public static void ButtonEditShowMultiSelectDict(WsRegentGeneric.DictType dictType, ButtonEdit bte, string dict, string dictName)
        {
            DataSet wSDS = WregentGeneric.GetDictList(dictType);
            DataTable wDT = null;
            if (wSDS != null)
            {
                wDT = wSDS.Tables[0];
            }
            ButtonEditShowMultiSelect(bte, wDT, dict, dictName, dict);
        }

        /// <summary>
        /// The previous selection comes from bte.Tag, which must be null or a DataTable, otherwise
        /// the cast throws. Only on OK are the text and Tag replaced, with Tag taking the form's
        /// result table itself; on cancel both stay as they were. The form is disposed after the
        /// dialog closes, whatever the result.
        /// </summary>
        public static void ButtonEditShowMultiSelect(ButtonEdit bte, DataTable dataSource, string field, string fieldName, string key)
        {
            MultiSelectForm frm = new MultiSelectForm(dataSource);
            frm.IsCheckSelectRecord = false;
            // A leading Select column precedes field, and the caption list matches the column list
            // position by position.
            frm.FieldListStrings = "Select," + field;
            frm.FieldCaptionListStrings = "选择," + fieldName;
            frm.Text = "选择" + fieldName;
            frm.SelectedRecord = (DataTable)bte.Tag;
            frm.Key = key;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                bte.Text = StringConnecter(frm.ReturnValue, key, ",");
                bte.Tag = frm.ReturnValue;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Unlike ButtonEditShowMultiSelect, this keeps the same DataTable object in bte.Tag and
        /// refills it, so code holding a reference to that table sees the new choice. Tag must
        /// therefore already be a DataTable with a key column when OK is pressed; a null Tag fails
        /// at Rows.Clear.
        /// </summary>
        public static void ButtonEditShowMultiSelect2(ButtonEdit bte, DataTable dataSource, string field, string fieldName, string key)
        {
            MultiSelectForm frm = new MultiSelectForm(dataSource);
            frm.IsCheckSelectRecord = false;
            frm.FieldListStrings = "Select," + field;
            frm.FieldCaptionListStrings = "选择," + fieldName;
            frm.Text = "选择" + fieldName;
            frm.SelectedRecord = (DataTable)bte.Tag;
            frm.Key = key;
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataTable dt = (DataTable)bte.Tag;

                // Only the key column is copied into the new rows; any other columns of Tag's
                // table are left unset.
                dt.Rows.Clear();
                foreach (DataRow dr in frm.ReturnValue.Rows)
                {
                    DataRow drNew = dt.NewRow();
                    dt.Rows.Add(drNew);
                    drNew[key] = dr[key];
                }


                bte.Text = StringConnecter(dt, key, ",");

            }
            frm.Dispose();
        }

        /// <summary>
        /// Builds a one-column table named tableName holding every Value whose FieldName equals
        /// fieldName, and adds it to ds. DataSet.Tables.Add throws if ds already has a table of
        /// that name. With no matches the table is still added, empty.
        /// </summary>
        public static void ConvertConditionTable(DataSet ds, DataTable source, string fieldName, string tableName)
        {
            DataRow[] _dataKunType = source.Select(string.Format("FieldName = '{0}' ", fieldName));
            DataTable _dataKunTypeTable = new DataTable(tableName);
            ds.Tables.Add(_dataKunTypeTable);
            _dataKunTypeTable.Columns.Add(fieldName, typeof(string));

            foreach (DataRow dr in _dataKunType)
            {
                DataRow drNew = _dataKunTypeTable.NewRow();
                _dataKunTypeTable.Rows.Add(drNew);
                drNew[fieldName] = dr["Value"];
            }
        }

        /// <summary>
        /// Reverse of the four-argument ConvertConditionTable: each row of the named table becomes
        /// a FieldName/Value row appended to dtCondition. If selectData has no such table, nothing
        /// is added.
        /// </summary>
        public static void AddConditionRecord(DataTable dtCondition, DataSet selectData, string fieldName, string tableName)
        {
            if (selectData.Tables.Contains(tableName))
            {
                foreach (DataRow dr in selectData.Tables[tableName].Rows)
                {
                    DataRow drNew = dtCondition.NewRow();
                    dtCondition.Rows.Add(drNew);
                    drNew["FieldName"] = fieldName;
                    drNew["Value"] = ConvertService.ConvertToString(dr[fieldName]);
                }
            }
        }

        /// <summary>
        /// Removes every row whose cells all convert to an empty string. Rows are visited from last
        /// to first, so RemoveAt never shifts a row that has yet to be checked. A table with no
        /// columns loses every row, since 0 empty cells equals 0 columns.
        /// </summary>
        public static void DeleteEmptyRow(DataTable soureDt)
        {
            int columnNums = soureDt.Columns.Count;
            for (int row = soureDt.Rows.Count - 1; row >= 0; row--)
            {
                int emptycell = 0;
                for (int column = 0; column < columnNums; column++)
                {
                    if (ConvertService.ConvertToString(soureDt.Rows[row][column]) == "")
                    {
                        emptycell++;
                    }
                }
                if (emptycell == columnNums)
                {
                    soureDt.Rows.RemoveAt(row);
                }
            }
        }


        /// <summary>
        /// Same flow as the web-service overload, but reads a table named "Dict" plus dict, e.g.
        /// dict "Brand" reads "DictBrand".
        /// </summary>
        public static void ButtonEditShowMultiSelectDict(ButtonEditRegent bte, string dict, string dictName)
        {
            DataTable wDT = Torvoza.Fgs.Agent.Generic.GetTableData("Dict" + dict);
            ButtonEditShowMultiSelect(bte, wDT, dict, dictName, dict);
        }



        /// <summary>
        /// Returns a new DataSet whose single table lists the values for fieldName in the given
        /// group, trimmed at the end and upper-cased, e.g. "abc " becomes "ABC". Index counts 0, 1,
        /// 2 in match order, and Name is left unset. With no match, the empty table is still
        /// returned.
        /// </summary>
        public static DataSet GetSelectIDData(DataTable source, int groupID, string fieldName)
        {
            DataTable wDTCondition = new DataTable();
            DataSet wDSCondition = new DataSet();
            wDSCondition.Tables.Add(wDTCondition);
            wDTCondition.Columns.Add("Index", typeof(int));
            wDTCondition.Columns.Add("ID", typeof(string));
            wDTCondition.Columns.Add("Name", typeof(string));

            // GroupID is compared as a quoted string, so group 3 gives the filter GroupID = '3'.
            DataRow[] Drows = source.Select(string.Format("FieldName = '{0}' and GroupID = '{1}'", fieldName, groupID));
            if (Drows.Length < 1)
                return wDSCondition;
            if (Drows.Length == 1)
            {
                DataRow drNew = wDTCondition.NewRow();
                drNew["Index"] = 0;
                drNew["ID"] = ConvertService.ConvertToString(Drows[0]["Value"]).TrimEnd().ToUpper();
                wDTCondition.Rows.Add(drNew);
            }
            else
            {
                for (int i = 0; i < Drows.Length; i++)
                {
                    DataRow drNew = wDTCondition.NewRow();
                    wDTCondition.Rows.Add(drNew);
                    drNew["Index"] = i;
                    drNew["ID"] = ConvertService.ConvertToString(Drows[i]["Value"]).TrimEnd().ToUpper();
                }

            }
            return wDSCondition;
        }

        /// <summary>
        /// Appends one condition row for showFieldName to ds.Tables[0], which must already have ID,
        /// Caption, Data and ConditionType columns; nothing is added when the group has no value
        /// for it. fieldName sets the row's ID (lower-cased) and tableFieldID names the child value
        /// column; both default to showFieldName.
        /// </summary>
        public static void ConvertConditionTable(DataSet ds, DataTable source, int groupID, string showFieldName, string strCaption, string fieldName = "", string tableFieldID = "")
        {
            if (string.IsNullOrWhiteSpace(fieldName)) fieldName = showFieldName;
            if (string.IsNullOrWhiteSpace(tableFieldID)) tableFieldID = showFieldName;

            DataRow[] Drows = source.Select(string.Format("FieldName = '{0}' and GroupID = '{1}'", showFieldName, groupID));
            if (Drows.Length < 1) return;
            DataTable _dataKunTypeTable = ds.Tables[0];

            DataRow drNew = _dataKunTypeTable.NewRow();
            _dataKunTypeTable.Rows.Add(drNew);

            // A single value goes straight into Data with ConditionType "0". The "[空]" marker is
            // stored with a leading space, here and in the child table.
            if (Drows.Length == 1)
            {
                drNew["ID"] = fieldName.ToLower();
                drNew["Caption"] = strCaption;
                drNew["Data"] = Drows[0]["Value"].ToString().Trim() == "[空]" ? " [空]" : Drows[0]["Value"];
                drNew["ConditionType"] = "0";
            }
            else
            {
                drNew["ID"] = fieldName.ToLower();
                drNew["Caption"] = strCaption;
                drNew["Data"] = "";
                drNew["ConditionType"] = "4";
                // Several values go to a child table named after Tables[0], e.g. "Query" and field
                // "Brand" give "Query$brand$". The "$" is what the grouped AddConditionRecord uses
                // to skip such tables in its outer loop. Adding throws if that name already
                // exists, such as on a second call for the same field.
                DataTable _dataKunTypeTable2 = new DataTable(_dataKunTypeTable.TableName + "$" + fieldName.ToLower() + "$");
                ds.Tables.Add(_dataKunTypeTable2);
                _dataKunTypeTable2.Columns.Add(tableFieldID, typeof(string));

                foreach (DataRow dr in Drows)
                {
                    DataRow drValue = _dataKunTypeTable2.NewRow();
                    _dataKunTypeTable2.Rows.Add(drValue);
                    drValue[tableFieldID] = dr["Value"].ToString().Trim() == "[空]" ? " [空]" : dr["Value"];
                }

                return;
            }
        }


        /// <summary>
        /// Flattens the condition tables in selectData into GroupID/FieldName/Value rows of
        /// dtCondition. dtField maps each condition ID (SelectFieldName) to the stored field name
        /// (ShowFieldName).
        /// </summary>
        public static void AddConditionRecord(DataTable dtCondition, DataSet selectData, int groupID, DataTable dtField)
        {
            if (dtField == null || dtField.Rows.Count == 0) return;

            List<string> wLTableName = new List<string>();

            wLTableName.Clear();
            string strTableName = "";
            foreach (DataTable table in selectData.Tables)
            {
                // Child tables ("$" in the name) and tables already read as a value list are not
                // walked as condition tables.
                if (table.TableName.Contains("$")) continue;
                if (wLTableName.Contains(table.TableName)) continue;
                foreach (DataRow dr in table.Rows)
                {
                    string strField = dr["ID"].ToString();
                    string strData = dr["Data"].ToString().TrimEnd();

                    // 寻找表字段名
                    string strShowFieldName = "";
                    // The match ignores case under the current culture. The matched mapping row is
                    // removed from the caller's dtField, so each mapping is used once: a later row
                    // with the same ID finds none and is skipped. The removal inside foreach is
                    // followed at once by break, so enumeration does not continue over the changed
                    // collection.
                    foreach (DataRow tr in dtField.Rows)
                    {
                        if (ConvertService.ConvertToString(tr["SelectFieldName"]).Equals(strField, StringComparison.CurrentCultureIgnoreCase))
                        {
                            strShowFieldName = ConvertService.ConvertToString(tr["ShowFieldName"]);
                            dtField.Rows.Remove(tr);
                            break;
                        }
                    }

                    if (string.IsNullOrWhiteSpace(strShowFieldName)) continue;

                    Torvoza.Common.QueryManager.ConditionType wCType = (Torvoza.Common.QueryManager.ConditionType)dr["ConditionType"];
                    switch (wCType)
                    {
                        case Torvoza.Common.QueryManager.ConditionType.Collection:    // 集合
                            // strTableName is declared outside the loops, so a condition type not
                            // listed falls to default, which clears the previous row's table name.
                            strTableName = Torvoza.Common.QueryManager.GetDataTableNameByID(table.TableName, strField).ToLower();
                            break;
                        case Torvoza.Common.QueryManager.ConditionType.BETWEEN:       // 段
                            // A range condition reads its values from a table named after the ID,
                            // e.g. ID "Price" reads "__price__".
                            strTableName = string.Format("__{0}__", strField).ToLower();
                            break;
                        case Torvoza.Common.QueryManager.ConditionType.Equal:
                        case Torvoza.Common.QueryManager.ConditionType.GreatThan:
                        case Torvoza.Common.QueryManager.ConditionType.LessThan:
                        case Torvoza.Common.QueryManager.ConditionType.NotEqual:
                            strTableName = "";
                            break;
                        default:
                            strTableName = "";
                            break;
                    }

                    // With a value table, every row contributes its first column, trimmed at the
                    // end. The table must be present in selectData, since a missing name yields
                    // null and the loop throws. Its name is recorded so the outer loop skips it.
                    if (!string.IsNullOrEmpty(strTableName))
                    {
                        wLTableName.Add(strTableName);
                        foreach (DataRow kr in selectData.Tables[strTableName].Rows)
                        {
                            DataRow drNew = dtCondition.NewRow();
                            dtCondition.Rows.Add(drNew);

                            drNew["GroupID"] = groupID;
                            drNew["FieldName"] = strShowFieldName;
                            drNew["Value"] = ConvertService.ConvertToString(kr[0]).TrimEnd();
                        }
                    }
                    else if (!string.IsNullOrEmpty(strData))
                    {
                        // Otherwise a non-empty Data becomes one row; empty Data adds nothing.
                        DataRow drNew = dtCondition.NewRow();
                        dtCondition.Rows.Add(drNew);

                        drNew["GroupID"] = groupID;
                        drNew["FieldName"] = strShowFieldName;
                        drNew["Value"] = strData;
                    }
                }
            }
        }
        #region ==定义全局变量==

        /// <summary>
        /// One web service client, created when the class is first used, is shared by every call of
        /// the web-service dictionary overload.
        /// </summary>
        static WebServiceRegentGeneric WregentGeneric = new WebServiceRegentGeneric();

        #endregion 定义全局变量

    }
}
