namespace FreeFLACToMP3Converter4dots
{
    /// <summary>
    /// The encoder priority chosen in the priority menu, from Idle for real time to Done for idle.
    /// </summary>
    public enum EncodeStep
    {
        Idle,
        Reading,
        Tagging,
        Converting,
        Writing,
        Done
    }
}
