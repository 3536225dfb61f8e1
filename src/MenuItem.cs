namespace App
{
    /// <summary>
    /// One download-format entry of AppConfig.BuildMenuItems: its label, target folder, bitrate or
    /// video height (Frame), file-type icon and quality key (Vault).
    /// </summary>
    public sealed class MenuItem
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public int Frame { get; set; }

        public string Icon { get; set; }

        public string Vault { get; set; }
    }
}
