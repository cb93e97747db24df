using System.Data;
using System.Windows.Forms;

namespace Torvoza.Base
{
    /// <summary>
    /// 条码打印设置：打印数据的各字段（PrintBarCodeFields: FieldName、Caption、IsDisPlay）是否显示，
    /// 经代理读取与保存。
    /// </summary>
    public class SettingForm : Torvoza.Controls.Form
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
        private readonly Button btnOK = new Button { Text = "保存", Dock = DockStyle.Right, DialogResult = DialogResult.OK };
        private readonly Button btnCancel = new Button { Text = "取消", Dock = DockStyle.Right, DialogResult = DialogResult.Cancel };
        private readonly DataSet dsSetting;

        public SettingForm()
        {
            Text = "设置";
            ClientSize = new System.Drawing.Size(420, 400);
            StartPosition = FormStartPosition.CenterParent;
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.AddRange(new Control[] { btnOK, btnCancel });
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;

            dsSetting = Torvoza.Fgs.Agent.PrintBarCode.GetSettingData();
            DataTable fields = dsSetting.Tables[0];
            grid.DataSource = fields;
            foreach (DataGridViewColumn column in grid.Columns)
                column.ReadOnly = !string.Equals(column.DataPropertyName, "IsDisPlay", System.StringComparison.OrdinalIgnoreCase);
            btnOK.Click += (s, e) =>
            {
                grid.EndEdit();
                Torvoza.Fgs.Agent.PrintBarCode.SaveSettingData(dsSetting);
            };
        }
    }
}
