namespace torretra.Services.AppConfig
{
    /// <summary>
    /// A package listed on the app's "other" web page (Configuration/Content/Nugets.list.json).
    /// </summary>
    public interface IMyNuGets
    {
    }
}
