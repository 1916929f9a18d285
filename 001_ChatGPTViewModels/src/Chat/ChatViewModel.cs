using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using System.Threading;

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
        _isEnabled = true;
    }

    /// <summary>
    /// 指定名称和设置
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="settings">设置</param>
    public ChatViewModel(string name, ChatSettingsViewModel settings) : this() {
        _name = name;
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
}
