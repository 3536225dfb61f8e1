namespace App.YouViewer
{
    /// <summary>
    /// The stored licence: who registered, with which e-mail and key. Written as JSON by
    /// PlaylistClient.ToJson.
    /// </summary>
    public sealed class LicenseInfo
    {
        public string Owner { get; set; }

        public string Email { get; set; }

        public string Key { get; set; }
    }
}
