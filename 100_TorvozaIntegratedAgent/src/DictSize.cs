/*
 * Saves the size dictionary and asks the service to alter sizes, passing the packed DataSet or the
 * string arguments straight to the object from Service.GetService().
 */
using System.Data;
using Torvoza.Core;

namespace Torvoza.Integrated.Agent
{
    public class DictSize
    {

        public static void Save(DataSet ds, string userNo)
        {
            Service.GetService().DictSizeSave(ZipService.CompressFromDataSet(ds), userNo);
        }

        public static void AlterSize()
        {
            // The parameterless overload passes empty strings for both initStyle and tableName.
            AlterSize("", "");
        }

        public static void AlterSize(string initStyle, string tableName)
        {
            Service.GetService().DictSizeAlterSize(initStyle,tableName);
        }
    }
}
