namespace RegentConsole
{
    /// <summary>
    /// 主控台的会话变量
    /// </summary>
    public static class ConsoleVariable
    {
        /// <summary>
        /// 当前用户（会话登录时设定的用户）
        /// </summary>
        public static string UserID
        {
            get { return Torvoza.Common.GlobalObject.UserID; }
        }
    }
}
