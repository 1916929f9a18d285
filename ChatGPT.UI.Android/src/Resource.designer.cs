#pragma warning disable 1591

namespace ChatGPT.UI.Android {
	/// <summary>The resource class containing references to all resources in the project.</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.1.99.67")]
	public partial class Resource {
		static Resource() {
		global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
