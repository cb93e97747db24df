/*
 * Describes the Base_Dict plugin with fixed read-only values: a constant identifier, an empty role
 * ID, and "Base_Dict" as both name and description. Only LocalizeFile stores a value, and
 * assigning Name is ignored.
 */
namespace Torvoza.Erp
{
    /// <summary>
    /// Base_Dict插件信息
    /// </summary>
    public class Base_DictPlug
    {
        private string _LocalizeFile;
        private Base_Dict form;

        public string LocalizeFile
        {
            get { return _LocalizeFile; }
            set { _LocalizeFile = value; }
        }

        public string ID
        {
            get { return "6F0D282C-E3F3-4b1e-9974-5AA7FD5B5B4F"; }
        }

        public string RoleID
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "Base_Dict"; }
            set { }
        }

        public string Description
        {
            get { return "Base_Dict"; }
        }
    }
}
