using CommunityToolkit.Mvvm.ComponentModel;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Chat;

/// <summary>
/// 消息中的方法调用
/// </summary>
public class ChatMessageFunctionCallViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 名称
    /// </summary>
    private string _name;

    /// <summary>
    /// 参数（JSON 文本）
    /// </summary>
    private string _arguments;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public ChatMessageFunctionCallViewModel() {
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
    /// 参数（JSON 文本）
    /// </summary>
    [JsonPropertyName("arguments")]
    public string Arguments {
        get {
            return _arguments;
        }
        set {
            SetProperty(ref _arguments, value);
        }
    }
    #endregion
}
