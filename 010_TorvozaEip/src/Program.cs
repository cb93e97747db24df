/*
 * Starts the app as a fixed SYSTEM user at shop A1 in Standard mode, then runs the business center
 * form. Main sets the web service addresses, fills the GlobalRegent instance, its static fields
 * and GlobalObject with that identity, and loads rights before building the form. The form's
 * OpenFormByType event goes to a handler that reuses or builds module forms. IDataRowsAdd is
 * declared alongside.
 */
using Regent;
using Regent.Generic;
using Torvoza.Common;
using Torvoza.Eip.BusinessControl;
using System.Windows.Forms;
using System;

namespace Torvoza.Eip
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Hooked before any form runs, so exceptions on the UI thread reach ExceptionManager's
            // message box.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The agents' addresses from the config's WebServiceUrl, as the suite's other Mains set them.
            if (!BusinessControlComm.SetWebServiceUrl(Torvoza.Common.VersionMode.Standard))
            {
                // Failure to set the addresses ends Main before any form is shown, so the app
                // exits.
                return;
            }

            GlobalRegent newGlobalRegent = new GlobalRegent();

            newGlobalRegent.UserID = "SYSTEM";
            newGlobalRegent.UserName = "SYSTEM Name";
            newGlobalRegent.ShopID = "A1";
            newGlobalRegent.ShopDate = DateTime.Now.ToShortDateString();

            GlobalRegent.StaticUserID = "SYSTEM";
            GlobalRegent.StaticUserName = "SYSTEM Name";
            GlobalRegent.CustomerMathod = "自营";
            GlobalRegent.GlobalRegentObject = newGlobalRegent;
            GenericObject.IsOffline = false;

            GlobalObject.UserID = "SYSTEM";
            GlobalObject.ShopID = "A1";
            GlobalObject.VersionMode = Torvoza.Common.VersionMode.Standard;
            // Both rights inits run after the identity fields above are set, using the same SYSTEM
            // user ID.
            newGlobalRegent.RightListObject.Init("SYSTEM", new WebServiceRegentGeneric());
            AccessRightManager.Init("SYSTEM");
            BusinessCenterForm businessCenterForm = new BusinessCenterForm();
            businessCenterForm.OpenFormByType += OpenFormByType;
            Application.Run(businessCenterForm);
        }

        /// <summary>
        /// 打开经营中心要的模块窗体：不另开时激活已打开的同类窗体；构造参数取默认值（无父窗体）
        /// </summary>
        internal static void OpenFormByType(object sender, OpenFormByTypeEventArgs e)
        {
            foreach (Form openForm in Application.OpenForms)
            {
                // The match is by exact type, so a subclass of e.FormType is not reused.
                if (!e.IsOpenNewForm && openForm.GetType() == e.FormType)
                {
                    openForm.Activate();
                    return;
                }
            }
            // A type with no public constructor makes this index throw.
            System.Reflection.ConstructorInfo constructor = e.FormType.GetConstructors()[0];
            // Value-type parameters get their default and reference types get null, so a (Form
            // owner, int id) constructor receives (null, 0).
            object[] parameters = Array.ConvertAll(constructor.GetParameters(), p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null);
            Form form = (Form)constructor.Invoke(parameters);
            form.Text = e.Caption;
            form.Show();
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            string Error = "Error";
            ExceptionManager.ShowMessage(e.Exception.Message, Error, e.Exception.ToString());
        }
    }

    /// <summary>
    /// Shapes code that adds rows to a DataTable from loose parameters, keyed by MappingID.
    /// </summary>
    public interface IDataRowsAdd
    {
        string MappingID { get; }
        void Add(System.Data.DataTable table, params object[] Parameters);
    }
}
