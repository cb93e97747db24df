using System.Data;

namespace Regent.LocalBusiness
{
    /// <summary>
    /// 本地库的会员等级（VipGrade），每次下载整表替换
    /// </summary>
    public class VipGrade
    {
        public void WriteVipGrade(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0) return;
            GenericBusiness generic = new GenericBusiness();
            generic.DropTable("VipGrade");
            generic.WriteTableToDB(ds.Tables[0], "VipGrade");
        }

        /// <summary>
        /// 等级的资料，本地没有此等级（或未下载）时没有行
        /// </summary>
        public DataTable GetVipGrade(string vipGrade)
        {
            if (!new GenericBusiness().ExistsTable("VipGrade")) return new DataTable("VipGrade");
            return LocalTable.Select("VipGrade", "TRIM(VipGrade) = @VipGrade", "@VipGrade", (vipGrade ?? "").Trim());
        }
    }
}
