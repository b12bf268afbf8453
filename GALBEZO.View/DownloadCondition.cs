namespace GALBEZO.View
{
    /// <summary>
    /// Which finished downloads a node of the local-resource tree stands for: all of them, or those of
    /// one channel, class, version (primary only), chapter or node.
    /// </summary>
    public enum DownloadCondition
    {
        All,
        Channel,
        Class,
        Version,
        Chapter,
        Node
    }
}
