using CommunityToolkit.Mvvm.ComponentModel;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Layouts;

/// <summary>
/// 窗口布局
/// </summary>
public class WindowLayoutViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 横坐标
    /// </summary>
    private int _x;

    /// <summary>
    /// 纵坐标
    /// </summary>
    private int _y;

    /// <summary>
    /// 宽度
    /// </summary>
    private double _width;

    /// <summary>
    /// 高度
    /// </summary>
    private double _height;

    /// <summary>
    /// 窗口状态
    /// </summary>
    private string _windowState;

    /// <summary>
    /// 启动位置
    /// </summary>
    private string _windowStartupLocation;

    /// <summary>
    /// 置顶
    /// </summary>
    private bool _topmost;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public WindowLayoutViewModel() {
    }
    #endregion

    #region 公共属性
    /// <summary>
    /// 横坐标
    /// </summary>
    [JsonPropertyName("x")]
    public int X {
        get {
            return _x;
        }
        set {
            SetProperty(ref _x, value);
        }
    }

    /// <summary>
    /// 纵坐标
    /// </summary>
    [JsonPropertyName("y")]
    public int Y {
        get {
            return _y;
        }
        set {
            SetProperty(ref _y, value);
        }
    }

    /// <summary>
    /// 宽度
    /// </summary>
    [JsonPropertyName("width")]
    public double Width {
        get {
            return _width;
        }
        set {
            SetProperty(ref _width, value);
        }
    }

    /// <summary>
    /// 高度
    /// </summary>
    [JsonPropertyName("height")]
    public double Height {
        get {
            return _height;
        }
        set {
            SetProperty(ref _height, value);
        }
    }

    /// <summary>
    /// 窗口状态
    /// </summary>
    [JsonPropertyName("windowState")]
    public string WindowState {
        get {
            return _windowState;
        }
        set {
            SetProperty(ref _windowState, value);
        }
    }

    /// <summary>
    /// 启动位置
    /// </summary>
    [JsonPropertyName("windowStartupLocation")]
    public string WindowStartupLocation {
        get {
            return _windowStartupLocation;
        }
        set {
            SetProperty(ref _windowStartupLocation, value);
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
    #endregion
}
