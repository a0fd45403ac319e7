namespace FreeFLACToMP3Converter4dots
{
    /// <summary>
    /// The preview's state: Stereo is stopped, Unset is playing and Mono is paused.
    /// </summary>
    public enum ChannelMode
    {
        Unset,
        Mono,
        Stereo
    }
}
