using ChatGPT.ViewModels.Layouts;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Chat;

/// <summary>
/// 方法
/// </summary>
public class ChatFunctionViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 名称
    /// </summary>
    private string _name;

    /// <summary>
    /// 说明
    /// </summary>
    private string _description;

    /// <summary>
    /// 参数
    /// </summary>
    private object _parameters;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public ChatFunctionViewModel() {
    }

    /// <summary>
    /// 指定方法名和说明
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="description">说明</param>
    public ChatFunctionViewModel(string name, string description) : this() {
        // This overload leaves Parameters null until it is assigned.
        _name = name;
        _description = description;
    }

    /// <summary>
    /// 指定方法名、说明和参数
    /// </summary>
    /// <param name="name">名称</param>
    /// <param name="description">说明</param>
    /// <param name="parameters">参数</param>
    public ChatFunctionViewModel(string name, string description, object parameters) : this() {
        // Fields are set directly, so constructing raises no PropertyChanged events for these
        // three values.
        _name = name;
        _description = description;
        _parameters = parameters;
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
    /// 说明
    /// </summary>
    [JsonPropertyName("description")]
    public string Description {
        // Returns null when the parameterless constructor was used and nothing was assigned.
        get {
            return _description;
        }
        set {
            SetProperty(ref _description, value);
        }
    }

    /// <summary>
    /// 参数
    /// </summary>
    [JsonPropertyName("parameters")]
    public object Parameters { 
        get {
            return _parameters;
        }
        set {
            // For an object, SetProperty compares by default equality, so assigning the same
            // instance raises no notification.
            SetProperty(ref _parameters, value); 
        }
    }
    #endregion

    #region 公共方法
    /// <summary>
    /// 复制
    /// </summary>
    public ChatFunctionViewModel Copy() {
        // A shallow copy: the Parameters object is shared by reference, so changing its contents
        // also changes the original.
        return new ChatFunctionViewModel {
            Name = _name,
            Description = _description,
            Parameters = _parameters
        };
    }
    #endregion
}
