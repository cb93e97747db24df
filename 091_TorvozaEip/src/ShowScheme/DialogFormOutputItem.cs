using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Eip.ShowScheme
{
    /// <summary>
    /// 客户显示方案的显示项目: 左为客户模块可显示的字段(GetModuleShowFields), 右为方案的字段(DtSchemeFields);
    /// 双击或「→」「←」移动字段, 「确定」时方案字段按顺序编号并记下 SchemeID
    /// </summary>
    public class DialogFormOutputItem : XtraForm
    {
        public TextEdit txtSchemeName = new TextEdit { Dock = DockStyle.Fill };
        public bool isModify;
        private readonly GridControl gridFields = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewFields = new GridView();
        private readonly GridControl gridSchemeFields = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView viewSchemeFields = new GridView();
        private readonly SimpleButton btnAdd = new SimpleButton { Text = "→", Width = 40 };
        private readonly SimpleButton btnRemove = new SimpleButton { Text = "←", Width = 40 };
        private readonly SimpleButton btnOK = new SimpleButton { Text = "确定" };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };

        public DialogFormOutputItem()
        {
            Width = 560;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            gridFields.MainView = viewFields;
            gridSchemeFields.MainView = viewSchemeFields;
            viewFields.OptionsBehavior.Editable = false;
            viewSchemeFields.OptionsBehavior.Editable = false;
            TableLayoutPanel name = new TableLayoutPanel { Dock = DockStyle.Top, Height = 28, ColumnCount = 2 };
            name.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            name.Controls.Add(new Label { Text = "方案名称", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 0);
            name.Controls.Add(txtSchemeName, 1, 0);
            FlowLayoutPanel move = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            move.Controls.AddRange(new Control[] { btnAdd, btnRemove });
            TableLayoutPanel lists = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3 };
            lists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            lists.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50));
            lists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            lists.Controls.Add(gridFields, 0, 0);
            lists.Controls.Add(move, 1, 0);
            lists.Controls.Add(gridSchemeFields, 2, 0);
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(lists);
            Controls.Add(name);
            Controls.Add(buttons);
            CancelButton = btnCancel;
            btnAdd.Click += (s, e) => AddField();
            btnRemove.Click += (s, e) => RemoveField();
            viewFields.DoubleClick += (s, e) => AddField();
            viewSchemeFields.DoubleClick += (s, e) => RemoveField();
            btnOK.Click += btnOK_Click;
            Load += DialogFormOutputItem_Load;
        }

        public DataTable DtSchemeFields { get; set; }

        public Guid SchemeID { get; set; }

        private void DialogFormOutputItem_Load(object sender, EventArgs e)
        {
            Text = isModify ? "修改显示方案" : "新增显示方案";
            gridFields.DataSource = Torvoza.Fgs.Agent.Customer.GetModuleShowFields();
            gridSchemeFields.DataSource = DtSchemeFields;
        }

        /// <summary>
        /// 左边的当前字段加入方案(已有的不再加)
        /// </summary>
        private void AddField()
        {
            DataRow field = viewFields.GetFocusedDataRow();
            if (field == null) return;
            string fieldName = field["FieldName"].ToString();
            if (DtSchemeFields.Select("FieldName = '" + fieldName.Replace("'", "''") + "'").Length > 0) return;
            DataRow row = DtSchemeFields.NewRow();
            foreach (DataColumn column in DtSchemeFields.Columns)
            {
                if (field.Table.Columns.Contains(column.ColumnName)) row[column] = field[column.ColumnName];
            }
            DtSchemeFields.Rows.Add(row);
        }

        private void RemoveField()
        {
            DataRow row = viewSchemeFields.GetFocusedDataRow();
            if (row != null) DtSchemeFields.Rows.Remove(row);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtSchemeName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("请输入方案名称。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            for (int i = 0; i < DtSchemeFields.Rows.Count; i++)
            {
                DataRow row = DtSchemeFields.Rows[i];
                if (DtSchemeFields.Columns.Contains("SchemeID")) row["SchemeID"] = SchemeID;
                if (DtSchemeFields.Columns.Contains("OrderIndex")) row["OrderIndex"] = i + 1;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
