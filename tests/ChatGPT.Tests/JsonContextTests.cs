/*
 * Round-trip tests for the JSON contexts. Filled builds a MainViewModel with two chats, settings
 * holding one function and a function call, messages that include an assistant function call, two
 * prompts, and non-default layout, theme and Topmost values. AssertSameValues compares two view
 * models field by field. One test saves through CreateWorkspace and the WorkspaceViewModel handler
 * of s_instance and reloads with LoadWorkspace, another serializes the MainViewModel itself with
 * the Default handler, and the third round-trips a WindowLayoutViewModel. ViewTests reuses Filled
 * and AssertSameValues to check what the app loads at start.
 */
using System.Text.Json;
using ChatGPT.ViewModels;
using ChatGPT.ViewModels.Chat;
using ChatGPT.ViewModels.Layouts;
using ChatGPT.ViewModels.Settings;
using Xunit;

namespace ChatGPT.Tests;

public class JsonContextTests
{
    /// <summary>
    /// Fills the chat a new MainViewModel already has as CurrentChat, adds a second chat, then
    /// switches back so Chats[0] is current. The second prompt is made current so that a load which
    /// fell back to the first prompt would be caught.
    /// </summary>
    internal static MainViewModel Filled()
    {
        var main = new MainViewModel();
        var first = main.CurrentChat;
        first.Name = "First";
        first.Settings.ApiUrl = "http://localhost:5005/v1";
        first.Settings.ApiKey = "key-1";
        first.Settings.Model = "model-a";
        // Parameters are held as a JsonElement, so AssertSameValues serializes them back to text
        // to compare them.
        first.Settings.Functions.Add(new ChatFunctionViewModel("get_weather", "Weather of a city",
            JsonDocument.Parse("""{"type":"object","properties":{"city":{"type":"string"}},"required":["city"]}""").RootElement));
        first.Settings.FunctionCall = new ChatFunctionCallViewModel("get_weather");
        first.Messages.Add(new ChatMessageViewModel("system", "Be brief."));
        first.Messages.Add(new ChatMessageViewModel("user", "Weather in Oslo?"));
        // A null Content paired with a FunctionCall checks that a message without text keeps its
        // call name and arguments through the round trip.
        first.Messages.Add(new ChatMessageViewModel("assistant", null) {
            FunctionCall = new ChatMessageFunctionCallViewModel { Name = "get_weather", Arguments = """{"city":"Oslo"}""" }
        });
        first.CurrentMessage.Content = "draft one";
        // AddChatCommand makes the new chat current, which is how the next line obtains second.
        main.AddChatCommand.Execute(null);
        var second = main.CurrentChat;
        second.Name = "Second";
        second.Messages.Add(new ChatMessageViewModel("user", "Hello"));
        second.Messages.Add(new ChatMessageViewModel("assistant", "Hi there"));
        main.CurrentChat = first;
        main.Prompts.Add(new PromptViewModel { Content = "Prompt A" });
        main.Prompts.Add(new PromptViewModel { Content = "Prompt B" });
        main.CurrentPrompt = main.Prompts[1];
        main.MobileLayout.ShowMenu = true;
        main.MobileLayout.ShowChats = true;
        // A new MainViewModel starts on the desktop layout (see ViewTests), so choosing the mobile
        // one shows that CurrentLayout is restored rather than defaulted.
        main.CurrentLayout = main.MobileLayout;
        main.DesktopLayout.SettingsWidth = "310";
        main.DesktopLayout.ChatsWidth = "220";
        main.DesktopLayout.PromptsWidth = "205";
        main.DesktopLayout.ShowPrompts = true;
        main.Theme = "Dark";
        main.Topmost = true;
        return main;
    }

