namespace MapWinGIS
{
    /// <summary>
    /// Passed through the events unchanged; the code names none of its values.
    /// </summary>
    public enum tkDeleteTarget
    {
    }
}
