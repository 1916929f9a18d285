/*
 * Android launcher activity hosting the Avalonia App; on destroy it calls the app's SaveWorkspace
 * first.
 */
using Android.App;
using Avalonia.Android;

namespace ChatGPT.UI.Android;

[Activity(Label = "ChatGPT", MainLauncher = true)]
public class MainActivity : AvaloniaMainActivity<App>
{
    protected override void OnDestroy()
    {
        (Avalonia.Application.Current as App)?.SaveWorkspace();
        base.OnDestroy();
    }
}
