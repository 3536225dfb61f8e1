using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using App;
using Xunit;

public class AppConfigTests
{
    private static readonly StringWriter traced = new StringWriter();

    // Listens before any test touches AppConfig, whose static constructor runs once per process.
    [ModuleInitializer]
    internal static void ListenToTrace()
    {
        Trace.Listeners.Add(new TextWriterTraceListener(traced));
    }

    [Fact]
    public void FirstUseSetsTheDownloaderCountLogsAndPlacesTheKeyFile()
    {
        Assert.Equal(9, AppConfig.DownloaderCount);
        Assert.Contains("Music-Downloader", traced.ToString());
        Assert.Contains("https://www.belvavel.example/music-downloader-platinum/", traced.ToString());
        Assert.EndsWith(@"\BelvaVel\MusicDownloader_MAC" + Path.DirectorySeparatorChar + "MusicDownloader.key", AppConfig.CommonKeyFilePath);
    }
}
