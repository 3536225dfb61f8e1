// Stand-in for the video site's playlist pages, which cannot be reached from here. It serves, on
// HttpListener at 127.0.0.1 and a free port, the playlist page and its continuation pages, all
// built from the entries and page size it is given: the playlist page at /playlist?list=LIST, each
// continuation at AppConfig.listNextUrl's path and query followed by the page's token (JSON with
// content_html and load_more_widget_html); an unknown token gets 404. Compiled into the tests only.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;
using App;

namespace Stubs
{
    internal sealed class PlaylistSite : IDisposable
    {
        // Taken once, before a test points AppConfig.listNextUrl at a site.
        private static readonly string nextPathAndQuery = new Uri(AppConfig.listNextUrl).PathAndQuery;

        private readonly HttpListener listener = new HttpListener();

        private readonly string listId;

        private readonly string firstId;

        private readonly List<string> pageEntries = new List<string>();

        private readonly List<string> tokens = new List<string>();

        internal PlaylistSite(string listId, IList<(string Id, string Title)> entries, int pageSize)
        {
            this.listId = listId;
            this.firstId = entries.Count > 0 ? entries[0].Id : null;
            for (int start = 0; start < entries.Count; start += pageSize)
            {
                var html = new StringBuilder();
                for (int i = start; i < Math.Min(start + pageSize, entries.Count); i++)
                {
                    html.Append("<li><a href=\"").Append(this.WatchLink(entries[i].Id, i + 1)).Append("\">")
                        .Append(HttpUtility.HtmlEncode(entries[i].Title)).Append("</a></li>\n");
                }
                this.pageEntries.Add(html.ToString());
                this.tokens.Add(Guid.NewGuid().ToString("N"));
            }

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            this.BaseUrl = "http://127.0.0.1:" + port;
            this.listener.Prefixes.Add(this.BaseUrl + "/");
            this.listener.Start();
            Task.Run(this.Serve);
        }

        internal string BaseUrl { get; }

        internal string PlaylistUrl => this.BaseUrl + "/playlist?list=" + this.listId;

        /// <summary>The value for AppConfig.listNextUrl that sends continuations here.</summary>
        internal string NextUrl => this.BaseUrl + PlaylistSite.nextPathAndQuery;

        public void Dispose()
        {
            this.listener.Close();
        }

        private string WatchLink(string id, int position)
        {
            string link = "/watch?v=" + id + "&list=" + this.listId + (position > 0 ? "&index=" + position : "");
            return HttpUtility.HtmlEncode(link);
        }

        private string LoadMore(int page)
        {
            return page < this.tokens.Count
                ? "<a href=\"/browse_ajax?continuation=" + this.tokens[page] + "\">Load more</a>"
                : "";
        }

        private async Task Serve()
        {
            while (this.listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await this.listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                string body = this.Answer(context.Request.Url);
                byte[] data = Encoding.UTF8.GetBytes(body ?? "");
                context.Response.StatusCode = body == null ? 404 : 200;
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        private string Answer(Uri url)
        {
            if (url.AbsolutePath == "/playlist" && HttpUtility.ParseQueryString(url.Query)["list"] == this.listId)
            {
                // Like the site's play-all link, the first link names the first entry without a position.
                string playAll = this.firstId == null ? "" : "<a href=\"" + this.WatchLink(this.firstId, 0) + "\">Play all</a>\n";
                string first = this.pageEntries.Count > 0 ? this.pageEntries[0] : "";
                return "<html><body>\n" + playAll + "<ul>\n" + first + "</ul>\n" + this.LoadMore(1) + "\n</body></html>";
            }
            if (url.PathAndQuery.StartsWith(PlaylistSite.nextPathAndQuery, StringComparison.Ordinal))
            {
                int page = this.tokens.IndexOf(Uri.UnescapeDataString(url.PathAndQuery.Substring(PlaylistSite.nextPathAndQuery.Length)));
                if (page > 0)
                {
                    return JsonSerializer.Serialize(new Dictionary<string, string>
                    {
                        ["content_html"] = this.pageEntries[page],
                        ["load_more_widget_html"] = this.LoadMore(page + 1),
                    });
                }
            }
            return null;
        }
    }
}
