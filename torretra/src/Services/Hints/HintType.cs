namespace torretra.Services.Hints
{
    public enum HintType
    {
        LockNotFound,
        LockWithoutApp
    }
}
