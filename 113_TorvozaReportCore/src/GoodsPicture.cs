using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Torvoza.Report.Export;

namespace Torvoza.Eip.Controls
{
    /// <summary>
    /// 报表的货品图片面板: 显示当前货品(颜色)的图片, 双击图片时引发 PictureDoubleClick(sender 为图片框)
    /// </summary>
    public partial class GoodsPicture : XtraUserControl
    {
        public delegate void PictureDoubleClickEvent(object sender, EventArgs e);

        public event PictureDoubleClickEvent PictureDoubleClick;

        private readonly PictureEdit pictureEdit = new PictureEdit { Dock = DockStyle.Fill };
        private readonly Torvoza.Report.Export.GoodsPicture pictures = new Torvoza.Report.Export.GoodsPicture();

        public GoodsPicture()
        {
            pictureEdit.Properties.SizeMode = PictureSizeMode.Zoom;
            pictureEdit.DoubleClick += (s, e) => PictureDoubleClick?.Invoke(pictureEdit, e);
            Controls.Add(pictureEdit);
        }

        /// <summary>
        /// 显示货品 goods_No 颜色 colorID 的图片, 没有图片时清空
        /// </summary>
        public void ShowGoodsPicture(string goods_No, string colorID)
        {
            Torvoza.Report.Export.PictureData data = pictures.GetGoodsPictureData(goods_No, colorID, true, true);
            if (data == null || data.Picture == null || data.Picture.Length == 0)
            {
                ClearPicture();
                return;
            }
            using (MemoryStream stream = new MemoryStream(data.Picture))
            {
                pictureEdit.Image = new Bitmap(Image.FromStream(stream));
            }
        }

        /// <summary>
        /// 显示货品的图片（不分颜色）
        /// </summary>
        public void ShowGoodsPicture(string goods_No)
        {
            ShowGoodsPicture(goods_No, "");
        }

        /// <summary>
        /// 显示地址 url 处的图片
        /// </summary>
        public void ShowPicture(string url)
        {
            using (System.Net.WebClient client = new System.Net.WebClient())
            using (MemoryStream stream = new MemoryStream(client.DownloadData(url)))
                pictureEdit.Image = new Bitmap(Image.FromStream(stream));
        }

        public void ShowPicture(Image image)
        {
            pictureEdit.Image = image;
        }

        public void ClearPicture()
        {
            pictureEdit.Image = null;
        }
    }
}
