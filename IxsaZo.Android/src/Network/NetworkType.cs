namespace IxsaZo.Network
{
    /// <summary>
    /// The kind of connection the device is on.
    /// </summary>
    public enum NetworkType
    {
        None,
        WiFi,
        Cellular
    }
}
