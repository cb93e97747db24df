using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Regent.Report.Define;

namespace Regent.Report.Component
{
    /// <summary>
    /// 输出项目选择：DataTable1 为可选项目，DataTable2 为已选项目（次序即输出次序）；
    /// 框中显示已选项目的标题，按钮打开选择窗口。
    /// </summary>
    public partial class PopupEditE : UserControl
    {
        private readonly Label label = new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly TextBox text = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        private readonly Button button = new Button { Dock = DockStyle.Right, Text = "...", Width = 28 };
        private DataTable dataTable1;
        private DataTable dataTable2;

        public PopupEditE()
        {
            Controls.Add(text);
            Controls.Add(button);
            Controls.Add(label);
            Height = 24;
            button.Click += (s, e) => ShowChooser();
        }

        public string Caption { get { return label.Text; } set { label.Text = value; } }
        public string Module { get; set; }
        public string KeyName { get; set; }
        public ReportHelper.DataValueType DataValueType { get; set; }
        public bool ReadOnly { get; set; }

        public DataTable DataTable1 { get { return dataTable1; } set { dataTable1 = value; } }
        public DataTable DataTable2 { get { return dataTable2; } set { dataTable2 = value; ShowChosen(); } }

        /// <summary>
        /// 已选项目
        /// </summary>
        public virtual object ResultValue
        {
            get { return dataTable2 ?? (dataTable1 == null ? null : dataTable1.Clone()); }
        }

        /// <summary>
        /// 项目显示的列
        /// </summary>
        protected virtual string DisplayColumn(DataTable table)
        {
            return "FieldCaption";
        }

        /// <summary>
        /// 选择窗口打开前，没有可选项目时取得项目
        /// </summary>
        protected virtual void LoadItems()
        {
        }

        private void ShowChosen()
        {
            List<string> captions = new List<string>();
            if (dataTable2 != null)
                foreach (DataRow row in dataTable2.Rows) captions.Add(row[DisplayColumn(dataTable2)].ToString());
            text.Text = string.Join(",", captions.ToArray());
        }

        /// <summary>
        /// 在两张表之间移动项目
        /// </summary>
        public void MoveItem(DataRow row)
        {
            DataTable to = row.Table == dataTable1 ? dataTable2 : dataTable1;
            to.ImportRow(row);
            row.Table.Rows.Remove(row);
            ShowChosen();
        }

        private void ShowChooser()
        {
            bool loaded = dataTable1 == null;
            if (dataTable1 == null) LoadItems();
            if (dataTable1 == null) return;
            if (dataTable2 == null || loaded && !PopupForm.MultiSelect2.RetainData2) DataTable2 = dataTable1.Clone();
            string display = DisplayColumn(dataTable1);
            using (Form form = new Form { Text = Caption, Width = 520, Height = 400, StartPosition = FormStartPosition.CenterParent })
            {
                ListBox available = new ListBox { Dock = DockStyle.Left, Width = 220 };
                ListBox chosen = new ListBox { Dock = DockStyle.Right, Width = 220 };
                Button add = new Button { Text = ">", Top = 120, Left = 235, Width = 40 };
                Button remove = new Button { Text = "<", Top = 160, Left = 235, Width = 40 };
                Action fill = () =>
                {
                    available.Items.Clear(); chosen.Items.Clear();
                    foreach (DataRow row in dataTable1.Rows) if (!dataTable1.Columns.Contains("FieldName") || row["FieldName"].ToString() != string.Empty) available.Items.Add(row[display]);
                    foreach (DataRow row in dataTable2.Rows) chosen.Items.Add(row[display]);
                };
                Action<ListBox, DataTable> move = (list, table) =>
                {
                    DataRow[] rows = list.SelectedItem == null ? new DataRow[0] : table.Select("[" + display + "] = '" + list.SelectedItem.ToString().Replace("'", "''") + "'");
                    if (rows.Length > 0) MoveItem(rows[0]);
                    fill();
                };
                add.Click += (s, e) => move(available, dataTable1);
                remove.Click += (s, e) => move(chosen, dataTable2);
                form.Controls.AddRange(new Control[] { available, chosen, add, remove });
                fill();
                form.ShowDialog(this);
            }
        }
    }
}
