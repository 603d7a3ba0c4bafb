namespace torretra.Shared.Routes
{
    /// <summary>
    /// Route names of the pages, as the shells register them.
    /// </summary>
    public static class Page
    {
        public const string MyAccountPage = "MyAccountPage";
        public const string NotificationPage = "NotificationPage";
        public const string VehicleTypeIndexPage = "VehicleTypeIndexPage";
        public const string VehicleTypeDetailPage = "VehicleTypeDetailPage";
        public const string StationIndexPage = "StationIndexPage";
        public const string StationDetailPage = "StationDetailPage";
        public const string ProviderPage = "ProviderPage";
        public const string LegalInformationPage = "LegalInformationPage";
        public const string HelpFeedbackPage = "HelpFeedbackPage";
        public const string WebViewPage = "WebViewPage";
        public const string TechnicalInfosPage = "TechnicalInfosPage";
        public const string CrashReportPage = "CrashReportPage";
        public const string EnterPwCodePage = "EnterPwCodePage";
        public const string ChangePasswordPage = "ChangePasswordPage";
        public const string IndexPage = "IndexPage";
    }
}
