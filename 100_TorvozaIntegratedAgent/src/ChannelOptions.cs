/*
 * Reads and writes options grouped by an option type string, which every method passes to the
 * service as its first argument. Reads return a DataSet unpacked with ZIP.DecompressDS, or null
 * when the service returns no bytes. Writes send either one value or a whole packed DataSet.
 */
using Torvoza.Core;
using System.Data;
using RegentZip;

namespace Torvoza.Integrated.Agent
{
    public class ChannelOptions
    {
        /// <summary>
        /// Deletes the options for one ID of the given type and returns nothing.
        /// </summary>
        public static void DeleteOptions(string OptionType, string id)
        {
            Service.GetService().ChannelOptionsDeleteOptions(OptionType, id);
        }        

        public static DataSet SelectOptionsSet(string OptionType)
        {
            byte[] resutl = Service.GetService().ChannelOptionsSelectOptionsSet(OptionType);
            if (resutl == null)
                return null;

            return ZIP.DecompressDS(resutl);
        }

        public static DataSet SelectOptionsComboList(string OptionType)
        {
            byte[] result = Service.GetService().ChannelOptionsSelectOptionsComboList(OptionType);
            if (result == null)
                return null;
            return ZIP.DecompressDS(result);
        }

        public static DataSet SelectOptionsByID(string OptionType, string id)
        {
            byte[] result = Service.GetService().ChannelOptionsSelectOptionsByID(OptionType,id);
            if (result == null)
                return null;
            return ZIP.DecompressDS(result);
        }

        /// <summary>
        /// Returns one option value as a plain string for the option type, ID and option name, so
        /// nothing is unpacked.
        /// </summary>
        public static string GetOptionData(string OptionType, string id, string optionName)
        {
            return Service.GetService().ChannelOptionsGetOptionData(OptionType,id, optionName);
        }

        /// <summary>
        /// dsList is packed only when present, so null reaches the service as a null array.
        /// FieldName is passed through as is.
        /// </summary>
        public static DataSet SelectOptionsByList(string OptionType, string FieldName, DataSet dsList)
        {            
            byte[] data = null;
            if (dsList != null)
                data = ZIP.CompressDS(dsList);

            byte[] result = Service.GetService().ChannelOptionsSelectOptionsByList(OptionType,FieldName, data);
            if (result == null)
                return null;
            return ZIP.DecompressDS(result);
        }

        /// <summary>
        /// Saves one name and data pair for an ID. The DataSet overload below saves a whole set
        /// through ChannelOptionsSaveOptionsEx instead.
        /// </summary>
        public static void SaveOptions(string OptionType, string id, string name, string data)
        {
            Service.GetService().ChannelOptionsSaveOptions(OptionType, id, name, data);
        }

        public static void SaveOptions(string OptionType, DataSet dsOptions)
        {
            byte[] data = null;
            if (dsOptions != null)
                data = ZIP.CompressDS(dsOptions);

            Service.GetService().ChannelOptionsSaveOptionsEx(OptionType, data);
        }
    }
}
