using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 多行输入: one value a line, typed or imported from a sheet (CreateTemplate gives its template;
    /// ImportDataStructure maps the sheet's column header to the value). TxtData holds the values
    /// joined by commas.
    /// </summary>
    public class MultilineText : Torvoza.Controls.Form
    {
        private readonly MemoEdit txtLines = new MemoEdit { Name = "txtLines", Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };

        public string TemplateName { get; set; } = "Template";
        public Dictionary<string, string> ImportDataStructure { get; set; } = new Dictionary<string, string>();
        public Func<HSSFWorkbook> CreateTemplate { get; set; }

        public MultilineText()
        {
            ClientSize = new Size(360, 320);
            StartPosition = FormStartPosition.CenterParent;
            Add("取消", (s, e) => DialogResult = DialogResult.Cancel);
            Add("确定", (s, e) => DialogResult = DialogResult.OK);
            Add("导入", (s, e) => Import());
            Add("下载模板", (s, e) => SaveTemplate());
            Controls.Add(txtLines);
            Controls.Add(buttons);
        }

        private void Add(string text, EventHandler click)
        {
            SimpleButton button = new SimpleButton { Text = text };
            button.Click += click;
            buttons.Controls.Add(button);
        }

        public string TxtData
        {
            get { return string.Join(",", txtLines.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).Distinct()); }
            set { txtLines.Text = string.Join(Environment.NewLine, (value ?? "").Split(',').Select(v => v.Trim()).Where(v => v.Length > 0)); }
        }

        private void SaveTemplate()
        {
            if (CreateTemplate == null) return;
            using (SaveFileDialog dialog = new SaveFileDialog { FileName = TemplateName + ".xls", Filter = "Excel|*.xls" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                using (FileStream file = File.Create(dialog.FileName)) CreateTemplate().Write(file);
            }
        }

        private void Import()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel|*.xls" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                using (FileStream file = File.OpenRead(dialog.FileName))
                    txtLines.Text = string.Join(Environment.NewLine, ReadValues(new HSSFWorkbook(file).GetSheetAt(0)));
            }
        }

        /// <summary>The cells under the first header that ImportDataStructure names.</summary>
        public IEnumerable<string> ReadValues(ISheet sheet)
        {
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null) yield break;
            int column = -1;
            foreach (ICell cell in header.Cells)
                if (ImportDataStructure.ContainsKey(cell.ToString().Trim())) { column = cell.ColumnIndex; break; }
            if (column < 0) yield break;
            for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
            {
                string value = sheet.GetRow(i)?.GetCell(column)?.ToString().Trim();
                if (!string.IsNullOrEmpty(value)) yield return value;
            }
        }
    }
}
