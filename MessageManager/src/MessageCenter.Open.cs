using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MessageManager
{
    public partial class MessageCenter
    {
        /// <summary>
        /// 打开信件中心：用户的未读消息，在收消息的窗体之上显示，显示后标为已读
        /// </summary>
        public void OpenMessageForm()
        {
            DataTable messages = Torvoza.Message.Agent.Message.GetUnReadMessageList(userID);
            Form form = new Form { Text = "信件中心", Size = new Size(640, 360), StartPosition = FormStartPosition.CenterParent, Owner = ParentForm };
            form.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = messages });
            form.Show();
            if (messages.Columns.Contains("MessageID") && messages.Rows.Count > 0)
                Torvoza.Message.Agent.Message.UpdateReaded(userID, messages.DefaultView.ToTable(false, "MessageID"));
        }
    }
}
