using System.Runtime.InteropServices;

namespace MapWinGIS
{
    /// <summary>
    /// The coclass interface: <c>new Vector()</c> creates a <see cref="VectorClass"/>.
    /// </summary>
    [ComImport]
    [Guid("8DD057E5-B979-4D9E-9E75-F6650720FB47")]
    [CoClass(typeof(VectorClass))]
    public interface Vector : IVector
    {
    }
}
