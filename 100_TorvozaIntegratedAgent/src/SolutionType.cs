/*
 * Manages named solution types through the shared service client. The two Select methods unpack
 * ZIP-compressed replies into DataSets, while Save and DeleteByName send plain strings and return
 * the service's bool and int as given. Every operation is keyed by name, and the writing methods
 * also pass the acting user number.
 */
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class SolutionType
    {
        #region public static DataSet SelectAll()
        public static DataSet SelectAll()
        {
            byte[] buffer = Service.GetService().SolutionTypeSelectAll();
            // There is no null check here, so an empty reply goes straight to ZIP.DecompressDS.
            return ZIP.DecompressDS(buffer);
        }
        #endregion

        #region public static DataSet SelectByName(string name)
        public static DataSet SelectByName(string name)
        {
            byte[] buffer = Service.GetService().SolutionTypeSelectByName(name);
            return ZIP.DecompressDS(buffer);
        }
        #endregion

        #region public static bool Save(string name, string ruleText, string userNo)
        public static bool Save(string name, string ruleText, string userNo)
        {
            return Service.GetService().SolutionTypeSave(name, ruleText, userNo);
        }
        #endregion

        #region public static int DeleteByName(string name, string userNo)
        public static int DeleteByName(string name, string userNo)
        {
            // The int comes straight from the service; this method gives it no meaning of its own.
            return Service.GetService().SolutionTypeDelete(name, userNo);
        }

        #endregion
    }
}
