/*
 * Static helpers that fill DevExpress combo boxes from DataTable rows and turn checked combo items
 * or string lists back into one-column tables. PackageEmptyData prepares a DataSet by adding a
 * blank marker row to each table whose first column is not DateTime, so list controls filled from
 * it can offer an empty choice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace Torvoza.Eip.Controls
{
    public class Common
    {
        private const string EMPTYDATA = " [空] ";

        public static DataSet PackageEmptyData(DataSet data)
        {
            return PackageEmptyData(data, null);
        }
        /// <summary>
        /// The marker row is added to the source table itself before a sorted copy is made, so the
        /// caller's DataSet gains the row as well. Tables named in excludeTable, and tables whose
        /// first column is DateTime, pass through unchanged. Any other first column must accept the
        /// marker string, and every table needs at least one column.
        /// </summary>
        public static DataSet PackageEmptyData(DataSet data, List<string> excludeTable)
        {
            DataSet ds = new DataSet();
            DataTable tbl;
            for (int i = 0; i < data.Tables.Count; i++)
            {
                tbl = data.Tables[i];
                if (excludeTable == null || !excludeTable.Contains(tbl.TableName))
                {
                    if (data.Tables[i].Columns[0].DataType != typeof(DateTime))
                    {
                        tbl.Rows.Add(EMPTYDATA);
                        DataView dv = new DataView(tbl);
                        dv.Sort = tbl.Columns[0].ColumnName + "";//使第一列加入[空] 排序
                        tbl = dv.ToTable();
                    }
                }
                // Copy is needed because a DataTable can belong to only one DataSet, and tbl may
                // still be a member of data.
                ds.Tables.Add(tbl.Copy());
            }
            return ds;
        }

        public static void InitializeComboBox(ComboBoxEdit comboBox, DataTable data)
        {
            InitializeComboBox(comboBox, data, null);
        }

        public static void InitializeComboBox(ComboBoxEdit comboBox, DataTable data,string fieldName)
        {
            if (data == null) return;
            // Values are written with ToString, so DBNull cells become empty items. Existing items
            // are cleared first, so repeated calls replace the list rather than append to it.
            if (string.IsNullOrEmpty(fieldName)) fieldName = data.Columns[0].ToString();//默认取第一列的值
            comboBox.Properties.Items.Clear();
            foreach (DataRow row in data.Rows)
            {
                comboBox.Properties.Items.Add(row[fieldName].ToString());
            }
        }

        public static void InitializeComboBox(CheckedComboBoxEdit comboBox, DataTable data, string fieldName)
        {
            if (data == null) return;
            if (string.IsNullOrEmpty(fieldName)) fieldName = data.Columns[0].ToString();//默认取第一列的值
            comboBox.Properties.Items.Clear();
            foreach (DataRow row in data.Rows)
            {
                comboBox.Properties.Items.Add(row[fieldName].ToString());
            }
        }

        public static void InitializeComboBox(CheckedComboBoxEdit comboBox, DataTable data)
        {
            InitializeComboBox(comboBox, data, null);
        }

        public static DataTable CheckedItems2DataTable(CheckedComboBoxEdit ctl)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("data", typeof(string)));
            var checkedList = ctl.Properties.GetItems();
            foreach (CheckedListBoxItem item in checkedList)
            {
                // Only fully checked items count and indeterminate ones are skipped; with nothing
                // checked, the result still has its "data" column.
                if (item.CheckState == CheckState.Checked)
                {
                    dt.Rows.Add(item.ToString());
                }
            }
            return dt;
        }

        public static DataTable List2DataTable(List<string> list)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("data", typeof(string)));
            foreach (var s in list)
            {
                dt.Rows.Add(s);
            }
            return dt;
        }
    }
}
