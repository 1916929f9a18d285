// Stand-in for Avalonia.Android's main activity, which can't be had here: OnCreate starts the app on Avalonia.Headless
// with a single-view lifetime and shows the view that the app gives it on a phone-sized screen.
using System.Reflection;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless;

namespace Avalonia.Android
{
    public class AvaloniaMainActivity<TApp> : global::Android.App.Activity where TApp : Application, new()
    {
        /// <summary>
        /// The device's screen, which shows the app's main view.
        /// </summary>
        public Window? Screen { get; private set; }

        protected internal override void OnCreate(global::Android.OS.Bundle? savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var lifetime = DispatchProxy.Create<ISingleViewApplicationLifetime, SingleViewLifetime>();
            AppBuilder.Configure<TApp>()
                .UseSkia()
                .WithInterFont()
                .UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false })
                .SetupWithLifetime(lifetime);
            Screen = new Window { Width = 400, Height = 800, Content = lifetime.MainView };
            Screen.Show();
        }

        /// <summary>
        /// The single-view lifetime, made at run time: Avalonia's reference assemblies let no user code implement it.
        /// </summary>
        public class SingleViewLifetime : DispatchProxy
        {
            private Control? _mainView;

            protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
            {
                if (targetMethod?.Name == "set_MainView")
                {
                    _mainView = (Control?)args![0];
                }
                return targetMethod?.Name == "get_MainView" ? _mainView : null;
            }
        }
    }
}
