/*
 * Base state for a screen layout: a name and three visibility flags, each flipped by its own
 * command for the views to bind. The polymorphism attributes write a "$type" of "Mobile" or
 * "Desktop" for the subtypes, so a list typed as LayoutViewModel reads back as the right
 * subclasses, with their extra properties.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Layouts;

/// <summary>
/// 布局（保存后按各自的子类型读回）
/// </summary>
[JsonPolymorphic]
[JsonDerivedType(typeof(MobileLayoutViewModel), "Mobile")]
[JsonDerivedType(typeof(DesktopLayoutViewModel), "Desktop")]
public class LayoutViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 名称
    /// </summary>
    private string _name;

    /// <summary>
    /// 显示设置
    /// </summary>
    private bool _showSettings;

    /// <summary>
    /// 显示聊天列表
    /// </summary>
    private bool _showChats;

    /// <summary>
    /// 显示提示列表
    /// </summary>
    private bool _showPrompts;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public LayoutViewModel() {
        // Commands are built here rather than saved, so every instance, including a subclass or
        // one read from JSON, gets working commands. Each one toggles through the setter, so a
        // toggle raises PropertyChanged, e.g. false becomes true. All three flags start false.
        ShowSettingsCommand = new RelayCommand(() => ShowSettings = !ShowSettings);
        ShowChatsCommand = new RelayCommand(() => ShowChats = !ShowChats);
        ShowPromptsCommand = new RelayCommand(() => ShowPrompts = !ShowPrompts);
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
    /// 显示设置
    /// </summary>
    [JsonPropertyName("showSettings")]
    public bool ShowSettings {
        get {
            return _showSettings;
        }
        set {
            SetProperty(ref _showSettings, value);
        }
    }

    /// <summary>
    /// 显示聊天列表
    /// </summary>
    [JsonPropertyName("showChats")]
    public bool ShowChats {
        get {
            return _showChats;
        }
        set {
            SetProperty(ref _showChats, value);
        }
    }

    /// <summary>
    /// 显示提示列表
    /// </summary>
    [JsonPropertyName("showPrompts")]
    public bool ShowPrompts {
        get {
            return _showPrompts;
        }
        set {
            SetProperty(ref _showPrompts, value);
        }
    }

    /// <summary>
    /// 切换设置
    /// </summary>
    [JsonIgnore]
    public IRelayCommand ShowSettingsCommand { get; }

    /// <summary>
    /// 切换聊天列表
    /// </summary>
    [JsonIgnore]
    public IRelayCommand ShowChatsCommand { get; }

    /// <summary>
    /// 切换提示列表
    /// </summary>
    [JsonIgnore]
    public IRelayCommand ShowPromptsCommand { get; }
    #endregion
}
