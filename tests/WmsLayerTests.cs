/*
 * Checks a WmsLayer's state text: Epsg, Url and Name are read regardless of order, CRLF or blank
 * lines and written back as Name, Url, Epsg lines; both rejected texts leave the state unchanged,
 * and Close empties it.
 */
using MapWinGIS;
using Xunit;

public class WmsLayerTests
{
    [Fact]
    public void StateRoundTripsIsKeptOnRejectedTextAndIsDroppedByClose()
    {
        var layer = new WmsLayerClass();
        string state = "Name=Roads\nUrl=http://localhost/wms?a=b\nEpsg=4326\n";

        Assert.True(layer.Deserialize("Epsg=4326\r\n\nUrl=http://localhost/wms?a=b\nName=Roads"));
        Assert.Equal(state, layer.Serialize());

        Assert.False(layer.Deserialize("Name=Rivers\nStyle=blue"));
        Assert.False(layer.Deserialize("Name=Rivers\nLayers"));
        Assert.Equal(state, layer.Serialize());

        layer.Close();
        Assert.Equal("", layer.Serialize());
    }
}
