/*
 * Holds one prompt's text, stored under "content" in JSON. Setting Content goes through
 * SetProperty, which raises PropertyChanged only when the new text differs from the old, so bound
 * views update on real edits.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Text.Json.Serialization;

namespace ChatGPT.ViewModels.Settings;

/// <summary>
/// 提示
/// </summary>
public class PromptViewModel : ObservableObject {
    #region 字段
    /// <summary>
    /// 内容
    /// </summary>
    private string _content;
    #endregion

    #region 构造函数
    /// <summary>
    /// 无参
    /// </summary>
    [JsonConstructor]
    public PromptViewModel() {
    }
    #endregion

    #region 公共属性
    /// <summary>
    /// 内容
    /// </summary>
    [JsonPropertyName("content")]
    public string Content {
        get {
            return _content;
        }
        set {
            SetProperty(ref _content, value);
        }
    }
    #endregion
}
