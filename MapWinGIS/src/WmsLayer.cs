using System.Runtime.InteropServices;

namespace MapWinGIS
{
    /// <summary>
    /// The coclass interface: <c>new WmsLayer()</c> creates a <see cref="WmsLayerClass"/>.
    /// </summary>
    [ComImport]
    [Guid("B99BB048-8B19-4FFB-9374-EC2D3079D42A")]
    [CoClass(typeof(WmsLayerClass))]
    public interface WmsLayer : IWmsLayer
    {
    }
}
