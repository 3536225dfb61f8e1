/*
 * Builds a list of playlist entries by downloading the first page as HTML, then repeatedly pulling
 * a next-page link out of the latest HTML, fetching that link as JSON and appending its content
 * HTML to one growing string. Once no further link is found, the nested parser scans the combined
 * HTML for entries, filters them, keeps one per id parameter and sorts them by index.
 * GetPlaylistAsync and GetPlaylist run the same loop, one awaiting the downloads and one blocking.
 * The class also offers DataContract JSON helpers and a name generator that picks a free numbered
 * variant.
 */
using System;
using System.IO;
using System.Web;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
namespace App
{
    internal static class PlaylistClient
    {
        internal static async Task<List<PlaylistItem>> GetPlaylistAsync(string url)
        {
            var pageHtml = await HttpHelper.GetStringAsync(url);

            // The first page's HTML is both the first text scanned for a link and the start of the
            // accumulated playlist HTML.
            string playlistHtml = pageHtml;
            // Each pass reads the next-page link out of pageHtml, the HTML of the latest page; the
            // loop ends once no link is found.
            while (true)
            {
                var pattern = StringTable.GetString(3450);
                string nextPageUrl = string.Empty;

                try
                {
                    // The 100 ms timeout bounds the match on large pages; a timeout leaves
                    // nextPageUrl empty, which ends paging.
                    var match = Regex.Match(pageHtml, pattern, RegexOptions.None, TimeSpan.FromMilliseconds(100));
                    if (match.Success)
                    {
                        nextPageUrl = match.Groups[1].Value.Trim();
                    }
                }
                catch (RegexMatchTimeoutException)
                {
                }

                if (string.IsNullOrEmpty(nextPageUrl))
                    break;

                // The matched value is joined onto AppConfig.listNextUrl to form the request
                // address.
                nextPageUrl = AppConfig.listNextUrl + nextPageUrl;
                // Clearing pageHtml before the request means any failure in the try below leaves
                // no text to match, so the next pass finds no link and the loop ends instead of
                // requesting the same page again.
                pageHtml = string.Empty;

                try
                {
                    var pageJson = await HttpHelper.GetStringAsync(nextPageUrl);
                    // ContentHtml holds this page's entries, and NextPageHtml is the text scanned
                    // on the next pass for the following link.
                    var page = FromJson<YouViewer.PlayListJsonObject>(pageJson);

                    pageHtml = page.NextPageHtml;
                    // Pages are appended in request order, so the combined HTML keeps page order
                    // until the parser sorts by index.
                    playlistHtml = playlistHtml + page.ContentHtml;
                }
                catch (Exception)
                {
                }
            }

            return PageParser.ParsePlaylistItems(playlistHtml);
        }

        /// <summary>
        /// Blocking twin of GetPlaylistAsync with the same paging loop and error handling; a change
        /// to one loop belongs in the other as well.
        /// </summary>
        internal static List<PlaylistItem> GetPlaylist(string url)
        {
            string playlistHtml = HttpHelper.GetString(url);
            string pageHtml = playlistHtml;
            while (true)
            {
                var pattern = StringTable.GetString(3450);
                string nextPageUrl = string.Empty;

                try
                {
                    Match match = Regex.Match(pageHtml, pattern, RegexOptions.None, TimeSpan.FromMilliseconds(100));
                    if (match.Success)
                    {
                        nextPageUrl = match.Groups[1].Value.Trim();
                    }
                }
                catch (RegexMatchTimeoutException)
                {
                }

                if (string.IsNullOrEmpty(nextPageUrl))
                    break;

                nextPageUrl = AppConfig.listNextUrl + nextPageUrl;
                pageHtml = string.Empty;

                try
                {
                    var pageJson = HttpHelper.GetString(nextPageUrl);
                    YouViewer.PlayListJsonObject page = FromJson<YouViewer.PlayListJsonObject>(pageJson);

                    pageHtml = page.NextPageHtml;
                    playlistHtml = playlistHtml + page.ContentHtml;
                }
                catch (Exception)
                {
                }
            }

            return PageParser.ParsePlaylistItems(playlistHtml);
        }

        /// <summary>
        /// Serializes value with the DataContract JSON serializer for type T into memory and
        /// decodes the written bytes as UTF-8.
        /// </summary>
        internal static string ToJson<T>(T value)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            string json = Encoding.UTF8.GetString(stream.ToArray());
            stream.Close();
            return json;
        }

