/*
 * Permission that can be checked but never granted: its status comes from the platform
 * implementation registered with DependencyService, requests always yield Denied without
 * prompting, and no declaration or rationale applies.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace torretra.Services.Permission
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class Bluetooth : Xamarin.Essentials.Permissions.BasePermission
	{
		public override async Task<PermissionStatus> CheckStatusAsync() => await DependencyService
			.Get<ICheckBluetoothPermissionOnIos>().CheckStatusAsync();

		public override Task<PermissionStatus> RequestAsync() =>
			Task.FromResult(PermissionStatus.Denied);

		public override void EnsureDeclared()
		{
		}

		public override bool ShouldShowRationale() => false;
	}
}
