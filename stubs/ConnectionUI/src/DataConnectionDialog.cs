// Stand-in for Microsoft.Data.ConnectionUI's connection dialog, which no registry serves: a plain
// form that asks for a SQL Server connection string, with the members that the suite calls.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.Data.ConnectionUI
{
    /// <summary>The data sources that a caller offers, loaded from a provider assembly.</summary>
    public class DataConnectionConfiguration
    {
        public DataConnectionConfiguration(string path)
        {
        }

        public Assembly ProviderAssembly { get; private set; }

        public void LoadConfiguration(Assembly assembly)
        {
            ProviderAssembly = assembly;
        }
    }

    /// <summary>Asks the user for a connection string.</summary>
    public class DataConnectionDialog : Form
    {
        private readonly TextBox textConnection = new TextBox { Dock = DockStyle.Top };

        public DataConnectionDialog()
        {
            Text = "Connection";
            Width = 480;
            Height = 120;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(ok);
            Controls.Add(textConnection);
            AcceptButton = ok;
        }

        public DataConnectionConfiguration ConnectionConfiguration { get; set; }

        public string ConnectionString
        {
            get { return textConnection.Text; }
            set { textConnection.Text = value; }
        }

        public static DialogResult Show(DataConnectionDialog dialog)
        {
            return dialog.ShowDialog();
        }
    }
}
