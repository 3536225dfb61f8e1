using System.Runtime.Serialization;

namespace App.YouViewer
{
    /// <summary>
    /// A continuation page: the entries' HTML and the HTML holding the next load-more link.
    /// </summary>
    [DataContract]
    public sealed class PlayListJsonObject
    {
        [DataMember(Name = "content_html")]
        public string ContentHtml { get; set; }

        [DataMember(Name = "load_more_widget_html")]
        public string NextPageHtml { get; set; }
    }
}
