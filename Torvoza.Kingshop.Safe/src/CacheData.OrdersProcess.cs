using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Torvoza.Kingshop
{
    public partial class CacheData
    {
        private static DataTable Areas(int type)
        {
            DataTable areas = DtKS2_Area.Clone();
            foreach (DataRow row in DtKS2_Area.Select("Type = " + type))
                areas.ImportRow(row);
            return areas;
        }

        /// <summary>省: the areas of Type 3</summary>
        public static DataTable DtKS2_AreaProvince { get { return Areas(3); } }

        /// <summary>市: the areas of Type 4</summary>
        public static DataTable DtKS2_AreaCity { get { return Areas(4); } }

        /// <summary>平台 (PlatformID, PlatformName)</summary>
        public static DataTable DtKS2_Platform { get { return Table("KS2_Platform"); } }

        /// <summary>订单处理状态 (OperatorStatusID, OperatorStatusName)</summary>
        public static DataTable DtKS2_OperatorStatus { get { return Table("KS2_OperatorStatus"); } }

        /// <summary>订单货品退款状态</summary>
        public static DataTable DtKS2_OrderGoodsRefundStatus { get { return Table("KS2_OrderGoodsRefundStatus"); } }

        /// <summary>JIT 运输时效 (TranSportModeCode, SendTime, AddDay ...)</summary>
        public static DataTable DtKS2_JITTranSportTime { get { return Table("KS2_JITTranSportTime"); } }

        /// <summary>退货原因, its names in the first column</summary>
        public static DataSet DtKS2_ReturnReason { get { return Table("KS2_ReturnReason").DataSet; } }

        /// <summary>线上门店 (StoreID, StoreName)</summary>
        public static DataSet DsOnlineStore { get { return Table("KS2_OnlineStore").DataSet; } }

        private static List<byte[]> imgList;

        /// <summary>卖家旗帜的图标 (0 无, 1 红, 2 黄, 3 绿, 4 蓝, 5 紫): image\op_memo_N.png beside the program, else a square of its colour.</summary>
        public static List<byte[]> KS2_ImgList
        {
            get
            {
                if (imgList != null) return imgList;
                Color[] colors = { Color.Transparent, Color.Red, Color.Gold, Color.Green, Color.Blue, Color.Purple };
                return imgList = colors.Select((color, i) =>
                {
                    string file = Path.Combine(System.Windows.Forms.Application.StartupPath, "image", "op_memo_" + i + ".png");
                    if (File.Exists(file)) return File.ReadAllBytes(file);
                    using (Bitmap flag = new Bitmap(16, 16))
                    using (MemoryStream png = new MemoryStream())
                    {
                        using (Graphics g = Graphics.FromImage(flag)) g.Clear(color);
                        flag.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                        return png.ToArray();
                    }
                }).ToList();
            }
        }
    }
}
