#pragma warning disable 1591

namespace torretra.Android {
	
	
	/// <summary>Auto-generated Resource Wrapper class to provide x-plat access to Android Resources</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.0.93")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
