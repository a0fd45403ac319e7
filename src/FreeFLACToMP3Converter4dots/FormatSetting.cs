namespace FreeFLACToMP3Converter4dots
{
    /// <summary>
    /// One encoding profile, as a row of the profile file holds it. The property grid shows it,
    /// and GlobalizedObject gives its properties their localized names.
    /// </summary>
    public class FormatSetting : GlobalizedObject
    {
        public string AudioChannels { get; set; }
        public string BitRate { get; set; }
        public string SamplingRate { get; set; }
        public string VolumeControl { get; set; }
        public string EncodeMode { get; set; }
        public string VBRQuality { get; set; }
        public bool KeepTheSameMetadata { get; set; }
        public bool ID3v2 { get; set; }
        public string Title { get; set; }
        public string Timestamp { get; set; }
        public string Author { get; set; }
        public string Copyright { get; set; }
        public string Comment { get; set; }
        public string Album { get; set; }
        public string Track { get; set; }
        public string Date { get; set; }
        public string Artist { get; set; }
        public string Genre { get; set; }
    }
}
