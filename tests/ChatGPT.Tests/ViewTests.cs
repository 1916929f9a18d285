/*
 * Headless Avalonia tests of the views and of app start-up. Show places a MainView bound to a
 * fresh MainViewModel in a 1000 by 700 window. The tests then find the layout views among the
 * window's visual descendants to check that CurrentLayout and the show commands drive visibility
 * and widths. SettingsView is driven through its text boxes. The last test writes workspace.json
 * and window.json into the test config folder, runs App start-up, changes values, closes and shuts
 * down, then reads the files back.
 */
using System.Text.Json;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.ApplicationLifetimes;
using Avalonia.Headless.XUnit;
using Avalonia.LogicalTree;
using Avalonia.Styling;
using Avalonia.VisualTree;
using ChatGPT.ViewModels;
using ChatGPT.ViewModels.Layouts;
using ChatGPT.Views;
using ChatGPT.Views.Layouts;
using Xunit;

namespace ChatGPT.Tests;

public class ViewTests
{
    /// <summary>
    /// Showing the window attaches the view to a visual tree, which GetVisualDescendants and
    /// FindControl rely on.
    /// </summary>
    private static (Window, MainViewModel) Show()
    {
        var main = new MainViewModel();
        var window = new Window { Content = new MainView(), DataContext = main, Width = 1000, Height = 700 };
        window.Show();
        return (window, main);
    }

    [AvaloniaFact]
    public void MainView_shows_the_view_of_the_current_layout()
    {
        var (window, main) = Show();
        // Both layout views exist at the same time. Switching CurrentLayout is expected to flip
        // IsVisible rather than replace the views, so the same two references are checked again
        // after the switch.
        var desktop = window.GetVisualDescendants().OfType<DesktopLayoutView>().Single();
        var mobile = window.GetVisualDescendants().OfType<MobileLayoutView>().Single();
        Assert.True(desktop.IsVisible);
        Assert.False(mobile.IsVisible);

        main.CurrentLayout = main.MobileLayout;
        Assert.False(desktop.IsVisible);
        Assert.True(mobile.IsVisible);
    }

    [AvaloniaFact]
    public void Show_commands_show_and_hide_panes_at_their_widths()
    {
        var (window, main) = Show();
        var desktop = window.GetVisualDescendants().OfType<DesktopLayoutView>().Single();
        var chats = desktop.FindControl<ChatsView>("Chats");
        Assert.False(chats.IsVisible);

        // The width is set before the pane is shown. UpdateLayout runs a layout pass so that
        // Bounds holds the arranged 240.
        main.DesktopLayout.ChatsWidth = "240";
        main.DesktopLayout.ShowChatsCommand.Execute(null);
        window.UpdateLayout();
        Assert.True(chats.IsVisible);
        Assert.Equal(240, chats.Bounds.Width);
        Assert.Equal("Chats", chats.GetVisualDescendants().OfType<HeaderView>().Single().Header);

        main.DesktopLayout.ShowChatsCommand.Execute(null);
        Assert.False(chats.IsVisible);

        // The mobile view is looked up after the switch, and its menu starts hidden.
        main.CurrentLayout = main.MobileLayout;
        var mobile = window.GetVisualDescendants().OfType<MobileLayoutView>().Single();
        var menu = mobile.FindControl<StackPanel>("MenuItems");
        Assert.False(menu.IsVisible);
        // Checking the Menu toggle must write back to ShowMenu, and the MenuItems panel follows
        // that flag.
        mobile.FindControl<Avalonia.Controls.Primitives.ToggleButton>("Menu").IsChecked = true;
        Assert.True(main.MobileLayout.ShowMenu);
        Assert.True(menu.IsVisible);
    }

    [AvaloniaFact]
    public void HeaderView_shows_its_header()
    {
        var header = new HeaderView { Header = "Prompts" };
        var window = new Window { Content = header };
        window.Show();
        Assert.Equal("Prompts", header.GetVisualDescendants().OfType<TextBlock>().Single().Text);
    }

