/*
 * Registers the sorting module as a plugin by answering both plugin interfaces with fixed strings:
 * a display caption, an access-right check on the "WSorting" key, and the module, file and
 * validator names. The plugin side and the system side both name the same assembly and the same
 * validator type.
 */
using PluginManager;
using Torvoza.Eip;
using RegentConsole;
using System.Windows.Forms;
using Torvoza.Fgs.Agent;

namespace Enhancement
{
    public class ExtenData : IPluginEx, IPluginCheckDataBySetting
    {
        #region IPluginEx 成员

        string IPluginEx.GetText()
        {
            return "配货单";
        }

        #endregion

        #region IPluginEx 成员

        bool IPluginEx.IsHaveRight()
        {
            // Visibility is decided by the access-right manager for this key; the same key is
            // returned as MappingID below.
            return AccessRightManager.IsHaveRight("WSorting");
        }

        #endregion

        #region IPluginEx 成员

        string IPluginEx.ReplaceModule()
        {
            return "Torvoza.Eip.Sorting.dll";
        }

        #endregion

        #region IPluginCheckDataBySetting 成员

        /// <summary>
        /// The plugin file name and the system file name are the same string here, as are the two
        /// validator names further down.
        /// </summary>
        string IPluginCheckDataBySetting.PluginFileName()
        {
            return "Torvoza.Eip.Sorting.dll";
        }

        string IPluginCheckDataBySetting.SystemFileName()
        {
            return "Torvoza.Eip.Sorting.dll";
        }

        string IPluginCheckDataBySetting.PluginValidatorName()
        {
            return "Torvoza.Eip.SortingValidator";
        }

        string IPluginCheckDataBySetting.SystemValidatorName()
        {
            return "Torvoza.Eip.SortingValidator";
        }

        string IPluginCheckDataBySetting.MappingID
        {
            get { return "WSorting"; }
        }

        #endregion
    }
}
