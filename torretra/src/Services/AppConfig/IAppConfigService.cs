using System.Collections.Generic;

namespace torretra.Services.AppConfig
{
    public interface IAppConfigService
    {
        string ColorHexPrimary { get; }
        string ColorHexPrimaryLight { get; }
        string ColorHexSecondary { get; }
        string SliderMileageImage { get; }
        bool ShowDebugInfo { get; }
        string AppSlug { get; }
        string ManagerBaseUrl { get; }
        string OnAppLinkRequestUri { get; }
        string AppCenterAppSecretIos { get; }
        string AppCenterAppSecretAndroid { get; }
        string AppCenterBaseUrl { get; }
        string AzurePnsResourceGroup { get; }
        string AzurePnsHubName { get; }
        string AzurePnsListenConnectionString { get; }
        List<MyNuGets> NuGetsList { get; }
        string AppName { get; }
    }
}
