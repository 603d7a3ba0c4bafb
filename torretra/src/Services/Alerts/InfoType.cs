namespace torretra.Services.Alerts
{
    /// <summary>
    /// Kind of an info message; each name is also the key of its colour resource.
    /// </summary>
    public enum InfoType
    {
        Success,
        Warning,
        Danger
    }
}