    /// <summary>
    /// Compares by value because the loaded objects are new instances. CurrentLayout is matched by
    /// Name, and Layouts by the order of their runtime types.
    /// </summary>
    internal static void AssertSameValues(MainViewModel expected, MainViewModel actual)
    {
        Assert.Equal(expected.Theme, actual.Theme);
        Assert.Equal(expected.Topmost, actual.Topmost);
        Assert.Equal(expected.CurrentLayout.Name, actual.CurrentLayout.Name);
        Assert.Equal(expected.MobileLayout.ShowMenu, actual.MobileLayout.ShowMenu);
        Assert.Equal(expected.MobileLayout.ShowChats, actual.MobileLayout.ShowChats);
        Assert.Equal(expected.DesktopLayout.SettingsWidth, actual.DesktopLayout.SettingsWidth);
        Assert.Equal(expected.DesktopLayout.ChatsWidth, actual.DesktopLayout.ChatsWidth);
        Assert.Equal(expected.DesktopLayout.PromptsWidth, actual.DesktopLayout.PromptsWidth);
        Assert.Equal(expected.DesktopLayout.ShowPrompts, actual.DesktopLayout.ShowPrompts);
        Assert.Equal(expected.Layouts.Select(x => x.GetType()), actual.Layouts.Select(x => x.GetType()));
        Assert.Equal(expected.Chats.Count, actual.Chats.Count);
        for (var i = 0; i < expected.Chats.Count; i++)
        {
            var (e, a) = (expected.Chats[i], actual.Chats[i]);
            Assert.Equal(e.Name, a.Name);
            Assert.Equal(e.CurrentMessage.Content, a.CurrentMessage.Content);
            Assert.Equal(e.Settings.ApiUrl, a.Settings.ApiUrl);
            Assert.Equal(e.Settings.ApiKey, a.Settings.ApiKey);
            Assert.Equal(e.Settings.Model, a.Settings.Model);
            Assert.Equal(e.Settings.FunctionCall?.Name, a.Settings.FunctionCall?.Name);
            // Two JsonElements parsed from different documents are compared as serialized text
            // through the context's Object handler.
            Assert.Equal(e.Settings.Functions.Select(f => (f.Name, f.Description, JsonSerializer.Serialize(f.Parameters, MainViewModelJsonContext.Default.Object))),
                a.Settings.Functions.Select(f => (f.Name, f.Description, JsonSerializer.Serialize(f.Parameters, MainViewModelJsonContext.Default.Object))));
            // The null-conditional access lets a message without a call compare as a null name and
            // null arguments.
            Assert.Equal(e.Messages.Select(m => (m.Role, m.Content, m.FunctionCall?.Name, m.FunctionCall?.Arguments)),
                a.Messages.Select(m => (m.Role, m.Content, m.FunctionCall?.Name, m.FunctionCall?.Arguments)));
        }
        // Only names are compared here, and each caller checks object identity itself.
        Assert.Equal(expected.CurrentChat.Name, actual.CurrentChat.Name);
        Assert.Equal(expected.Prompts.Select(p => p.Content), actual.Prompts.Select(p => p.Content));
        Assert.Equal(expected.CurrentPrompt.Content, actual.CurrentPrompt.Content);
    }

    [Fact]
    public void Workspace_saved_through_s_instance_loads_back_with_the_same_objects()
    {
        var main = Filled();
        // Saves the workspace snapshot rather than the view model, then rebuilds a fresh
        // MainViewModel from it.
        var json = JsonSerializer.Serialize(main.CreateWorkspace(), MainViewModelJsonContext.s_instance.WorkspaceViewModel);
        var workspace = JsonSerializer.Deserialize(json, MainViewModelJsonContext.s_instance.WorkspaceViewModel);
        var loaded = new MainViewModel();
        loaded.LoadWorkspace(workspace);

        AssertSameValues(main, loaded);
        // The loaded current chat, current prompt and layouts must be the very instances inside
        // the loaded collections, not equal copies.
        Assert.Same(loaded.Chats[0], loaded.CurrentChat);
        Assert.Same(loaded.Prompts[1], loaded.CurrentPrompt);
        Assert.IsType<MobileLayoutViewModel>(loaded.Layouts[0]);
        Assert.IsType<DesktopLayoutViewModel>(loaded.Layouts[1]);
        Assert.Same(loaded.Layouts[0], loaded.MobileLayout);
        Assert.Same(loaded.Layouts[1], loaded.DesktopLayout);
        Assert.Same(loaded.MobileLayout, loaded.CurrentLayout);
        Assert.True(loaded.CurrentChat.IsEnabled);
    }

    [Fact]
    public void MainViewModel_written_by_its_handler_reads_back()
    {
        var main = Filled();
        // The view model itself goes through the Default handler, with no workspace step.
        var json = JsonSerializer.Serialize(main, MainViewModelJsonContext.Default.MainViewModel);
        var loaded = JsonSerializer.Deserialize(json, MainViewModelJsonContext.Default.MainViewModel);

        AssertSameValues(main, loaded);
        // CurrentLayout must come back as the concrete mobile type so that the cast below
        // succeeds.
        Assert.IsType<MobileLayoutViewModel>(loaded.CurrentLayout);
        Assert.True(((MobileLayoutViewModel)loaded.CurrentLayout).ShowMenu);
    }

    [Fact]
    public void WindowLayout_round_trips_through_s_instance()
    {
        var layout = new WindowLayoutViewModel {
            X = 120, Y = 80, Width = 1024.5, Height = 700, WindowState = "Normal", WindowStartupLocation = "Manual", Topmost = true
        };
        var json = JsonSerializer.Serialize(layout, WindowLayoutViewModelJsonContext.s_instance.WindowLayoutViewModel);
        var back = JsonSerializer.Deserialize(json, WindowLayoutViewModelJsonContext.s_instance.WindowLayoutViewModel);

        // All seven properties are compared as one tuple, so a failure shows every value at once.
        Assert.Equal((120, 80, 1024.5, 700d, "Normal", "Manual", true),
            (back.X, back.Y, back.Width, back.Height, back.WindowState, back.WindowStartupLocation, back.Topmost));
    }
}
