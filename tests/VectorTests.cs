/*
 * Checks the vector arithmetic on numbers that come out exact: (3,0,4)·(1,5,1.25) = 8, a×b =
 * (-8,0,6) leaves a unchanged, and normalizing length-5 a gives (0.6,0,0.8), perpendicular to b.
 */
using MapWinGIS;
using Xunit;

public class VectorTests
{
    [Fact]
    public void NormalizeDotAndCrossProductWorkOnTheComponents()
    {
        Vector a = new Vector { X = 3, Y = 0, Z = 4 };
        var b = new VectorClass { X = 0, Y = 2, Z = 0 };

        Assert.Equal(8, a.Dot(new Vector { X = 1, Y = 5, Z = 1.25 }));

        Vector cross = a.CrossProduct(b);
        Assert.Equal(new[] { -8.0, 0, 6 }, new[] { cross.X, cross.Y, cross.Z });
        Assert.Equal(new[] { 3.0, 0, 4 }, new[] { a.X, a.Y, a.Z });

        a.Normalize();
        Assert.Equal(new[] { 0.6, 0, 0.8 }, new[] { a.X, a.Y, a.Z });
        Assert.Equal(0, a.Dot(b));
    }
}