        /// <summary>
        /// Encodes the text as UTF-8 and reads a T back; malformed JSON makes ReadObject throw,
        /// which the paging loops catch and treat as the last page.
        /// </summary>
        internal static T FromJson<T>(string json)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(json));
            return (T)serializer.ReadObject(stream);
        }

        private static class PageParser
        {
            /// <summary>
            /// Format pattern appended to a taken name by EnsureUniqueName, read once when the
            /// class is first used.
            /// </summary>
            private static string SuffixPattern = StringTable.GetString(1979);

            internal static List<PlaylistItem> ParsePlaylistItems(string input)
            {
                var list = new List<PlaylistItem>();

                // Only the keys matter: the first entry seen for each id is kept and later ones
                // with the same id are skipped.
                Dictionary<string, string> seenVideoIds = new Dictionary<string, string>();

                // Group 1 of each entry match is that entry's markup block.
                var entryMatches = Regex.Matches(input, StringTable.GetString(3525), RegexOptions.None);
                foreach (Match match in entryMatches)
                {
                    var block = match.Groups[1].Value;
                    var queryMatch = Regex.Match(block, StringTable.GetString(3556), RegexOptions.None);

                    string query = string.Empty;
                    if (queryMatch.Success)
                    {
                        query = queryMatch.Groups[1].Value;
                        query = HttpUtility.HtmlDecode(query.Trim());

                        // The link is what remains of the block after removing every match of
                        // another pattern, trimmed and HTML-decoded.
                        var link = Regex.Replace(block, StringTable.GetString(3631), "", RegexOptions.None).Trim();
                        link = HttpUtility.HtmlDecode(link.Trim());

                        if (!string.IsNullOrEmpty(link))
                        {
                            // Links containing any of three marker strings are dropped, as are
                            // entries with an empty query.
                            if (!link.Contains(StringTable.GetString(3654)))
                            {
                                if (!link.Contains(StringTable.GetString(3671)))
                                {
                                    if (!link.Contains(StringTable.GetString(3698)) && !string.IsNullOrEmpty(query))
                                    {
                                        var parameters = HttpUtility.ParseQueryString(query);
                                        int index = 0;
                                        // An entry is kept only when its index parameter parses as
                                        // an integer above zero and its id parameter is non-empty;
                                        // an index value of 0 or a non-numeric one drops it.
                                        var hasIndexAndId = int.TryParse(parameters[StringTable.GetString(3725)], out index)
                                            && !string.IsNullOrEmpty(parameters[StringTable.GetString(2926)]);

                                        if (hasIndexAndId && index > 0)
                                        {
                                            var videoId = parameters[StringTable.GetString(2926)];
                                            if (!seenVideoIds.ContainsKey(videoId))
                                            {
                                                seenVideoIds.Add(videoId, string.Empty);

                                                list.Add(new PlaylistItem
                                                {
                                                    Index = index,
                                                    Key = videoId,
                                                    Url = link,
                                                });
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Sorts through PlaylistItem.CompareTo, so by Index ascending; List.Sort is not
                // stable, so entries sharing an index may come out in any order.
                list.Sort();

                return list;
            }

            /// <summary>
            /// Returns name unchanged when free; otherwise treats name plus SuffixPattern as a
            /// format string and finds a free numbered form. usedNames is only read, so the caller
            /// must add the result for later calls to avoid it.
            /// </summary>
            internal static string EnsureUniqueName(string name, HashSet<string> usedNames)
            {
                if (!usedNames.Contains(name))
                {
                    return name;
                }

                return GetNextFreeName(name + SuffixPattern, usedNames);
            }

            private static string GetNextFreeName(string pattern, HashSet<string> usedNames)
            {
                string first = string.Format(pattern, 1);
                // If formatting leaves the pattern unchanged it has no {0} slot, so numbering
                // cannot vary and a fixed string is appended instead.
                if (first == pattern)
                {
                    return first + StringTable.GetString(753);
                }
                if (!usedNames.Contains(first))
                {
                    return first;
                }

                // Doubling phase: min stays on a taken number while max moves through 2, 4, 8 and
                // so on until it lands on a free one.
                int min = 1;
                int max = 2;
                while (usedNames.Contains(string.Format(pattern, max)))
                {
                    min = max;
                    max *= 2;
                }

                // Binary search keeps min taken and max free until they are adjacent, then returns
                // max. With 1, 2 and 3 taken: 2 is taken so min=2, max=4; 4 is free; pivot 3 is
                // taken so min=3, and 4 is returned. Only the probed numbers are checked, so a
                // free number below a taken one can be passed over.
                while (max != min + 1)
                {
                    int pivot = (max + min) / 2;
                    if (usedNames.Contains(string.Format(pattern, pivot)))
                    {
                        min = pivot;
                    }
                    else
                    {
                        max = pivot;
                    }
                }

                return string.Format(pattern, max);
            }
        }
    }
}
