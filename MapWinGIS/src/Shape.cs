using System.Runtime.InteropServices;

namespace MapWinGIS
{
    /// <summary>
    /// Passed through the events by reference; none of its members is called here.
    /// </summary>
    [ComImport]
    [Guid("2B25E9C1-6209-4601-BB70-8AF2DE665150")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Shape
    {
    }
}
