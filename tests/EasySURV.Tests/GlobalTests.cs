/*
 * Checks the next point id that Global.PIncl gives, and that a later Wait runs its full time.
 */
using System.Diagnostics;
using EasySURV;
using Xunit;

public class GlobalTests
{
    [Theory]
    [InlineData("P009", 1, "P010")]
    [InlineData("7P7", 1, "7P8")]
    [InlineData("A0", 5, "A0")]
    [InlineData("BS", 1, "BS")]
    public void PInclNumbersTheNextPointId(string id, int incl, string next)
    {
        Assert.Equal(next, Global.PIncl(id, incl));
    }

    [Fact]
    public void WaitLastsItsOwnTimeAfterAnEarlierWait()
    {
        Wait.Start(200);
        Stopwatch watch = Stopwatch.StartNew();
        Wait.Start(1000);
        // 950 ms or more shows the earlier 200 ms wait did not shorten this one.
        Assert.InRange(watch.ElapsedMilliseconds, 950, 3000);
    }
}
