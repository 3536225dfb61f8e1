using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace App
{
    /// <summary>
    /// Fetches a URL's body as UTF-8 text; a failed request throws.
    /// </summary>
    internal static class HttpHelper
    {
        private static readonly HttpClient client = new HttpClient();

        internal static string GetString(string url)
        {
            return HttpHelper.GetStringAsync(url).GetAwaiter().GetResult();
        }

        internal static async Task<string> GetStringAsync(string url)
        {
            byte[] data = await HttpHelper.client.GetByteArrayAsync(url).ConfigureAwait(false);
            return Encoding.UTF8.GetString(data);
        }
    }
}
