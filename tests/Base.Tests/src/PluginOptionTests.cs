using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Base.Tests
{
    /// <summary>A plug-in's option, as the options form (087) adds it under its parent.</summary>
    public class ShopPluginOption : PluginManager.PluginOptionInfo
    {
        public ShopPluginOption()
        {
            OptionName = "ShopPluginFlag";
            OptionText = "Plug-in flag";
            OptionParent = "1";
            OptionControlType = "CheckBox";
        }
    }

    public class PluginOptionTests
    {
        [Fact]
        public void OptionsFormFindsTheOptionsOfThePluginsInTheEnhancementFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "Enhancement" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                File.Copy(typeof(ShopPluginOption).Assembly.Location, Path.Combine(dir, "ShopPlugin.dll"));
                var options = new PluginManager.PluginManager { PluginPath = dir }.GetPluginOptionList();
                Assert.Equal(new[] { "ShopPluginFlag" }, options.Select(o => o.OptionName).ToArray());
                Assert.Empty(new PluginManager.PluginManager { PluginPath = Path.Combine(dir, "none") }.GetPluginOptionList());
            }
            finally
            {
                try { Directory.Delete(dir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }
    }
}
