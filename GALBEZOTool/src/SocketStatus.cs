namespace GALBEZO.Tool
{
    /// <summary>
    /// The status a socket message reports (SocketMsg.Status).
    /// </summary>
    public enum SocketStatus
    {
        ok,
        Success,
        Error
    }

    /// <summary>
    /// The step of a primary-school upload that the server asks for (MessageUploadOut.Status).
    /// </summary>
    public enum UploadStatus
    {
        Start,
        Doing,
        Sign,
        Insert,
        Finish
    }

    /// <summary>
    /// The kind of data a socket message starts (SocketInit.Type).
    /// </summary>
    public enum ResultType
    {
        SysData
    }
}
