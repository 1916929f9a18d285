using System.Text.Json;
using Avalonia.VisualTree;
using ChatGPT.UI.Android;
using ChatGPT.ViewModels;
using ChatGPT.ViewModels.Layouts;
using ChatGPT.Views;
using ChatGPT.Views.Layouts;
using Xunit;

namespace ChatGPT.Android.Tests;

public class MainActivityTests
{
    [Fact]
    public void MainActivity_starts_the_app_in_the_mobile_layout_and_saves_the_workspace_on_destroy()
    {
        var config = Directory.CreateTempSubdirectory("chatgpt-android").FullName;
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
        var activity = new MainActivity();
        activity.OnCreate(null);

        var view = Assert.IsType<MainView>(activity.Screen.Content);
        var main = Assert.IsType<MainViewModel>(view.DataContext);
        // The fresh folder has no workspace.json, so App's single-view branch selects
        // MobileLayout.
        Assert.Same(main.MobileLayout, main.CurrentLayout);
        Assert.True(view.GetVisualDescendants().OfType<MobileLayoutView>().Single().IsVisible);

        main.CurrentChat.CurrentMessage.Content = "kept draft";
        activity.OnDestroy();

        var workspace = JsonSerializer.Deserialize(File.ReadAllText(Path.Combine(config, "ChatGPT", "workspace.json")),
            MainViewModelJsonContext.s_instance.WorkspaceViewModel);
        Assert.IsType<MobileLayoutViewModel>(workspace.CurrentLayout);
        Assert.Equal("kept draft", workspace.CurrentChat.CurrentMessage.Content);
    }
}
