/*
 * Keeps an ordered table of field-name and caption pairs that describes the columns of an import
 * template. Each added pair becomes one row unless that field name is already present, in which
 * case the call does nothing.
 */
using System;
using System.Linq;
using System.Data;

namespace Torvoza.Eip
{
    public class ImportData
    {
        private DataTable _dtExport = null;
        public DataTable ExportDataTable { get { return _dtExport; } }
        public ImportData()
        {
            _dtExport = new DataTable("Export");
            _dtExport.Columns.Add("FieldName", typeof(string));
            _dtExport.Columns.Add("Caption", typeof(string));
        }

        public void ClearExportItem() 
        {
            _dtExport.Rows.Clear();
        }

        public void AddExportItem(string FieldName, string Caption) 
        {
            // Doubling single quotes keeps a name that contains an apostrophe valid inside the
            // Select filter; a null name is matched as an empty string.
            DataRow[] drs = _dtExport.Select("FieldName = '" + (FieldName ?? "").Replace("'", "''") + "'");
            if (drs.Length == 1) 
            {
                return;
            }
            DataRow dr = _dtExport.NewRow();
            dr["FieldName"] = FieldName;
            dr["Caption"] = Caption;
            _dtExport.Rows.Add(dr);
        }
    }
}
