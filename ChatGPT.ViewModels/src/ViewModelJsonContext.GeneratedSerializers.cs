using ChatGPT.ViewModels.Chat;
using ChatGPT.ViewModels.Layouts;
using ChatGPT.ViewModels.Settings;
using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace ChatGPT.ViewModels
{
    [JsonSerializable(typeof(ChatMessageViewModel))]
    [JsonSerializable(typeof(ChatGPT.ViewModels.Chat.ChatViewModel))]
    [JsonSerializable(typeof(ChatFunctionCallViewModel))]
    [JsonSerializable(typeof(ChatFunctionViewModel))]
    [JsonSerializable(typeof(ChatMessageFunctionCallViewModel))]
    [JsonSerializable(typeof(ObservableCollection<ChatGPT.ViewModels.Chat.ChatViewModel>))]
    [JsonSerializable(typeof(ChatSettingsViewModel))]
    [JsonSerializable(typeof(ObservableCollection<ChatGPT.ViewModels.Chat.ChatMessageViewModel>))]
    [JsonSerializable(typeof(MainViewModel))]
    [JsonSerializable(typeof(PromptViewModel))]
    [JsonSerializable(typeof(ObservableCollection<ChatGPT.ViewModels.Settings.PromptViewModel>))]
    [JsonSerializable(typeof(ChatGPT.ViewModels.Layouts.LayoutViewModel))]
    [JsonSerializable(typeof(MobileLayoutViewModel))]
    [JsonSerializable(typeof(DesktopLayoutViewModel))]
    [JsonSerializable(typeof(ObservableCollection<ChatGPT.ViewModels.Layouts.LayoutViewModel>))]
    [JsonSerializable(typeof(WorkspaceViewModel))]
    public partial class MainViewModelJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
    }
}
