namespace Brimerel.MIP.Platform.Domain
{
    /// <summary>
    /// The current user's rights and the application's edition.
    /// </summary>
    public interface IAuthorization
    {
        bool HasRightsForAny(params Activity[] activities);

        ApplicationVersion ApplicationVersion { get; }
    }
}
