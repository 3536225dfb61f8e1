using System.Linq;
using App;
using Xunit;

public class AppConfigMenuTests
{
    [Fact]
    public void BuildsTheEighteenFormatsInCallOrder()
    {
        var items = AppConfig.BuildMenuItems();

        Assert.Equal(18, items.Count);
        Assert.Equal(
            new[] { "Audio 160k (M4A)", "MP3 320k", "MP3 256k", "MP3 192k", "MP3 128k", "M4A 256k", "M4A 160k", "M4A 128k", "M4A 96k",
                "M4A 64k", "MP4 1080p", "MP4 720p", "MP4 480p", "MP4 360p", "MP4 240p", "3GP 240p", "3GP 176p", "3GP 144p" },
            items.Select(i => i.Name));
        // Each name carries its bitrate or video height.
        Assert.All(items, i => Assert.Contains(i.Frame.ToString(), i.Name));
        Assert.Equal(
            new[] { "Audio|aud|1", @"Audio\MP3|mp3|4", @"Audio\M4A|m4a|5", @"Video\MP4|mp4|5", @"Video\3GP|3gp|3" },
            items.GroupBy(i => i.Path + "|" + i.Icon).Select(g => g.Key + "|" + g.Count()));
        Assert.Equal(
            new[] { "m4a", "best", "high", "good", "low", "best", "fair", "low", "poor", "min", "best", "high", "good", "fair", "low", "best", "min", "worst" },
            items.Select(i => i.Vault));
    }
}
