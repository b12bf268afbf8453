namespace GALBEZO.Tool
{
    /// <summary>
    /// The upload operation a primary-school socket upload carries (SocketInit.Operation).
    /// </summary>
    public enum SocketOperation
    {
        /// <summary>Client (school) upload.</summary>
        SchUpload = 1,
        /// <summary>Editor upload.</summary>
        EditorUpload = 2,
        /// <summary>Replacement of an existing resource.</summary>
        SchReplace = 3
    }
}
