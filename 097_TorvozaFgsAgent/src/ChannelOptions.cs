/*
 * Delegates channel option reads and writes to Torvoza.Integrated.Agent.ChannelOptions and
 * forwards every argument as given. Each call is keyed by an option type string, and the
 * single-item calls add an id. Reads return a DataSet, except GetOptionData, which returns one
 * string picked by option name. Nothing is cached or validated here.
 */
using System.Data;
using Torvoza.General.Agent;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// 渠道数据保存
    /// </summary>
    public class ChannelOptions
    {
        public static void DeleteOptions(string OptionType, string id)
        {
            Torvoza.Integrated.Agent.ChannelOptions.DeleteOptions(OptionType, id);
        }

        public static DataSet SelectOptionsSet(string OptionType)
        {
            return Torvoza.Integrated.Agent.ChannelOptions.SelectOptionsSet(OptionType);
        }

        public static DataSet SelectOptionsComboList(string OptionType)
        {
            return Torvoza.Integrated.Agent.ChannelOptions.SelectOptionsComboList(OptionType);
        }

        public static DataSet SelectOptionsByID(string OptionType, string id)
        {
            return Torvoza.Integrated.Agent.ChannelOptions.SelectOptionsByID(OptionType, id);
        }

        public static string GetOptionData(string OptionType, string id, string optionName)
        {
            return Torvoza.Integrated.Agent.ChannelOptions.GetOptionData(OptionType, id, optionName);
        }

        public static DataSet SelectOptionsByList(string OptionType, string FieldName, DataSet dsList)
        {
            return Torvoza.Integrated.Agent.ChannelOptions.SelectOptionsByList(OptionType, FieldName, dsList);
        }

        /// <summary>
        /// There are two SaveOptions overloads. This one writes a single option from an id, a name
        /// and a data string, and the next one sends a whole DataSet for the option type.
        /// </summary>
        public static void SaveOptions(string OptionType, string id, string name, string data)
        {
            Torvoza.Integrated.Agent.ChannelOptions.SaveOptions(OptionType, id, name, data);
        }

        public static void SaveOptions(string OptionType, DataSet dsOptions)
        {
            Torvoza.Integrated.Agent.ChannelOptions.SaveOptions(OptionType, dsOptions);
        }
    }
}
