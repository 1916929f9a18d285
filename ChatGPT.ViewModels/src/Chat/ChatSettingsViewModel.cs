/*
 * Per-chat request settings: endpoint, API key, model, the functions offered to the model and an
 * optional function it must call. ChatViewModel reads them afresh on every request, so edits apply
 * to the next send. Copy gives a new chat its own settings object and function list.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Chat;

/// <summary>
/// 聊天设置
/// </summary>
public class ChatSettingsViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 接口地址（为空时用客户端默认地址）
    /// </summary>
    private string _apiUrl;

    /// <summary>
    /// 接口密钥
    /// </summary>
    private string _apiKey;

    /// <summary>
    /// 模型
    /// </summary>
    private string _model;

    /// <summary>
    /// 提供给模型的方法
    /// </summary>
    private ObservableCollection<ChatFunctionViewModel> _functions;

    /// <summary>
    /// 模型必须调用的方法
    /// </summary>
    private ChatFunctionCallViewModel _functionCall;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public ChatSettingsViewModel() {
        // Default model for new settings; a loaded object whose JSON has no "model" keeps this
        // value, because the deserializer runs this constructor first and then sets only the
        // properties present.
        _model = "gpt-3.5-turbo";
        // Starts as an empty list rather than null; RequestAsync and Copy still accept a null list
        // assigned later.
        _functions = new ObservableCollection<ChatFunctionViewModel>();
    }
    #endregion

    #region 公共属性
    /// <summary>
    /// 接口地址（为空时用客户端默认地址）
    /// </summary>
    [JsonPropertyName("apiUrl")]
    public string ApiUrl {
        get {
            return _apiUrl;
        }
        set {
            SetProperty(ref _apiUrl, value);
        }
    }

    /// <summary>
    /// 接口密钥
    /// </summary>
    [JsonPropertyName("apiKey")]
    public string ApiKey {
        get {
            return _apiKey;
        }
        set {
            SetProperty(ref _apiKey, value);
        }
    }

    /// <summary>
    /// 模型
    /// </summary>
    [JsonPropertyName("model")]
    public string Model {
        get {
            return _model;
        }
        set {
            SetProperty(ref _model, value);
        }
    }

    /// <summary>
    /// 提供给模型的方法
    /// </summary>
    [JsonPropertyName("functions")]
    public ObservableCollection<ChatFunctionViewModel> Functions {
        get {
            return _functions;
        }
        set {
            SetProperty(ref _functions, value);
        }
    }

    /// <summary>
    /// 模型必须调用的方法
    /// </summary>
    [JsonPropertyName("functionCall")]
    public ChatFunctionCallViewModel FunctionCall {
        get {
            return _functionCall;
        }
        set {
            SetProperty(ref _functionCall, value);
        }
    }
    #endregion

    #region 公共方法
    /// <summary>
    /// 复制（方法列表与调用方法各自复制）
    /// </summary>
    public ChatSettingsViewModel Copy() {
        // The initializer runs after the constructor's defaults, so a null Model on the original
        // is copied as null, not as the default model. Each function is copied with its own Copy,
        // e.g. two functions give a new list holding two new items, and a null list stays null
        // rather than becoming empty.
        return new ChatSettingsViewModel {
            ApiUrl = _apiUrl,
            ApiKey = _apiKey,
            Model = _model,
            Functions = _functions is null ? null : new ObservableCollection<ChatFunctionViewModel>(_functions.Select(x => x.Copy())),
            FunctionCall = _functionCall?.Copy()
        };
    }
    #endregion
}
