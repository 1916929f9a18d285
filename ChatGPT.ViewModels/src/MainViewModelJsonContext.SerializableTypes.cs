/*
 * Declares the System.Text.Json source-generated serializer context for the application's view
 * models. At compile time, the generator fills in this partial class with type metadata, so these
 * types can be serialized and deserialized without runtime reflection. The context derives from
 * JsonSerializerContext, and it is declared as an IJsonTypeInfoResolver so it can be passed
 * wherever a resolver is expected.
 */
namespace ChatGPT.ViewModels
{
    // Each attribute registers one root type; the generator also covers types reachable through a
    // registered type's properties. Serializing an unlisted type through this context fails at
    // runtime. The collection types are listed so they can be top-level values.
    // MobileLayoutViewModel and DesktopLayoutViewModel are listed beside LayoutViewModel because
    // the generator does not find subclasses by itself.
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Chat.ChatMessageViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(MainViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Settings.PromptViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>))]
    [System.Text.Json.Serialization.JsonSerializable(typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel))]
    public partial class MainViewModelJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
    }
}
