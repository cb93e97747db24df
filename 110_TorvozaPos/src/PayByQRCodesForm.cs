/*
 * Shows a payment QR code downloaded from a URL and polls the payment platform for the order until
 * it is paid or the cashier cancels. Load fetches the image and starts the timer. Each tick
 * queries the order by checkID; on success it sets payment status 2 and closes with OK. Closing
 * before payment asks for confirmation, then closes the order, sets status 5 and returns Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.IO;
using DevExpress.XtraEditors;
using Torvoza.Core;
using Torvoza.Taobao.Agent.TaobaoService;
using Torvoza.Fgs.Agent;
using static Regent.Generic.GlobalRegent;

namespace Torvoza.Pos
{
    public partial class PayByQRCodesForm : DevExpress.XtraEditors.XtraForm
    {
        public PayByQRCodesForm(string QRCodeUrl, string checkID)
        {
            InitializeComponent();
            imageUrl = QRCodeUrl;
            this.checkID = checkID;
        }

        string imageUrl = "";
        string checkID = "";
        /// <summary>
        /// Set before DialogResult on success, so the closing handler skips the cancel prompt.
        /// </summary>
        bool payOK = false;

        private void Init()
        {
            lblResult.Text = "";

            Stream stream = null;

            try
            {
                // 从 URL 上获取数据的类
                HttpWebRequest wReq = (HttpWebRequest)WebRequest.Create(imageUrl);
                // 获取响应
                stream = wReq.GetResponse().GetResponseStream();
                //图片赋值
                using (Image img = Image.FromStream(stream))
                {
                    // The image is copied into a new Bitmap so it stays usable after the source
                    // image and response stream are released.
                    pictureEdit1.Image = new Bitmap(img);
                }
            }
            finally
            {
                // A download or decode error still propagates out of Load, and the timer is then
                // never started.
                if (stream != null) { stream.Close(); }
            }

            timer1.Enabled = true;
        }

        private void PayByQRCodesForm_Load(object sender, EventArgs e)
        {
            Init();
        }

        /// <summary>
        /// Runs every 500 ms as set in the designer; a failed query only shows the platform's
        /// message, and the next tick tries again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string message = "";
            string uniqueid = "";

            TradeAcquireOrderQueryRequest body = new TradeAcquireOrderQueryRequest();
            body.OutId = checkID;
            body.OperatorId = GlobalRegentObject.UserID;
            if (PaymentPlatform.Query(body, ref message, ref uniqueid))
            {
                Check.SetPaymentStatus(checkID, 2);
                timer1.Enabled = false;
                payOK = true;
                // Setting DialogResult closes the modal dialog, which runs FormClosing with payOK
                // already true.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                lblResult.Text = message;
            }
        }

        private void PayByQRCodesForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!payOK)
            {
                // The timer is stopped first so no poll runs between closing the order and
                // setting status 5; it starts again if the payment goes on.
                bool wasPolling = timer1.Enabled;
                timer1.Enabled = false;
                if (XtraMessageBox.Show("是否取消当前支付？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    TradeAcquireCloseorderRequest body = new TradeAcquireCloseorderRequest();
                    body.OutId = checkID;
                    body.OperatorId = GlobalRegentObject.UserID;
                    string uniqueid = "";

                    PaymentPlatform.Closeorder(body, ref uniqueid);
                    Check.SetPaymentStatus(checkID, 5);

                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                else
                {
                    // Declining keeps the form open and puts the timer back to its earlier state.
                    e.Cancel = true;
                    timer1.Enabled = wasPolling;
                }
            }
        }
    }
}
