using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using ChatGPT.Stubs;
using ChatGPT.ViewModels;
using ChatGPT.ViewModels.Chat;
using Xunit;

namespace ChatGPT.Tests;

public class ChatTests : IDisposable
{
    private readonly HttpListener _server;
    private readonly MainViewModel _main = new();

    public ChatTests()
    {
        var port = FreePort();
        _server = ChatCompletionsServer.Start("127.0.0.1", port);
        _main.CurrentChat.Settings.ApiUrl = $"http://127.0.0.1:{port}/v1";
        _main.CurrentChat.Settings.ApiKey = "test-key";
        _main.CurrentChat.Settings.Model = "model-x";
    }

    public void Dispose() => _server.Close();

    /// <summary>
    /// Binding port 0 lets the OS choose an unused port; the probe is stopped so that HttpListener
    /// can bind that number.
    /// </summary>
    private static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private async Task Send(string text)
    {
        _main.CurrentChat.CurrentMessage.Content = text;
        await _main.SendCommand.ExecuteAsync(null);
    }

    [Fact]
    public async Task A_sent_draft_gets_the_reply_and_a_second_send_carries_the_history()
    {
        var chat = _main.CurrentChat;
        await Send("Hello there");

        // A count of 1 shows the request held only the user's message.
        Assert.Equal("You said: Hello there (model model-x, 1 messages received)", chat.Messages[^1].Content);
        Assert.Equal("assistant", chat.Messages[^1].Role);
        Assert.Equal("", chat.CurrentMessage.Content);
        Assert.True(chat.IsEnabled);

        await Send("And again");
        // The two user messages and the first reply make 3 messages sent; adding the new reply
        // gives 4 in the chat.
        Assert.Equal(4, chat.Messages.Count);
        Assert.Equal("You said: And again (model model-x, 3 messages received)", chat.Messages[^1].Content);
    }

    [Fact]
    public async Task A_named_function_comes_back_as_a_call_that_goes_back_in_the_history()
    {
        var settings = _main.CurrentChat.Settings;
        settings.Functions.Add(new ChatFunctionViewModel("lookup", "Looks a thing up",
            JsonDocument.Parse("""{"type":"object","properties":{"message":{"type":"string"}}}""").RootElement));
        settings.FunctionCall = new ChatFunctionCallViewModel("lookup");
        await Send("find cats");

        var call = _main.CurrentChat.Messages[^1].FunctionCall;
        Assert.Equal("lookup", call.Name);
        Assert.Equal("find cats", JsonDocument.Parse(call.Arguments).RootElement.GetProperty("message").GetString());

        settings.FunctionCall = null;
        await Send("thanks");
        // With no function named, the reply is text; the 3 messages are the first user message,
        // the function-call reply and "thanks".
        Assert.Equal("You said: thanks (model model-x, 3 messages received)", _main.CurrentChat.Messages[^1].Content);
    }

    [Fact]
    public async Task A_missing_key_ends_in_an_error_reply()
    {
        // With an empty key, the request is answered with 401, which the app turns into an
        // assistant message starting "Error: ".
        _main.CurrentChat.Settings.ApiKey = "";
        await Send("Hello");

        var reply = _main.CurrentChat.Messages[^1];
        Assert.Equal("assistant", reply.Role);
        Assert.StartsWith("Error: ", reply.Content);
        Assert.True(_main.CurrentChat.IsEnabled);
    }

    [Fact]
    public async Task A_blank_draft_sends_nothing_and_Cancel_leaves_no_reply()
    {
        var silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        var chat = _main.CurrentChat;
        chat.Settings.ApiUrl = $"http://127.0.0.1:{((IPEndPoint)silent.LocalEndpoint).Port}/v1";

        await Send("  ");
        Assert.Empty(chat.Messages);
        // Pending stays false, which shows the blank draft opened no connection.
        Assert.False(silent.Pending());

        chat.CurrentMessage.Content = "never answered";
        var sending = _main.SendCommand.ExecuteAsync(null);
        // Waiting for the accept means the request is in flight before IsEnabled is checked and
        // the send is cancelled.
        using var accepted = await silent.AcceptTcpClientAsync();
        Assert.False(chat.IsEnabled);
        _main.CancelCommand.Execute(null);
        await sending;

        // The user message stays, and cancelling adds neither a reply nor an error message.
        Assert.Equal("never answered", Assert.Single(chat.Messages).Content);
        Assert.True(chat.IsEnabled);
        silent.Stop();
    }
}
