namespace GALBEZO.Tool
{
    /// <summary>
    /// 注册表的根键
    /// </summary>
    public enum RegDomain
    {
        /// <summary>
        /// HKEY_CURRENT_USER
        /// </summary>
        HKEY_CURRENT_USER
    }
}
