namespace Brimerel.MIP.Platform.Domain
{
    /// <summary>
    /// Creates the facades to the application's services.
    /// </summary>
    public interface IFacadeFactory
    {
    }
}
