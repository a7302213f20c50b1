using System.Runtime.InteropServices;

namespace MapWinGIS
{
    /// <summary>
    /// Passed through the events by reference; none of its members is called here.
    /// </summary>
    [ComImport]
    [Guid("0ECD70CA-88A8-41A3-B555-C73072E610EF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SelectionList
    {
    }
}
