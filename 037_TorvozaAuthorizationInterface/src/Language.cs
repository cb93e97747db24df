namespace Torvoza.Authorization.Interface
{
    /// <summary>
    /// Language.
    /// </summary>
    [System.Serializable]
    public enum Language
    {
        /// <summary>
        /// English.
        /// </summary>
        en_US,
        
        /// <summary>
        /// Simplified chinese.
        /// </summary>
        zh_CN,

        /// <summary>
        /// Traditional chinese.
        /// </summary>
        zh_Hant
    }
}
