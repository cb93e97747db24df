using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Regent.Common;

namespace MessageManager
{
    /// <summary>
    /// 消息中心: a user's messages through the message service (Torvoza.Message.Agent)
    /// </summary>
    public partial class MessageCenter
    {
        private readonly string userID;
        private readonly int interval;

        /// <param name="interval">seconds between looks for new messages</param>
        public MessageCenter(string userID, int interval, string userName)
        {
            this.userID = userID;
            this.interval = interval;
        }

        /// <summary>
        /// 单据信息: the messages about one bill (its table and its key field's value), in a window
        /// </summary>
        public void OpenBillMessageForm(string billID, string tableName, string keyField, string moduleName)
        {
            DataTable filter = Utility.GetFilterDataSet().Tables[0];
            Utility.AddFilter("TableName", tableName, filter);
            Utility.AddFilter(keyField, billID, filter);
            DataTable messages = Torvoza.Message.Agent.Message.GetHistoryMessage(userID, filter);
            using (Form form = new Form { Text = moduleName + " " + billID + " 单据信息", Size = new Size(640, 360), StartPosition = FormStartPosition.CenterParent })
            {
                form.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = messages });
                form.ShowDialog();
            }
        }
    }
}
