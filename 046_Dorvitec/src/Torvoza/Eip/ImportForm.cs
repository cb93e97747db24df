/*
 * Lets the user pick an Excel workbook and sheet, loads the sheet into a DataTable, renames its
 * Chinese header columns to internal field names, drops every other column and checks that all
 * eight mapped fields are present. Only when every check passes is the table copied into
 * DataSource and DialogResult set to OK; any other exit leaves it Cancel. A separate button copies
 * a bundled .xls template to a location the user chooses. Callers show the form modally and read
 * DataSource and FilePath afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;
using NPOI.HSSF.UserModel;
using System.Data.OleDb;
using NPOI.XSSF.UserModel;
using Torvoza.Eip.Agent.Controls;

namespace Torvoza.Eip
{
    public partial class ImportForm : XtraForm
    {
        /// <summary>
        /// Starts as an empty table, so DataSource is never null, even after a cancel; it is
        /// replaced only by a successful import.
        /// </summary>
        private DataTable datasource = new DataTable();
        

        public DataTable DataSource
        {
            get { return datasource; }
        }
        public string SheetName { get; set; }
        public string FilePath { get; set; }

        /// <summary>
        /// Maps sheet header text to the column names the caller expects; btnOK_Click uses the keys
        /// to rename columns and the values to decide which columns survive.
        /// </summary>
        public Dictionary<string, string> excelformat = new Dictionary<string, string>();

        public ImportForm()
        {
            InitializeComponent();
            excelformat.Add("店铺编号", "Customer_ID");
            excelformat.Add("生效日期", "TakeEffectDt");
			excelformat.Add("失效日期", "LapseDate");
			excelformat.Add("货号", "Goods_No");
            excelformat.Add("补货价", "BuPrice");
            excelformat.Add("期货价", "QiPrice");
			excelformat.Add("铺货价", "PuPrice");
              excelformat.Add("买断价", "MaiPrice");

            // Default result, so closing the form by any path other than a successful import
            // reports Cancel.
            this.DialogResult = DialogResult.Cancel;

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #region 下载调价模版
        private void btnDown_Click(object sender, EventArgs e)
        {
            // The template must ship under the application folder; if it is missing, the user is
            // shown the full path and nothing is saved.
            string path = Application.StartupPath + "\\Template\\Import\\AdjustPrice.xls";
            if (!File.Exists(path))
            {
                BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "找不到模版文件" + path), "");
                return;
            }

            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.Title = "选择保存位置";
            saveFileDialog.FileName = "渠道调价单";

            if (saveFileDialog.ShowDialog () != DialogResult.OK)
            {
                return;
            }

            // Overwrites any file already at the chosen location.
            File.Copy(path, saveFileDialog.FileName, true);
        }

        #endregion
        

        #region Excel To DataTable for exe
        private DataTable ExcelToDataTable(string strpath, string SheetName)
        {
            try
            {
                string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strpath + ";Extended Properties=\"Excel8.0;HDR=YES;IMEX=1;\"";
                DataTable ds = new DataTable();
                using (OleDbConnection conn = new OleDbConnection(strConn))
                {
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM [" + SheetName + "$]", strConn))
                    {

                        adapter.Fill(ds);
                    }
                }
                return ds;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        } 
        #endregion

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            var fileDialog =new OpenFileDialog();
            fileDialog.Filter = "Excel 2003|*.xls|Excel 2007|*.xlsx";

            if ( fileDialog.ShowDialog () != DialogResult.OK )
            {
                return;
            }

            this.txtFile.Text = fileDialog.FileName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtFile.Text))
            {
                MessageBox.Show("请选择Excel!", "提示");
                return;
            }

            // Both values are stored on the form before any checks, so the caller can read them
            // even when the import fails.
            this.SheetName = txtSheet.Text.Trim();
            this.FilePath = txtFile.Text.Trim();

            DataTable dt = null;

            // A path without an .xls or .xlsx extension leaves dt null and gets the same error
            // message as a sheet that could not be read.
            if (FilePath.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ||
                FilePath.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase))
                dt = BusinessCommon.GetSheetData(FilePath, SheetName);

            if (dt != null)
            {
                // Renaming a column to a name the table already has, for example a sheet holding
                // both 店铺编号 and Customer_ID, makes the ColumnName setter throw.
                foreach (DataColumn col in dt.Columns)
                {
                    //列的Title栏处理
                    if (excelformat.ContainsKey(col.ColumnName))
                        col.ColumnName = excelformat[col.ColumnName].ToString();

                }

                //删除不在对照表中的字段
                int iCols = dt.Columns.Count;
                // Removing a column shifts later ones down, so one inner pass can step over the
                // column that moved into the freed slot; repeating the pass once per original
                // column removes them all. Example: A, B, Goods_No; j=0 removes A, B moves to
                // index 0, j=1 checks Goods_No, and B goes on the second pass.
                for (int i = 0; i < iCols; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        if (!excelformat.ContainsValue(dt.Columns[j].ColumnName))
                            dt.Columns.Remove(dt.Columns[j].ColumnName);
                    }
                }

                //必要字段检查
                if (!(dt.Columns.Contains("Customer_ID")))
                {
                    // The checks run in mapping order and return at the first missing field, so
                    // only one missing column is reported per attempt and the form stays open.
                    XtraMessageBox.Show("必须包含店铺编号字段.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!(dt.Columns.Contains("TakeEffectDt")))
                {
                    XtraMessageBox.Show("必须包含生效日期字段.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!(dt.Columns.Contains("LapseDate")))
                {
                    XtraMessageBox.Show("必须包含失效日期字段.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!(dt.Columns.Contains("Goods_No")))
                {
                    XtraMessageBox.Show("必须包含货号字段.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!(dt.Columns.Contains("BuPrice")))
                {
                    XtraMessageBox.Show("必须包含补货价字段.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

          

                if (!(dt.Columns.Contains("QiPrice")))
                {
                    XtraMessageBox.Show("必须包含期货价字段.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!(dt.Columns.Contains("PuPrice")))
                {
                    XtraMessageBox.Show("必须包含铺货价字段.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                if (!(dt.Columns.Contains("MaiPrice")))
                {
                    XtraMessageBox.Show("必须包含买断价字段.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The caller reads this copy through DataSource once ShowDialog returns OK.
                this.datasource = dt.Copy();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                XtraMessageBox.Show("打开工作表错误,请检查!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            
        }
  
    }
}
