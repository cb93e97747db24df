/*
 * Displays one goods picture in a top-most window that closes when Escape is pressed. The picture
 * can come from the goods number, from a remote URL that is checked to exist first, or from raw
 * image bytes. The URL and byte overloads return false when nothing is shown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;
namespace Torvoza.Eip
{
    
    public class FormGoodsPicture : Torvoza.Controls.Form
    {
        private Torvoza.Eip.Controls.GoodsPicture goodsPicture1;
        private IContainer components = null;

        /// <summary>
        /// 货号
        /// </summary>
        public string Goods_No { get; set; }

        /// <summary>
        /// 货品名称
        /// </summary>
        public string Goods_Name { get; set; }

        public FormGoodsPicture()
        {
            InitializeComponent();
        }

        private void FormGoodsPicture_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so the form sees Escape even when the picture
        /// control has focus.
        /// </summary>
        private void FormGoodsPicture_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        /// <summary>
        /// Set Goods_No and Goods_Name first, because they fill the title and select the picture.
        /// </summary>
        public void ShowPicture()
        {
            this.Text = string.Format("货品图片({0}/{1})", Goods_No, Goods_Name);
            goodsPicture1.ShowGoodsPicture(Goods_No);
        }

        public bool ShowPicture(string PictureUrl)
        {
            // The old picture is cleared before the check, so on a false return the window stays
            // blank.
            goodsPicture1.ClearPicture();

            if (!string.IsNullOrEmpty(PictureUrl) && CommonService.ExistsRemoteFile(PictureUrl))
            {
                goodsPicture1.ShowPicture(PictureUrl);
                return true;
            }
            else return false;
        }

        /// <summary>
        /// A null array returns false and leaves the current picture in place. Any failure to
        /// decode the bytes into an image also returns false.
        /// </summary>
        public bool ShowPicture(byte[] imageBytes)
        {
            try
            {
                if (imageBytes == null)
                {
                    return false;
                }
                goodsPicture1.ShowPicture(GenericCommon.BytesToImage(imageBytes));
                return true;
            }
            catch 
            {
                return false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.goodsPicture1 = new Torvoza.Eip.Controls.GoodsPicture();
            this.SuspendLayout();
            // 
            // goodsPicture1
            // 
            this.goodsPicture1.Dock = DockStyle.Fill;
            this.goodsPicture1.Location = new System.Drawing.Point(0, 0);
            this.goodsPicture1.Name = "goodsPicture1";
            this.goodsPicture1.Size = new System.Drawing.Size(631, 448);
            this.goodsPicture1.TabIndex = 0;
            // 
            // FormGoodsPicture
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(631, 448);
            this.Controls.Add(this.goodsPicture1);
            this.KeyPreview = true;
            this.Name = "FormGoodsPicture";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "货号图片";
            this.TopMost = true;
            this.Load += new EventHandler(this.FormGoodsPicture_Load);
            this.KeyUp += new KeyEventHandler(this.FormGoodsPicture_KeyUp);
            this.ResumeLayout(false);
        }
    }
}
