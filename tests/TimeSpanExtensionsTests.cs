/*
 * Checks both TimeSpan formatters from App; each returns an empty string for TimeSpan.Zero.
 */
using System;
using App;
using Xunit;

public class TimeSpanExtensionsTests
{
    [Fact]
    public void ShortFormStartsAtTheLargestNonzeroUnit()
    {
        Assert.Equal("1:02:03", new TimeSpan(1, 2, 3).FormatShortDuration());
        // Zero minutes and seconds still print once the hours lead.
        Assert.Equal("1:00:00", new TimeSpan(1, 0, 0).FormatShortDuration());
        Assert.Equal("2:03", new TimeSpan(0, 2, 3).FormatShortDuration());
        // Five seconds alone gives a bare number with no colon or padding.
        Assert.Equal("5", new TimeSpan(0, 0, 5).FormatShortDuration());
        Assert.Equal("", TimeSpan.Zero.FormatShortDuration());
    }

    [Fact]
    public void DetailedFormWritesEachNonzeroUnitInOrder()
    {
        Assert.Equal("1h2m3s", new TimeSpan(1, 2, 3).FormatDetailedDuration());
        // Zero minutes are left out entirely, not written as 0m.
        Assert.Equal("1h3s", new TimeSpan(1, 0, 3).FormatDetailedDuration());
        Assert.Equal("4m", new TimeSpan(0, 4, 0).FormatDetailedDuration());
        Assert.Equal("", TimeSpan.Zero.FormatDetailedDuration());
    }
}
