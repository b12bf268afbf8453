namespace GALBEZO.View
{
    /// <summary>
    /// The level of an AreaControl whose selection changed (AreaEventArgs.Type).
    /// </summary>
    public enum AreaChangeType
    {
        /// <summary>省份</summary>
        Province,
        /// <summary>城市</summary>
        City,
        /// <summary>考区</summary>
        ExamArea
    }
}
