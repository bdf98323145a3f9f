using System.Text.Json;
using MELDERIA.Configurator.Geometry;

namespace IxvoRa.Configurator.Tests.Geometry;

public class JsonRoundTripTests
{
    private static T RoundTrip<T>(T value) => JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(value))!;

    [Fact]
    public void VectorsAndSpansRoundTrip()
    {
        Assert.Equal("{\"x\":1,\"y\":2.5}", JsonSerializer.Serialize(new Vec2<double>(1, 2.5)));
        Assert.Equal(new Vec2<float>(1, 2.5f), RoundTrip(new Vec2<float>(1, 2.5f)));
        Assert.Equal(new Vec3<double>(1, -2, 3), RoundTrip(new Vec3<double>(1, -2, 3)));
        var span = new Span3<double>(-1, -2, -3, 4, 5, 6);
        Assert.Equal("{\"min\":{\"x\":-1,\"y\":-2,\"z\":-3},\"max\":{\"x\":4,\"y\":5,\"z\":6}}", JsonSerializer.Serialize(span));
        Assert.Equal(span, RoundTrip(span));
        Assert.Equal(span, RoundTrip<Span3<double>?>(span));
    }
}
