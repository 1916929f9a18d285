/*
 * One entry of a chat's history: a role, text content and an optional function call, each raising
 * change notifications for bound views. ChatViewModel turns the role into the matching OpenAI
 * message type, and sends FunctionCall instead of Content for an assistant message that carries
 * one.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Chat;

/// <summary>
/// 消息
/// </summary>
public class ChatMessageViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 角色（system、user、assistant）
    /// </summary>
    private string _role;

    /// <summary>
    /// 内容
    /// </summary>
    private string _content;

    /// <summary>
    /// 方法调用
    /// </summary>
    private ChatMessageFunctionCallViewModel _functionCall;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public ChatMessageViewModel() {
    }

    /// <summary>
    /// 指定角色和内容
    /// </summary>
    /// <param name="role">角色</param>
    /// <param name="content">内容</param>
    public ChatMessageViewModel(string role, string content) : this() {
        // Writes the fields directly rather than through the setters, so a message raises no
        // PropertyChanged while it is being built.
        _role = role;
        _content = content;
    }
    #endregion

    #region 公共属性
    /// <summary>
    /// 角色（system、user、assistant）
    /// </summary>
    [JsonPropertyName("role")]
    public string Role {
        get {
            return _role;
        }
        set {
            SetProperty(ref _role, value);
        }
    }

    /// <summary>
    /// 内容
    /// </summary>
    [JsonPropertyName("content")]
    public string Content {
        get {
            return _content;
        }
        set {
            // The draft's Content is what SendAsync tests with IsNullOrWhiteSpace and what
            // UsePrompt overwrites.
            SetProperty(ref _content, value);
        }
    }

    /// <summary>
    /// 方法调用
    /// </summary>
    [JsonPropertyName("functionCall")]
    public ChatMessageFunctionCallViewModel FunctionCall {
        get {
            return _functionCall;
        }
        set {
            SetProperty(ref _functionCall, value);
        }
    }
    #endregion
}
