/*
 * Tests of MainViewModel commands. Adding a chat must copy the current chat's settings deeply.
 * Adding a prompt takes the current draft, and using a prompt puts it back into the draft. The
 * layout show commands each toggle their own flag.
 */
using ChatGPT.ViewModels;
using ChatGPT.ViewModels.Chat;
using Xunit;

namespace ChatGPT.Tests;

public class MainViewModelTests
{
    [Fact]
    public void AddChat_makes_a_current_chat_with_a_deep_copy_of_the_settings()
    {
        var main = new MainViewModel();
        var first = main.CurrentChat;
        first.Settings.Model = "model-a";
        first.Settings.Functions.Add(new ChatFunctionViewModel("f", "first function"));
        first.Settings.FunctionCall = new ChatFunctionCallViewModel("f");

        main.AddChatCommand.Execute(null);

        var added = main.CurrentChat;
        Assert.NotSame(first, added);
        Assert.Equal(2, main.Chats.Count);
        Assert.Equal("model-a", added.Settings.Model);
        Assert.Equal("f", added.Settings.FunctionCall.Name);
        // Changing the copied function, the function list and FunctionCall on the new chat must
        // leave the first chat unchanged, which holds only if each object was copied rather than
        // shared.
        added.Settings.Functions[0].Name = "renamed";
        added.Settings.Functions.Add(new ChatFunctionViewModel("g", "second"));
        added.Settings.FunctionCall.Name = "g";
        Assert.Equal(["f"], first.Settings.Functions.Select(f => f.Name));
        Assert.Equal("f", first.Settings.FunctionCall.Name);
    }

    [Fact]
    public void AddPrompt_takes_the_draft_and_UsePrompt_puts_it_back()
    {
        var main = new MainViewModel();
        // A whitespace-only draft is expected to add no prompt.
        main.CurrentChat.CurrentMessage.Content = "   ";
        main.AddPromptCommand.Execute(null);
        Assert.Empty(main.Prompts);

        main.CurrentChat.CurrentMessage.Content = "Summarize this";
        main.AddPromptCommand.Execute(null);
        Assert.Equal("Summarize this", Assert.Single(main.Prompts).Content);

        // The draft is cleared first, so the Content checked after UsePrompt can only have come
        // from the prompt.
        main.CurrentChat.CurrentMessage.Content = "";
        main.CurrentPrompt = main.Prompts[0];
        main.UsePromptCommand.Execute(null);
        Assert.Equal("Summarize this", main.CurrentChat.CurrentMessage.Content);
    }

    [Fact]
    public void Layout_commands_toggle_their_flags()
    {
        // On a fresh layout all three flags start false and each command flips only its own flag.
        // So showing settings twice returns it to false while chats stays true.
        var layout = new MainViewModel().CurrentLayout;
        layout.ShowSettingsCommand.Execute(null);
        layout.ShowChatsCommand.Execute(null);
        Assert.Equal((true, true, false), (layout.ShowSettings, layout.ShowChats, layout.ShowPrompts));
        layout.ShowSettingsCommand.Execute(null);
        layout.ShowPromptsCommand.Execute(null);
        Assert.Equal((false, true, true), (layout.ShowSettings, layout.ShowChats, layout.ShowPrompts));
    }
}
