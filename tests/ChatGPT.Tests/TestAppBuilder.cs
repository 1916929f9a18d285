using Avalonia;
using Avalonia.Headless;

[assembly: Avalonia.Headless.AvaloniaTestApplication(typeof(ChatGPT.Tests.TestAppBuilder))]

namespace ChatGPT.Tests;

public class TestAppBuilder
{
    // The app saves into the user's application-data folder; the tests give it a folder of their own.
    public static readonly string ConfigFolder = Directory.CreateTempSubdirectory("chatgpt-tests").FullName;

    public static AppBuilder BuildAvaloniaApp()
    {
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigFolder);
        return AppBuilder.Configure<App>()
            .UseSkia()
            .WithInterFont()
            .UseHeadless(new AvaloniaHeadlessPlatformOptions { UseHeadlessDrawing = false });
    }
}
