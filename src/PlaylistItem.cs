/*
 * Holds one parsed playlist entry; instances sort by Index alone and print as index, key and URL
 * joined by one separator string.
 */
using System;
using System.Web;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
namespace App
{
    public struct PlaylistItem : System.IComparable<PlaylistItem>
    {
        internal int Index;
        internal string Key;
        internal string Title;
        internal string Url;
        public override string ToString()
        {
            return $"{Index}{StringTable.GetString(3736)}{Key}{StringTable.GetString(3736)}{Url}";
        }
        public int CompareTo(PlaylistItem obj)
        {
            return Index.CompareTo(obj.Index);
        }
    }
}
