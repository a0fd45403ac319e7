/*
 * Plain holder for one media item's text, video and audio format, sampling rate, bitrate and
 * channels.
 */
namespace FreeFLACToMP3Converter4dots
{
    public class MediaInfo
    {
        public string Text = "";
        public string VideoFormat = "";
        public string AudioFormat = "";
        public decimal SamplingRate = 0;
        public decimal Bitrate = 0;
        public string Channels = "";
    }
}
