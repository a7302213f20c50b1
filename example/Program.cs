/*
 * Runs the vector arithmetic, a WmsLayer's text round trip and the map events from a console. No
 * control is hosted: it builds an AxMapEventMulticaster over the wrapper and calls it as the
 * control would, so the attached handlers run and their answers come back through the ref
 * arguments.
 */
using System;
using AxMapWinGIS;
using MapWinGIS;

public static class Program
{
    public static void Main()
    {
        // With a = (1, 2, 2) and b = (0, 0, 1): a·b = 2, a×b = (2, -1, 0), and since the length of
        // a is 3, normalizing gives about (0.333, 0.667, 0.667).
        Vector a = new Vector { X = 1, Y = 2, Z = 2 };
        Vector b = new Vector { X = 0, Y = 0, Z = 1 };
        Console.WriteLine($"a . b = {a.Dot(b)}");
        Vector cross = a.CrossProduct(b);
        Console.WriteLine($"a x b = ({cross.X}, {cross.Y}, {cross.Z})");
        a.Normalize();
        Console.WriteLine($"a normalized = ({a.X:0.###}, {a.Y:0.###}, {a.Z:0.###})");

        WmsLayer layer = new WmsLayer();
        Console.WriteLine($"deserialized: {layer.Deserialize("Url=http://localhost/wms\nLayers=roads,rivers\nName=Base")}");
        Console.Write($"serialized:\n{layer.Serialize()}");
        layer.Close();
        Console.WriteLine($"after Close: \"{layer.Serialize()}\"");

        var map = new AxMap();
        map.MouseDownEvent += (sender, e) => Console.WriteLine($"MouseDown: button {e.button} at ({e.x}, {e.y})");
        map.BeforeShapeEdit += (sender, e) => e.cancel = e.shapeIndex == 0 ? tkMwBoolean.True : tkMwBoolean.False;
        map.ChooseLayer += (sender, e) => e.layerHandle = 2;

        // The control's side: it calls the sink that AxMap connects to it.
        var sink = new AxMapEventMulticaster(map);
        sink.MouseDown(1, 0, 120, 45);
        var cancel = tkMwBoolean.False;
        // The second argument is shapeIndex 0, so the handler sets cancel to True.
        sink.BeforeShapeEdit(2, 0, ref cancel);
        Console.WriteLine($"BeforeShapeEdit of shape 0: cancel = {cancel}");
        int layerHandle = 0;
        sink.ChooseLayer(10.5, 20.25, ref layerHandle);
        Console.WriteLine($"ChooseLayer: layer {layerHandle}");
    }
}
