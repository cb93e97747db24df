namespace Regent.Common
{
    public partial class Utility
    {
        /// <summary>
        /// 促销类别的名称（按类别号从服务取）
        /// </summary>
        public static string GetSPromoExTypeByID(string sPromoExTypeID)
        {
            return Torvoza.Fgs.Agent.SPromoEx.GetSPromoExTypeName(sPromoExTypeID);
        }
    }
}
