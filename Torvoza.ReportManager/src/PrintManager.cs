using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.Fgs.Agent;

namespace Torvoza.ReportManager
{
    /// <summary>
    /// 打印管理: a bill module's print templates (BillPrintManage), to reorder, rename and delete. Designing a
    /// template on the bill's print data is the report designer's work, which is not part of this code.
    /// </summary>
    public static class PrintManager
    {
        public static void ShowBillPrintManageForm(string moduleID, string defaultTemplateFileName, DataSet printData, DataSet labelData)
        {
            using (Form form = new Form { Text = "打印管理", Size = new Size(420, 320), StartPosition = FormStartPosition.CenterParent })
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "TemplateName" };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
                Action reload = () =>
                {
                    DataTable dt = BillPrintManage.SelectByModuleID(moduleID);
                    dt.DefaultView.Sort = "OrderIndex ASC";
                    list.DataSource = dt.DefaultView.ToTable();
                };
                Func<int, DataRow> row = index => index >= 0 && index < list.Items.Count ? ((DataRowView)list.Items[index]).Row : null;
                Action<int> move = step =>
                {
                    DataRow current = row(list.SelectedIndex), swap = row(list.SelectedIndex + step);
                    if (current == null || swap == null) return;
                    BillPrintManage.MoveOrderIndex(Convert.ToInt32(current["OrderIndex"]), (Guid)current["ID"], Convert.ToInt32(swap["OrderIndex"]), (Guid)swap["ID"], moduleID);
                    int selected = list.SelectedIndex + step;
                    reload();
                    list.SelectedIndex = selected;
                };
                AddButton(buttons, "上移", () => move(-1));
                AddButton(buttons, "下移", () => move(1));
                AddButton(buttons, "重命名", () =>
                {
                    DataRow current = row(list.SelectedIndex);
                    if (current == null) return;
                    string name = Microsoft.VisualBasic.Interaction.InputBox("模板名称", "重命名", current["TemplateName"].ToString().Trim());
                    if (name.Trim().Length == 0) return;
                    BillPrintManage.Rname(moduleID, (Guid)current["ID"], name.Trim());
                    reload();
                });
                AddButton(buttons, "删除", () =>
                {
                    DataRow current = row(list.SelectedIndex);
                    if (current == null || MessageBox.Show("确定删除模板「" + current["TemplateName"].ToString().Trim() + "」?", "打印管理", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                    BillPrintManage.DeleteByModuleID(moduleID, (Guid)current["ID"], Convert.ToInt32(current["OrderIndex"]));
                    reload();
                });
                form.Controls.Add(list);
                form.Controls.Add(buttons);
                reload();
                form.ShowDialog();
            }
        }

        private static void AddButton(FlowLayoutPanel panel, string caption, Action click)
        {
            Button button = new Button { Text = caption };
            button.Click += (sender, e) => click();
            panel.Controls.Add(button);
        }
    }
}
