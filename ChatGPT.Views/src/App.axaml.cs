/*
 * Starts the app with one MainViewModel, restores it from workspace.json, keeps Avalonia's theme
 * in step with its Theme, and hands it to the platform's root. On desktop a MainWindow is built
 * and its position, size, state and topmost flag are read from window.json. They are written back
 * when the window closes, and the workspace is written when the desktop lifetime exits. In a
 * single-view lifetime the model goes to a MainView and, when no workspace was saved, starts in
 * the mobile layout. File access goes through Load and Save with source-generated JSON type info.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Markup.Xaml;
using Avalonia.Styling;
using ChatGPT.ViewModels;
using ChatGPT.ViewModels.Layouts;
using ChatGPT.Views;

namespace ChatGPT;

public partial class App : Application
{
    /// <summary>
    /// Set once at startup; SaveWorkspace does nothing before then.
    /// </summary>
    private MainViewModel? _mainViewModel;

    /// <summary>
    /// The app's own folder in the user's application-data folder, where the workspace and the window layout are saved.
    /// </summary>
    private static string SaveFolder =>
        Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ChatGPT");

    private static string WorkspacePath => Path.Combine(SaveFolder, "workspace.json");

    private static string WindowLayoutPath => Path.Combine(SaveFolder, "window.json");

    public override void Initialize()
    {
        AvaloniaXamlLoader.Load(this);
    }

    public override void OnFrameworkInitializationCompleted()
    {
        var mainViewModel = _mainViewModel = new MainViewModel();
        var workspace = Load(WorkspacePath, MainViewModelJsonContext.s_instance.WorkspaceViewModel);
        if (workspace is not null)
        {
            // A loaded workspace decides the layout, so the mobile default below applies only when
            // none was loaded.
            mainViewModel.LoadWorkspace(workspace);
        }
        else if (ApplicationLifetime is ISingleViewApplicationLifetime)
        {
            mainViewModel.CurrentLayout = mainViewModel.MobileLayout;
        }

        // Applied once now, because the handler below reacts only to later changes.
        ApplyTheme(mainViewModel.Theme);
        mainViewModel.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(MainViewModel.Theme))
            {
                ApplyTheme(mainViewModel.Theme);
            }
        };

        if (ApplicationLifetime is IClassicDesktopStyleApplicationLifetime desktop)
        {
            var window = new MainWindow { DataContext = mainViewModel };
            var windowLayout = Load(WindowLayoutPath, WindowLayoutViewModelJsonContext.s_instance.WindowLayoutViewModel);
            if (windowLayout is not null)
            {
                window.Position = new PixelPoint(windowLayout.X, windowLayout.Y);
                window.Width = windowLayout.Width;
                window.Height = windowLayout.Height;
                // A null or unknown state name falls back to Normal instead of failing startup:
                // "Maximized" restores maximized, "Foo" gives Normal.
                window.WindowState = Enum.TryParse<WindowState>(windowLayout.WindowState, out var state) ? state : WindowState.Normal;
                window.WindowStartupLocation = Enum.TryParse<WindowStartupLocation>(windowLayout.WindowStartupLocation, out var location) ? location : WindowStartupLocation.Manual;
                // This runs after LoadWorkspace, so the window file's topmost flag overrides the
                // workspace's.
                mainViewModel.Topmost = windowLayout.Topmost;
            }
            // The layout is read during Closing, while the window still reports its final position
            // and size.
            window.Closing += (_, _) => Save(WindowLayoutPath, new WindowLayoutViewModel
            {
                X = window.Position.X,
                Y = window.Position.Y,
                Width = window.Width,
                Height = window.Height,
                WindowState = window.WindowState.ToString(),
                WindowStartupLocation = window.WindowStartupLocation.ToString(),
                Topmost = window.Topmost
            }, WindowLayoutViewModelJsonContext.s_instance.WindowLayoutViewModel);
            desktop.Exit += (_, _) => SaveWorkspace();
            desktop.MainWindow = window;
        }
        else if (ApplicationLifetime is ISingleViewApplicationLifetime singleView)
        {
            singleView.MainView = new MainView { DataContext = mainViewModel };
        }

        base.OnFrameworkInitializationCompleted();
    }

    /// <summary>
    /// Saves the workspace of the app's main view model.
    /// </summary>
    public void SaveWorkspace()
    {
        if (_mainViewModel is not null)
        {
            Save(WorkspacePath, _mainViewModel.CreateWorkspace(), MainViewModelJsonContext.s_instance.WorkspaceViewModel);
        }
    }

    private void ApplyTheme(string? theme)
    {
        // The comparison is case-sensitive, so "dark" gives Light.
        RequestedThemeVariant = theme == "Dark" ? ThemeVariant.Dark : ThemeVariant.Light;
    }

    private static T? Load<T>(string path, JsonTypeInfo<T> typeInfo) where T : class
    {
        // A missing file means nothing was saved. A file whose text is not valid JSON for T makes
        // Deserialize throw, and nothing here catches that.
        if (!File.Exists(path))
        {
            return null;
        }
        using var stream = File.OpenRead(path);
        // A file holding the JSON literal null also yields null, and callers treat that like a
        // missing file.
        return JsonSerializer.Deserialize(stream, typeInfo);
    }

    private static void Save<T>(string path, T value, JsonTypeInfo<T> typeInfo)
    {
        // This creates the folder on the first save and does nothing once it exists; File.Create
        // truncates any earlier file, so each save replaces the whole content.
        Directory.CreateDirectory(SaveFolder);
        using var stream = File.Create(path);
        JsonSerializer.Serialize(stream, value, typeInfo);
    }
}
