/*
 * Checks that calls on an AxMapEventMulticaster reach the wrapper's events, that handlers' answers
 * come back through every ref parameter, and that incoming values survive when no handler is
 * attached. Each test drives the sink directly as the control would, without hosting a control.
 */
using AxMapWinGIS;
using MapWinGIS;
using Xunit;

public class AxMapTests
{
    /// <summary>
    /// xUnit creates a new instance of the test class for each test, so every test gets its own map
    /// and sink, and handlers never carry over between tests.
    /// </summary>
    private readonly AxMap map = new AxMap();

    private readonly AxMapEventMulticaster sink;

    public AxMapTests()
    {
        sink = new AxMapEventMulticaster(map);
    }

    [Fact]
    public void NotificationReachesItsHandlerWithTheMapAsSender()
    {
        object sender = null;
        _DMapEvents_ShapeIdentifiedEvent got = null;
        map.ShapeIdentified += (s, e) => { sender = s; got = e; };

        sink.ShapeIdentified(4, 17, 1.5, -2.5);

        Assert.Same(map, sender);
        Assert.Equal(new object[] { 4, 17, 1.5, -2.5 }, new object[] { got.layerHandle, got.shapeIndex, got.pointX, got.pointY });
    }

    [Fact]
    public void HandlersAnswersComeBackThroughEachRef()
    {
        map.BeforeDrawing += (s, e) => e.handled = tkMwBoolean.True;
        map.AfterDrawing += (s, e) => e.handled = tkMwBoolean.True;
        map.BeforeShapeEdit += (s, e) => e.cancel = tkMwBoolean.True;
        map.ValidateShape += (s, e) => e.cancel = tkMwBoolean.True;
        map.BeforeDeleteShape += (s, e) => e.cancel = tkMwBoolean.True;
        map.ChooseLayer += (s, e) => e.layerHandle = 7;
        map.LayerProjectionIsEmpty += (s, e) => e.cancelAdding = tkMwBoolean.True;
        map.ProjectionMismatch += (s, e) => { e.cancelAdding = tkMwBoolean.True; e.reproject = tkMwBoolean.False; };

        // The array elements are passed by ref and start as False, the enum's default of 0, so
        // only a handler's write can turn one True.
        var flags = new tkMwBoolean[6];
        sink.BeforeDrawing(0, 0, 10, 0, 10, ref flags[0]);
        sink.AfterDrawing(0, 0, 10, 0, 10, ref flags[1]);
        sink.BeforeShapeEdit(1, 2, ref flags[2]);
        sink.ValidateShape(1, null, ref flags[3]);
        sink.BeforeDeleteShape(default(tkDeleteTarget), ref flags[4]);
        sink.LayerProjectionIsEmpty(1, ref flags[5]);
        int layerHandle = 3;
        sink.ChooseLayer(1, 2, ref layerHandle);
        var cancelAdding = tkMwBoolean.False;
        // reproject starts as True, so reading False afterwards shows the handler's write and not
        // a default value.
        var reproject = tkMwBoolean.True;
        sink.ProjectionMismatch(1, ref cancelAdding, ref reproject);

        Assert.All(flags, flag => Assert.Equal(tkMwBoolean.True, flag));
        Assert.Equal(7, layerHandle);
        Assert.Equal(new[] { tkMwBoolean.True, tkMwBoolean.False }, new[] { cancelAdding, reproject });
    }

    [Fact]
    public void WithNoHandlerTheIncomingValueComesBack()
    {
        // The start values are True and 3, not defaults, so a sink that reset them when no handler
        // runs would fail these asserts.
        var handled = tkMwBoolean.True;
        sink.AfterDrawing(0, 0, 10, 0, 10, ref handled);
        var cancel = tkMwBoolean.True;
        sink.BeforeDeleteShape(default(tkDeleteTarget), ref cancel);
        int layerHandle = 3;
        sink.ChooseLayer(1, 2, ref layerHandle);

        Assert.Equal(tkMwBoolean.True, handled);
        Assert.Equal(tkMwBoolean.True, cancel);
        Assert.Equal(3, layerHandle);
    }
}
