namespace MapWinGIS
{
    /// <summary>
    /// The flag that event handlers set to answer the control (handled, cancel, cancelAdding,
    /// reproject).
    /// </summary>
    public enum tkMwBoolean
    {
        False = 0,
        True = 1
    }
}
