/*
 * Holds a function call's name as an observable value that is serialized to JSON under "name" and
 * can be duplicated into a separate instance.
 */
using ChatGPT.ViewModels.Layouts;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Chat;

/// <summary>
/// 调用方法
/// </summary>
public class ChatFunctionCallViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 名称
    /// </summary>
    private string _name;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public ChatFunctionCallViewModel() {
    }

    /// <summary>
    /// 指定方法名
    /// </summary>
    /// <param name="name">名称</param>
    public ChatFunctionCallViewModel(string name) : this() {
        // Writes the field directly, so constructing with a name raises no change notification.
        _name = name;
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
            // SetProperty raises change notifications only when the new name differs from the
            // stored one.
            SetProperty(ref _name, value);
        }
    }
    #endregion

    #region 公共方法
    /// <summary>
    /// 复制
    /// </summary>
    public ChatFunctionCallViewModel Copy() {
        // The name is assigned through the setter before any listener can subscribe, so copying
        // notifies no one.
        return new ChatFunctionCallViewModel {
            Name = _name
        };
    }
    #endregion
}
