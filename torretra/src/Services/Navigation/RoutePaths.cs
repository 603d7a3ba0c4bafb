namespace torretra.Services.Navigation
{
    public static class RoutePaths
    {
        public const string HintPage = "HintPage";
    }
}
