using System;
using System.IO;
using Xunit;

namespace Eip.Tests
{
    public interface IModuleExtend { string Module { get; } }

    /// <summary>A module's plug-in, found in the folder named after its module.</summary>
    public class ModuleExtend : IModuleExtend { public string Module { get { return "ModA"; } } }

    public class BillFormBase { public string Text = ""; public BillFormBase() { } public BillFormBase(string text) { Text = text; } }

    /// <summary>A replacement module: a plug-in class derived from the form it replaces.</summary>
    public class BillFormReplacement : BillFormBase { public BillFormReplacement(string text) : base("replaced " + text) { } }

    public class PluginTests
    {
        [Fact]
        public void ModulePlugInsAndReplacementModulesAreFoundInThePlugInFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "plugins-" + Guid.NewGuid().ToString("N"));
            string self = typeof(PluginTests).Assembly.Location;
            Directory.CreateDirectory(Path.Combine(folder, "ModA"));
            File.Copy(self, Path.Combine(folder, "ModA", Path.GetFileName(self)));
            File.Copy(self, Path.Combine(folder, Path.GetFileName(self)));
            try
            {
                var pm = new PluginManager.PluginManager { PluginPath = folder };

                Assert.Equal("ModA", ((IModuleExtend)pm.GetPluginFunction(typeof(IModuleExtend).Name, "ModA")).Module);
                Assert.Null(pm.GetPluginFunction(typeof(IModuleExtend).Name, "ModB"));
                var form = (BillFormBase)pm.GetInstanceByReplaceModule(typeof(BillFormBase), new[] { typeof(string) }, new object[] { "bill" });
                Assert.Equal("replaced bill", form.Text);
                Assert.Null(pm.GetInstanceByReplaceModule(typeof(PluginTests), Type.EmptyTypes, new object[0]));
            }
            finally { Directory.Delete(folder, true); }
        }
    }
}
