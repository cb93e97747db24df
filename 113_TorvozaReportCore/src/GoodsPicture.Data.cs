namespace Torvoza.Eip.Controls
{
    public partial class GoodsPicture
    {
        /// <summary>
        /// A goods picture record (type, file, url, colour, bytes), as the report export reads it.
        /// </summary>
        public class PictureData : Torvoza.Report.Export.PictureData
        {
        }

        /// <summary>
        /// The picture of goods goods_No in colour colorID, downloaded from the server; with
        /// isLikeMatch the closest picture when the colour has none; null when the goods have none.
        /// </summary>
        public static PictureData GetGoodsPictureData(string goods_No, string colorID, bool isLikeMatch)
        {
            Torvoza.Report.Export.PictureData data = new Torvoza.Report.Export.GoodsPicture().GetGoodsPictureData(goods_No, colorID, isLikeMatch, true);
            if (data == null) return null;
            return new PictureData { Type = data.Type, FileName = data.FileName, Url = data.Url, Description = data.Description, Color = data.Color, Picture = data.Picture, IsImg = data.IsImg };
        }
    }
}
