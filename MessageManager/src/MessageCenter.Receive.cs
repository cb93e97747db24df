using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace MessageManager
{
    /// <summary>
    /// 消息接收：每隔 interval 秒看有无未提示的消息，有则通知（NewMessageComming），窗体再读未读消息
    /// </summary>
    public partial class MessageCenter
    {
        private System.Threading.Timer timer;

        /// <summary>
        /// 收消息的窗体
        /// </summary>
        public Form ParentForm { get; set; }

        /// <summary>
        /// 门店提醒另开窗口显示
        /// </summary>
        public bool ShopReminderForm { get; set; }

        public event EventHandler<MessageEventArgs> NewMessageComming;

        /// <summary>
        /// 开始收消息（间隔未设时为 60 秒）
        /// </summary>
        public void StarReceive()
        {
            int period = (interval > 0 ? interval : 60) * 1000;
            timer = new System.Threading.Timer(state => LookForNewMessage(), null, period, period);
        }

        private void LookForNewMessage()
        {
            try
            {
                if (NewMessageComming != null && Torvoza.Message.Agent.Message.GetUnTipedMessageCount(userID) > 0)
                    NewMessageComming(this, new MessageEventArgs());
            }
            catch (Exception ex)
            {
                Regent.Generic.GenericObject.WriteTextLog("MessageCenter: " + ex.Message);
            }
        }

        /// <summary>
        /// 未读消息的内容（每条一行），读后标为已提示
        /// </summary>
        public string GetUnReadMessage()
        {
            DataTable messages = Torvoza.Message.Agent.Message.GetUnReadMessageList(userID);
            StringBuilder text = new StringBuilder();
            DataTable ids = new DataTable();
            ids.Columns.Add("MessageID", typeof(string));
            foreach (DataRow row in messages.Rows)
            {
                text.AppendLine(string.Join(" ", row.ItemArray));
                if (messages.Columns.Contains("MessageID")) ids.Rows.Add(row["MessageID"]);
            }
            if (ids.Rows.Count > 0) Torvoza.Message.Agent.Message.UpdateTiped(userID, ids);
            return text.ToString();
        }
    }
}
