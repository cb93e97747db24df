namespace Torvoza.Authorization.Interface
{
    /// <summary>
    /// Log level, "Auto" means that the log level would be determined by log message itself.
    /// </summary>
    public enum LogLevelEnum
    {
        /// <summary>
        /// Defined by log message system.
        /// </summary>
        Auto,
        /// <summary>
        /// Information.
        /// </summary>
        Information,
        /// <summary>
        /// Warning.
        /// </summary>
        Warning,
        /// <summary>
        /// Error.
        /// </summary>
        Error,
    }
}
