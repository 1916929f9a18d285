/*
 * Holds the app state behind the views: two layouts and the current one, theme and topmost flag,
 * the chats with the current chat, and the saved prompts with the current prompt. Commands route
 * user actions to the current chat or to the prompt list, so changing CurrentChat changes which
 * conversation Send and Cancel act on. CreateWorkspace and LoadWorkspace move the same object
 * references between this model and a WorkspaceViewModel, a type the JSON context also handles,
 * without copying any chat, layout or prompt.
 */
using ChatGPT.ViewModels.Chat;
using ChatGPT.ViewModels.Layouts;
using ChatGPT.ViewModels.Settings;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels;

/// <summary>
/// 主界面
/// </summary>
public class MainViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 布局
    /// </summary>
    private ObservableCollection<LayoutViewModel> _layouts;

    /// <summary>
    /// 当前布局
    /// </summary>
    private LayoutViewModel _currentLayout;

    /// <summary>
    /// 移动端布局
    /// </summary>
    private MobileLayoutViewModel _mobileLayout;

    /// <summary>
    /// 桌面布局
    /// </summary>
    private DesktopLayoutViewModel _desktopLayout;

    /// <summary>
    /// 主题（Light 或 Dark）
    /// </summary>
    private string _theme;

    /// <summary>
    /// 置顶
    /// </summary>
    private bool _topmost;

    /// <summary>
    /// 聊天
    /// </summary>
    private ObservableCollection<ChatViewModel> _chats;

    /// <summary>
    /// 当前聊天
    /// </summary>
    private ChatViewModel _currentChat;

    /// <summary>
    /// 提示
    /// </summary>
    private ObservableCollection<PromptViewModel> _prompts;

    /// <summary>
    /// 当前提示
    /// </summary>
    private PromptViewModel _currentPrompt;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参：两种布局（桌面为当前）、一个空聊天（为当前）、浅色主题
    /// </summary>
    [JsonConstructor]
    public MainViewModel() {
        // Both layout fields also sit in Layouts, and the desktop one is CurrentLayout too, so one
        // object is reachable three ways; a saved copy keeps them as one object only if references
        // are preserved.
        _mobileLayout = new MobileLayoutViewModel();
        _desktopLayout = new DesktopLayoutViewModel();
        _layouts = new ObservableCollection<LayoutViewModel> { _mobileLayout, _desktopLayout };
        _currentLayout = _desktopLayout;
        _theme = "Light";
        // The initial chat is both Chats[0] and CurrentChat, with default settings (model
        // "gpt-3.5-turbo").
        _currentChat = new ChatViewModel("New chat", new ChatSettingsViewModel());
        _chats = new ObservableCollection<ChatViewModel> { _currentChat };
        _prompts = new ObservableCollection<PromptViewModel>();
        AddChatCommand = new RelayCommand(AddChat);
        AddPromptCommand = new RelayCommand(AddPrompt);
        UsePromptCommand = new RelayCommand(UsePrompt);
        // Send acts on whichever chat is current when it runs; with no current chat it completes
        // at once. While a send is still running, the command reports that it cannot execute, and
        // SendAsync's IsEnabled check guards as well.
        SendCommand = new AsyncRelayCommand(() => _currentChat?.SendAsync() ?? Task.CompletedTask);
        // Cancel is a separate plain command, so it stays usable during a send; it targets the
        // current chat, so after switching chats it cancels nothing unless that chat has its own
        // request running.
        CancelCommand = new RelayCommand(() => _currentChat?.Cancel());
    }
    #endregion

    #region 公共属性
    /// <summary>
    /// 布局
    /// </summary>
    [JsonPropertyName("layouts")]
    public ObservableCollection<LayoutViewModel> Layouts {
        get {
            return _layouts;
        }
        set {
            SetProperty(ref _layouts, value);
        }
    }

    /// <summary>
    /// 当前布局
    /// </summary>
    [JsonPropertyName("currentLayout")]
    public LayoutViewModel CurrentLayout {
        get {
            return _currentLayout;
        }
        set {
            SetProperty(ref _currentLayout, value);
        }
    }

    /// <summary>
    /// 移动端布局
    /// </summary>
    [JsonPropertyName("mobileLayout")]
    public MobileLayoutViewModel MobileLayout {
        get {
            return _mobileLayout;
        }
        set {
            SetProperty(ref _mobileLayout, value);
        }
    }

    /// <summary>
    /// 桌面布局
    /// </summary>
    [JsonPropertyName("desktopLayout")]
    public DesktopLayoutViewModel DesktopLayout {
        get {
            return _desktopLayout;
        }
        set {
            SetProperty(ref _desktopLayout, value);
        }
    }

    /// <summary>
    /// 主题（Light 或 Dark）
    /// </summary>
    [JsonPropertyName("theme")]
    public string Theme {
        get {
            return _theme;
        }
        set {
            SetProperty(ref _theme, value);
        }
    }

    /// <summary>
    /// 置顶
    /// </summary>
    [JsonPropertyName("topmost")]
    public bool Topmost {
        get {
            return _topmost;
        }
        set {
            SetProperty(ref _topmost, value);
        }
    }

    /// <summary>
    /// 聊天
    /// </summary>
    [JsonPropertyName("chats")]
    public ObservableCollection<ChatViewModel> Chats {
        get {
            return _chats;
        }
        set {
            SetProperty(ref _chats, value);
        }
    }

    /// <summary>
    /// 当前聊天
    /// </summary>
    [JsonPropertyName("currentChat")]
    public ChatViewModel CurrentChat {
        get {
            return _currentChat;
        }
        set {
            SetProperty(ref _currentChat, value);
        }
    }

    /// <summary>
    /// 提示
    /// </summary>
    [JsonPropertyName("prompts")]
    public ObservableCollection<PromptViewModel> Prompts {
        get {
            return _prompts;
        }
        set {
            SetProperty(ref _prompts, value);
        }
    }

    /// <summary>
    /// 当前提示
    /// </summary>
    [JsonPropertyName("currentPrompt")]
    public PromptViewModel CurrentPrompt {
        get {
            return _currentPrompt;
        }
        set {
            SetProperty(ref _currentPrompt, value);
        }
    }

    /// <summary>
    /// 发送当前聊天的草稿
    /// </summary>
    [JsonIgnore]
    public IAsyncRelayCommand SendCommand { get; }

    /// <summary>
    /// 取消当前聊天的请求
    /// </summary>
    [JsonIgnore]
    public IRelayCommand CancelCommand { get; }

    /// <summary>
    /// 新建聊天
    /// </summary>
    [JsonIgnore]
    public IRelayCommand AddChatCommand { get; }

    /// <summary>
    /// 由当前聊天的草稿添加提示
    /// </summary>
    [JsonIgnore]
    public IRelayCommand AddPromptCommand { get; }

    /// <summary>
    /// 将当前提示填入当前聊天的草稿
    /// </summary>
    [JsonIgnore]
    public IRelayCommand UsePromptCommand { get; }
    #endregion

    #region 公共方法
    /// <summary>
    /// 创建工作区
    /// </summary>
    public WorkspaceViewModel CreateWorkspace() {
        // The workspace receives the same collection and item references, not copies, so later
        // edits here show up in it too.
        return new WorkspaceViewModel {
            Layouts = _layouts,
            CurrentLayout = _currentLayout,
            MobileLayout = _mobileLayout,
            DesktopLayout = _desktopLayout,
            Theme = _theme,
            Topmost = _topmost,
            Chats = _chats,
            CurrentChat = _currentChat,
            Prompts = _prompts,
            CurrentPrompt = _currentPrompt
        };
    }

    /// <summary>
    /// 载入工作区
    /// </summary>
    /// <param name="workspace">工作区</param>
    public void LoadWorkspace(WorkspaceViewModel workspace) {
        // A null workspace throws here before anything changes, while null members are assigned as
        // they are.
        Layouts = workspace.Layouts;
        MobileLayout = workspace.MobileLayout;
        DesktopLayout = workspace.DesktopLayout;
        // Each list is assigned before its current item, so when CurrentLayout, CurrentChat or
        // CurrentPrompt raises its change event, the matching list has already been replaced.
        CurrentLayout = workspace.CurrentLayout;
        Theme = workspace.Theme;
        Topmost = workspace.Topmost;
        Chats = workspace.Chats;
        CurrentChat = workspace.CurrentChat;
        Prompts = workspace.Prompts;
        CurrentPrompt = workspace.CurrentPrompt;
    }
    #endregion

    #region 私有方法
    /// <summary>
    /// 新建聊天，设置复制自当前聊天
    /// </summary>
    private void AddChat() {
        // The new chat gets its own copy of the current chat's settings, or defaults when there is
        // no current chat or no settings. Every new chat is named "New chat", and duplicate names
        // are allowed.
        var chat = new ChatViewModel("New chat", _currentChat?.Settings?.Copy() ?? new ChatSettingsViewModel());
        Chats.Add(chat);
        CurrentChat = chat;
    }

    /// <summary>
    /// 由当前聊天的草稿添加提示，空白草稿不添加
    /// </summary>
    private void AddPrompt() {
        // Takes the draft text as it is, without trimming; a null or blank draft adds nothing, and
        // the draft itself stays unchanged.
        var content = _currentChat?.CurrentMessage?.Content;
        if (string.IsNullOrWhiteSpace(content)) {
            return;
        }
        var prompt = new PromptViewModel { Content = content };
        // There is no duplicate check: adding the same draft twice gives two prompts, and the
        // newest becomes CurrentPrompt.
        Prompts.Add(prompt);
        CurrentPrompt = prompt;
    }

    /// <summary>
    /// 将当前提示填入当前聊天的草稿
    /// </summary>
    private void UsePrompt() {
        // Nothing happens without a current prompt or a draft to fill.
        if (_currentPrompt is null || _currentChat?.CurrentMessage is null) {
            return;
        }
        // Replaces the draft text instead of appending to it and does not send it; a prompt with
        // null Content leaves a draft that SendAsync will refuse.
        _currentChat.CurrentMessage.Content = _currentPrompt.Content;
    }
    #endregion
}
