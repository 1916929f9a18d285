/*
 * Holds all the app state that is saved between runs, as one object that System.Text.Json reads
 * and writes by the JSON names on its properties; App stores it as workspace.json. Every property
 * is a field behind a setter that calls SetProperty, so assigning a new value raises
 * PropertyChanged and assigning the same value raises nothing. The parameterless constructor
 * marked JsonConstructor sets no defaults, so a property missing from the saved text stays null,
 * or false for Topmost. App hands a loaded instance to MainViewModel.LoadWorkspace and saves the
 * one that MainViewModel.CreateWorkspace builds.
 */
using ChatGPT.ViewModels.Chat;
using ChatGPT.ViewModels.Layouts;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Settings;

/// <summary>
/// 工作区（应用保存的内容）
/// </summary>
public class WorkspaceViewModel : ObservableObject {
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
    /// 无参
    /// </summary>
    [JsonConstructor]
    public WorkspaceViewModel() {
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
            // Replacing the collection raises PropertyChanged for Layouts; adding or removing
            // items raises only the collection's own CollectionChanged.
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
            // The Android test reads this back as a MobileLayoutViewModel, so the JSON context
            // must keep the derived layout type.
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
            // App.ApplyTheme treats only the exact text "Dark" as dark; any other value, null
            // included, gives the light theme.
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
            // On desktop, App sets MainViewModel.Topmost from window.json after it loads the
            // workspace, so the window file's flag wins when both files exist.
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
            // The chat's unsent draft is saved along with it: the Android test finds
            // CurrentChat.CurrentMessage.Content again in workspace.json.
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
    #endregion
}
