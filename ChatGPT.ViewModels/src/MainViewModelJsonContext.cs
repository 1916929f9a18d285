using System.Collections.ObjectModel;
using System.Text.Json.Serialization;
using ChatGPT.ViewModels.Chat;
using ChatGPT.ViewModels.Layouts;
using ChatGPT.ViewModels.Settings;

namespace ChatGPT.ViewModels;

[JsonSerializable(typeof(ChatMessageViewModel))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Chat.ChatViewModel))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Chat.ChatFunctionViewModel))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel))]
[JsonSerializable(typeof(ObservableCollection<ChatGPT.ViewModels.Chat.ChatViewModel>))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Chat.ChatSettingsViewModel))]
[JsonSerializable(typeof(ObservableCollection<ChatGPT.ViewModels.Chat.ChatMessageViewModel>))]
[JsonSerializable(typeof(ChatGPT.ViewModels.MainViewModel))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Settings.PromptViewModel))]
[JsonSerializable(typeof(ObservableCollection<ChatGPT.ViewModels.Settings.PromptViewModel>))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Layouts.LayoutViewModel))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Layouts.MobileLayoutViewModel))]
[JsonSerializable(typeof(ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel))]
[JsonSerializable(typeof(ObservableCollection<ChatGPT.ViewModels.Layouts.LayoutViewModel>))]
[JsonSerializable(typeof(WorkspaceViewModel))]
public partial class MainViewModelJsonContext : JsonSerializerContext
{
}
