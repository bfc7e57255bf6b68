namespace Brimerel.MIP.Platform.Domain
{
    /// <summary>
    /// Activities a user can be given rights for.
    /// </summary>
    public enum Activity
    {
        Configure,
        Administrate
    }
}
