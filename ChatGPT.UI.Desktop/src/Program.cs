/*
 * Desktop entry point: configures Avalonia for App with platform detection, the Inter font and
 * trace logging, then runs it.
 */
using System;
using Avalonia;

namespace ChatGPT.UI.Desktop;

internal class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        BuildAvaloniaApp().StartWithClassicDesktopLifetime(args);
    }

    public static AppBuilder BuildAvaloniaApp()
    {
        return AppBuilder.Configure<App>()
            .UsePlatformDetect()
            .WithInterFont()
            .LogToTrace();
    }
}
