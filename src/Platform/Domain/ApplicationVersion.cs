namespace Brimerel.MIP.Platform.Domain
{
    /// <summary>
    /// The application's edition.
    /// </summary>
    public enum ApplicationVersion
    {
        BasicVersion,
        FullVersion
    }
}
