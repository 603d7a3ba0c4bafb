namespace torretra.Presentation.Views.ViewModels
{
    /// <summary>
    /// What the lock button shows and allows.
    /// </summary>
    public enum LockButtonState
    {
        Closed,
        Open,
        Opening,
        Closing,
        ReadyToLock,
        Connecting,
        Disconnected,
        Disconnecting,
        Disabled,
        Fetching,
        GhostLock,
        UnConfigured
    }
}
