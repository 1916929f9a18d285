/*
 * Holds one conversation (name, settings, history, draft) and sends the history to an OpenAI chat
 * endpoint. SendAsync moves the draft into Messages, swaps in an empty user draft, disables the
 * chat and awaits RequestAsync under a fresh cancellation source kept in _cts for Cancel. The
 * reply, or an "Error: ..." assistant message, is appended unless the request was cancelled, and
 * the chat is re-enabled whatever happens. RequestAsync builds a client from the settings on each
 * call and maps every stored message by role.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using OpenAI;
using OpenAI.Chat;
using System;
using System.ClientModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace ChatGPT.ViewModels.Chat;

/// <summary>
/// 聊天
/// </summary>
public class ChatViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 名称
    /// </summary>
    private string _name;

    /// <summary>
    /// 设置
    /// </summary>
    private ChatSettingsViewModel _settings;

    /// <summary>
    /// 消息
    /// </summary>
    private ObservableCollection<ChatMessageViewModel> _messages;

    /// <summary>
    /// 正在编写的消息
    /// </summary>
    private ChatMessageViewModel _currentMessage;

    /// <summary>
    /// 可用（请求进行中为 false）
    /// </summary>
    private bool _isEnabled;

    /// <summary>
    /// 调试
    /// </summary>
    private bool _debug;

    /// <summary>
    /// 进行中请求的取消源
    /// </summary>
    private CancellationTokenSource _cts;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public ChatViewModel() {
        _settings = new ChatSettingsViewModel();
        _messages = new ObservableCollection<ChatMessageViewModel>();
        _currentMessage = new ChatMessageViewModel("user", "");
        // IsEnabled and Debug are not saved, so a chat read from JSON starts enabled and with
        // Debug off.
        _isEnabled = true;
    }

    /// <summary>
    /// 指定名称和设置
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="settings">设置</param>
    public ChatViewModel(string name, ChatSettingsViewModel settings) : this() {
        _name = name;
        // A null settings makes RequestAsync throw on first use, which SendAsync reports as an
        // "Error: ..." message.
        _settings = settings;
    }
    #endregion

    #region 公共属性
    /// <summary>
    /// 名称
    /// </summary>
    [JsonPropertyName("name")]
    public string Name {
        get {
            return _name;
        }
        set {
            SetProperty(ref _name, value);
        }
    }

    /// <summary>
    /// 设置
    /// </summary>
    [JsonPropertyName("settings")]
    public ChatSettingsViewModel Settings {
        get {
            return _settings;
        }
        set {
            SetProperty(ref _settings, value);
        }
    }

    /// <summary>
    /// 消息
    /// </summary>
    [JsonPropertyName("messages")]
    public ObservableCollection<ChatMessageViewModel> Messages {
        get {
            return _messages;
        }
        set {
            SetProperty(ref _messages, value);
        }
    }

    /// <summary>
    /// 正在编写的消息
    /// </summary>
    [JsonPropertyName("currentMessage")]
    public ChatMessageViewModel CurrentMessage {
        get {
            return _currentMessage;
        }
        set {
            SetProperty(ref _currentMessage, value);
        }
    }

    /// <summary>
    /// 可用（请求进行中为 false）
    /// </summary>
    [JsonIgnore]
    public bool IsEnabled {
        get {
            return _isEnabled;
        }
        set {
            SetProperty(ref _isEnabled, value);
        }
    }

    /// <summary>
    /// 调试
    /// </summary>
    [JsonIgnore]
    public bool Debug {
        get {
            return _debug;
        }
        set {
            SetProperty(ref _debug, value);
        }
    }
    #endregion

    #region 公共方法
    /// <summary>
    /// 发送草稿，回复加入消息；空白草稿或请求进行中不发送
    /// </summary>
    public async Task SendAsync() {
        // A null or blank draft such as "   " is not sent and stays as the draft; a call made
        // while a request is running also returns here, since IsEnabled is cleared before the
        // first await.
        if (!_isEnabled || string.IsNullOrWhiteSpace(_currentMessage?.Content)) {
            return;
        }
        // The draft joins the history first, so it is the last message RequestAsync sends;
        // replacing it keeps further typing out of the sent message.
        Messages.Add(_currentMessage);
        CurrentMessage = new ChatMessageViewModel("user", "");
        IsEnabled = false;
        // The local copy lets finally dispose this request's source after _cts has been cleared.
        var cts = _cts = new CancellationTokenSource();
        try {
            // Only cancellation from this request's own source is swallowed, leaving the user
            // message without a reply; any other exception, including an
            // OperationCanceledException from elsewhere, is shown as an error.
            Messages.Add(await RequestAsync(cts.Token));
        } catch (OperationCanceledException) when (cts.IsCancellationRequested) {
        } catch (Exception ex) {
            // The error becomes an assistant message in the history, so it is sent as assistant
            // text with the next request.
            Messages.Add(new ChatMessageViewModel("assistant", "Error: " + ex.Message));
        } finally {
            // Cleared before Dispose, so a later Cancel finds null rather than a disposed source.
            _cts = null;
            cts.Dispose();
            IsEnabled = true;
        }
    }

    /// <summary>
    /// 取消进行中的请求
    /// </summary>
    public void Cancel() {
        // Does nothing when no request is running, since _cts is set only between a request's
        // start and its finally.
        _cts?.Cancel();
    }
    #endregion

    #region 私有方法
    /// <summary>
    /// 向模型发送消息、方法和调用方法，返回助手消息
    /// </summary>
    /// <param name="token">取消标记</param>
    private async Task<ChatMessageViewModel> RequestAsync(CancellationToken token) {
        var clientOptions = new OpenAIClientOptions();
        // A blank ApiUrl keeps the client's default endpoint; a malformed one throws
        // UriFormatException, which SendAsync shows as an error message.
        if (!string.IsNullOrWhiteSpace(_settings.ApiUrl)) {
            clientOptions.Endpoint = new Uri(_settings.ApiUrl);
        }
        // A fresh client per call means model, key and endpoint edits apply on the next send.
        var client = new ChatClient(_settings.Model, new ApiKeyCredential(_settings.ApiKey), clientOptions);
        // 聊天保存的是函数调用（function_call），故用 OpenAI 的函数接口，而非工具接口
#pragma warning disable CS0618
        var options = new ChatCompletionOptions();
        // A null function list counts as empty; a function with no Parameters is sent without a
        // schema.
        foreach (var function in _settings.Functions ?? new ObservableCollection<ChatFunctionViewModel>()) {
            options.Functions.Add(new ChatFunction(function.Name) {
                FunctionDescription = function.Description,
                FunctionParameters = function.Parameters is null ? null : BinaryData.FromString(JsonSerializer.Serialize(function.Parameters, MainViewModelJsonContext.Default.Object))
            });
        }
        // When set, the model is directed to call that function by name; otherwise FunctionChoice
        // is left unset.
        if (_settings.FunctionCall is not null) {
            options.FunctionChoice = ChatFunctionChoice.CreateNamedChoice(_settings.FunctionCall.Name);
        }
        // Assistant messages with a FunctionCall are sent as that call, with null arguments sent
        // as "{}"; any role other than "system" or "assistant", including null, becomes a user
        // message.
        var messages = _messages.Select<ChatMessageViewModel, ChatMessage>(m => m.Role switch {
            "system" => new SystemChatMessage(m.Content),
            "assistant" when m.FunctionCall is not null => new AssistantChatMessage(new ChatFunctionCall(m.FunctionCall.Name, BinaryData.FromString(m.FunctionCall.Arguments ?? "{}"))),
            "assistant" => new AssistantChatMessage(m.Content),
            _ => new UserChatMessage(m.Content)
        }).ToList();
        // Cancel aborts the call through this token, surfacing OperationCanceledException in
        // SendAsync.
        ChatCompletion completion = await client.CompleteChatAsync(messages, options, token);
        if (completion.FunctionCall is not null) {
            return new ChatMessageViewModel("assistant", null) {
                FunctionCall = new ChatMessageFunctionCallViewModel {
                    Name = completion.FunctionCall.FunctionName,
                    Arguments = completion.FunctionCall.FunctionArguments?.ToString()
                }
            };
        }
#pragma warning restore CS0618
        // Text parts are joined in order, e.g. "Hel" and "lo" give "Hello"; a reply with no parts
        // gives an empty string.
        return new ChatMessageViewModel("assistant", string.Concat(completion.Content.Select(x => x.Text)));
    }
    #endregion
}
