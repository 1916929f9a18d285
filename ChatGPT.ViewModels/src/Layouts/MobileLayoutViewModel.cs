/*
 * Phone layout: the base flags plus a ShowMenu flag, named "Mobile" like its discriminator.
 */
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Layouts;

/// <summary>
/// 移动端布局
/// </summary>
public class MobileLayoutViewModel : LayoutViewModel {
    #region 字段
    /// <summary>
    /// 显示菜单
    /// </summary>
    private bool _showMenu;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public MobileLayoutViewModel() {
        // A name in saved JSON replaces this default after construction.
        Name = "Mobile";
    }
    #endregion

    #region 公共属性
    /// <summary>
    /// 显示菜单
    /// </summary>
    [JsonPropertyName("showMenu")]
    public bool ShowMenu {
        get {
            return _showMenu;
        }
        set {
            SetProperty(ref _showMenu, value);
        }
    }
    #endregion
}
