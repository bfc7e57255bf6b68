namespace Brimerel.MIP.Platform.Domain
{
    /// <summary>
    /// Application log.
    /// </summary>
    public interface ILog
    {
    }
}
