namespace Torvoza.Controls
{
    /// <summary>
    /// 选择窗体, 以模块名区分 (the module name is the form's ID)
    /// </summary>
    public class SelectFormEx : SelectForm
    {
        public string ModuleName
        {
            get { return this.FormID; }
            set { this.FormID = value; }
        }
    }
}
