namespace GALBEZO.View
{
    /// <summary>
    /// Handles AreaControl.AreaValueChange; e.Type tells which level changed.
    /// </summary>
    public delegate void AreaValueChangeHandler(object sender, AreaEventArgs e);
}
