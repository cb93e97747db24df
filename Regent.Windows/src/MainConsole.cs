using System.Drawing;
using System.Windows.Forms;
using Regent.Generic;

namespace Regent.Windows
{
    /// <summary>
    /// 主控台：一个窗体，打开一个工作区（如会员资料、试衣统计）并以当前会话运行它
    /// </summary>
    public class MainConsole : FormConsoleBase
    {
        public MainConsole(GlobalRegent globalRegent, WebServiceRegentGeneric regentGeneric)
        {
            this.globalRegent = globalRegent;
            ClientSize = new Size(960, 600);
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// 在本主控台中打开工作区
        /// </summary>
        public void OpenWork(AreaWorkBase work)
        {
            work.MainConsole = this;
            work.Language = globalRegent == null ? null : globalRegent.LanguageID;
            work.Dock = DockStyle.Fill;
            Controls.Add(work);
        }
    }
}