    [AvaloniaFact]
    public void SettingsView_boxes_set_the_current_chats_functions_and_function_to_call()
    {
        var main = new MainViewModel();
        // The added chat becomes current, so the checks read main.CurrentChat, not the chat the
        // view model started with.
        main.AddChatCommand.Execute(null);
        var view = new SettingsView();
        new Window { Content = view, DataContext = main }.Show();
        var functions = view.FindControl<TextBox>("Functions");
        var functionCall = view.FindControl<TextBox>("FunctionCall");
        // Enter moves focus to ChatName after setting the text, because the boxes are expected to
        // apply their text when focus leaves them.
        void Enter(TextBox box, string text)
        {
            box.Focus();
            box.Text = text;
            view.FindControl<TextBox>("ChatName").Focus();
        }

        Enter(functions, """[{"name":"get_weather","description":"Weather of a city","parameters":{"type":"object"}}]""");
        Enter(functionCall, "get_weather");
        var settings = main.CurrentChat.Settings;
        var function = Assert.Single(settings.Functions);
        Assert.Equal(("get_weather", "Weather of a city", """{"type":"object"}"""),
            (function.Name, function.Description, JsonSerializer.Serialize(function.Parameters)));
        Assert.Equal("get_weather", settings.FunctionCall.Name);

        // An empty name is expected to clear FunctionCall to null rather than keep a call with an
        // empty name.
        Enter(functionCall, "");
        Assert.Null(settings.FunctionCall);

        // Truncated JSON must leave the existing Functions collection in place and mark the box
        // with a validation error.
        var before = settings.Functions;
        Enter(functions, "[{\"name\":");
        Assert.Same(before, settings.Functions);
        Assert.True(DataValidationErrors.GetHasErrors(functions));
    }

    [AvaloniaFact]
    public void App_start_loads_the_saved_files_and_closing_and_exit_write_them()
    {
        // TestAppBuilder points XDG_CONFIG_HOME at its temp folder, so start-up is expected to
        // read from a ChatGPT folder inside it.
        var folder = Path.Combine(TestAppBuilder.ConfigFolder, "ChatGPT");
        Directory.CreateDirectory(folder);
        var saved = JsonContextTests.Filled();
        File.WriteAllText(Path.Combine(folder, "workspace.json"),
            JsonSerializer.Serialize(saved.CreateWorkspace(), MainViewModelJsonContext.s_instance.WorkspaceViewModel));
        File.WriteAllText(Path.Combine(folder, "window.json"), JsonSerializer.Serialize(new WindowLayoutViewModel {
            X = 40, Y = 30, Width = 800, Height = 600, WindowState = "Normal", WindowStartupLocation = "Manual", Topmost = true
        }, WindowLayoutViewModelJsonContext.s_instance.WindowLayoutViewModel));

        // The app is built by hand with a desktop lifetime, so start-up runs inside the test after
        // the files are written.
        var lifetime = new ClassicDesktopStyleApplicationLifetime();
        var app = new App { ApplicationLifetime = lifetime };
        try
        {
            app.Initialize();
            app.OnFrameworkInitializationCompleted();
            var window = Assert.IsType<MainWindow>(lifetime.MainWindow);
            var main = Assert.IsType<MainViewModel>(window.DataContext);
            JsonContextTests.AssertSameValues(saved, main);
            Assert.Same(main.Chats[0], main.CurrentChat);
            Assert.Equal((40, 30, 800d, 600d, true), (window.Position.X, window.Position.Y, window.Width, window.Height, window.Topmost));
            Assert.Equal(ThemeVariant.Dark, app.ActualThemeVariant);

            // Theme and Topmost changes on the view model are expected to reach the app and the
            // window at once.
            main.Theme = "Light";
            Assert.Equal(ThemeVariant.Light, app.ActualThemeVariant);
            main.Topmost = false;
            Assert.False(window.Topmost);
            main.Prompts.Add(new ViewModels.Settings.PromptViewModel { Content = "Prompt C" });
            // Width 820 differs from the 800 that was loaded, so the saved window.json can only
            // hold it if closing wrote the window's current state.
            window.Show();
            window.Width = 820;
            window.Close();
            lifetime.Shutdown();

            var windowLayout = JsonSerializer.Deserialize(File.ReadAllText(Path.Combine(folder, "window.json")),
                WindowLayoutViewModelJsonContext.s_instance.WindowLayoutViewModel);
            Assert.Equal((820d, false), (windowLayout.Width, windowLayout.Topmost));
            var workspace = JsonSerializer.Deserialize(File.ReadAllText(Path.Combine(folder, "workspace.json")),
                MainViewModelJsonContext.s_instance.WorkspaceViewModel);
            Assert.Equal(("Light", "Prompt C"), (workspace.Theme, workspace.Prompts[^1].Content));
        }
        finally
        {
            // The folder is deleted even when an assertion fails, so later runs start without
            // saved files.
            Directory.Delete(folder, true);
        }
    }
}
