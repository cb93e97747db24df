namespace Torvoza.Kingshop.Agent
{
    using System.Data;

    /// <summary>
    /// 地区 (省、市、区) 的取数 (the Kingshop server's KS2_Area actions); an instance is one area
    /// (the Kingshop commons' KS2_Area: ID, ParentID, Name, OldName).
    /// </summary>
    public class KS2_Area : Torvoza.Kingshop.Commons.Common.KS2_Area
    {
        /// <summary>
        /// 某一级的地区 (列 Name 为地区名)
        /// </summary>
        public static DataSet SelectByType(int type)
        {
            return Service.GetResultDataSet("KS2_Area.SelectByType", new { type = type }).Result;
        }

        /// <summary>
        /// 名称为 name 的地区的下级地区
        /// </summary>
        public static DataSet SelectByName(string name)
        {
            return Service.GetResultDataSet("KS2_Area.SelectByName", new { name = name }).Result;
        }

        /// <summary>
        /// 市 city 的区 district 下的街道 (列 Name)
        /// </summary>
        public static DataSet SelectStreetByName(string city, string district)
        {
            return Service.GetResultDataSet("KS2_Area.SelectStreetByName", new { city = city, district = district }).Result;
        }
    }
}
