/*
 * Layout for the desktop shell: the base visibility flags plus widths for the settings, chat list
 * and prompt panes, kept as strings.
 */
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Layouts;

/// <summary>
/// 桌面布局
/// </summary>
public class DesktopLayoutViewModel : LayoutViewModel {
    #region 字段
    /// <summary>
    /// 设置宽度
    /// </summary>
    private string _settingsWidth;

    /// <summary>
    /// 聊天列表宽度
    /// </summary>
    private string _chatsWidth;

    /// <summary>
    /// 提示列表宽度
    /// </summary>
    private string _promptsWidth;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public DesktopLayoutViewModel() {
        // Name equals the "Desktop" discriminator. The defaults of 300, 250 and 250 also apply to
        // a loaded layout whose JSON lacks a width, because this constructor runs before the
        // properties present in the JSON are set.
        Name = "Desktop";
        _settingsWidth = "300";
        _chatsWidth = "250";
        _promptsWidth = "250";
    }
    #endregion

    #region 公共属性
    /// <summary>
    /// 设置宽度
    /// </summary>
    [JsonPropertyName("settingsWidth")]
    public string SettingsWidth {
        get {
            return _settingsWidth;
        }
        set {
            SetProperty(ref _settingsWidth, value);
        }
    }

    /// <summary>
    /// 聊天列表宽度
    /// </summary>
    [JsonPropertyName("chatsWidth")]
    public string ChatsWidth {
        get {
            return _chatsWidth;
        }
        set {
            SetProperty(ref _chatsWidth, value);
        }
    }

    /// <summary>
    /// 提示列表宽度
    /// </summary>
    [JsonPropertyName("promptsWidth")]
    public string PromptsWidth {
        get {
            return _promptsWidth;
        }
        set {
            SetProperty(ref _promptsWidth, value);
        }
    }
    #endregion
}
