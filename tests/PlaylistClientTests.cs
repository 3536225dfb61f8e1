/*
 * Tests PlaylistClient against a PlaylistSite built from a playlist id, key and title pairs and a
 * count, with the shared static AppConfig.listNextUrl set to the site's continuation address
 * before each call; the assertions check each item's position, key and URL.
 */
using System.Linq;
using System.Threading.Tasks;
using App;
using Stubs;
using Xunit;

// One class, so that the tests that point AppConfig.listNextUrl at a stand-in run one at a time.
public class PlaylistClientTests
{
    private static readonly (string, string)[] seven =
    {
        ("a1", "One"), ("b2", "Two & more"), ("c3", "Three"), ("d4", "Four"), ("e5", "Five"), ("f6", "Six"), ("g7", "Seven"),
    };

    [Fact]
    public async Task FollowsEachLoadMoreLinkAndParsesEveryEntry()
    {
        using var site = new PlaylistSite("PL1", seven, 3);
        AppConfig.listNextUrl = site.NextUrl;

        var items = await PlaylistClient.GetPlaylistAsync(site.PlaylistUrl);

        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, items.Select(i => i.Index));
        Assert.Equal(new[] { "a1", "b2", "c3", "d4", "e5", "f6", "g7" }, items.Select(i => i.Key));
        // Index 4 is the fifth item, e5, and its URL carries the list id and the 1-based position
        // 5.
        Assert.Equal("/watch?v=e5&list=PL1&index=5", items[4].Url);
    }

    [Fact]
    public void BlockingTwinKeepsTheEntriesReadBeforeAFailedContinuation()
    {
        using var site = new PlaylistSite("PL2", seven, 3);
        // The appended text leaves the continuation address unmatched, so only the three entries
        // read before it are expected back.
        AppConfig.listNextUrl = site.NextUrl + "unknown";

        var items = PlaylistClient.GetPlaylist(site.PlaylistUrl);

        Assert.Equal(new[] { "a1", "b2", "c3" }, items.Select(i => i.Key));
    }

    [Fact]
    public async Task SkipsRepeatedIdsAndLinksWithoutAPosition()
    {
        // a1 sits at positions 1 and 3; the expected result drops position 3 but keeps c3 at 4, so
        // the indexes are not renumbered.
        using var site = new PlaylistSite("PL3", new[] { ("a1", "One"), ("b2", "Two"), ("a1", "One again"), ("c3", "Three") }, 2);
        AppConfig.listNextUrl = site.NextUrl;

        var items = await PlaylistClient.GetPlaylistAsync(site.PlaylistUrl);

        // The play-all link names a1 first, without a position; the entry at position 1 stands.
        Assert.Equal(new[] { "1|a1|/watch?v=a1&list=PL3&index=1", "2|b2|/watch?v=b2&list=PL3&index=2", "4|c3|/watch?v=c3&list=PL3&index=4" },
            items.Select(i => i.ToString()));
    }
}
