/*
 * Writes a MainViewModel as a JSON object and builds cached System.Text.Json metadata for
 * WorkspaceViewModel. The serialize handler emits properties in a fixed order and hands each
 * nested view model or collection to its own sibling handler. The one exception is CurrentLayout,
 * which goes through JsonSerializer with the LayoutViewModel metadata instead. The
 * WorkspaceViewModel property builds its metadata once through Create_WorkspaceViewModel, which
 * uses a runtime custom converter if the options supply one and otherwise builds object metadata.
 */
#nullable disable warnings
#nullable enable annotations

namespace ChatGPT.ViewModels
{
    public partial class MainViewModelJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private void MainViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.MainViewModel? value)
        {
            // A null view model is written as a JSON null literal rather than an empty object, so
            // callers may pass null straight in.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            writer.WritePropertyName(PropName_layouts);
            ObservableCollectionLayoutViewModelSerializeHandler(writer, value.Layouts);
            writer.WritePropertyName(PropName_currentLayout);
            // Unlike its neighbours, CurrentLayout is written by the serializer using the
            // LayoutViewModel type info rather than by a direct handler call.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CurrentLayout, LayoutViewModel);
            writer.WritePropertyName(PropName_mobileLayout);
            MobileLayoutViewModelSerializeHandler(writer, value.MobileLayout);
            writer.WritePropertyName(PropName_desktopLayout);
            DesktopLayoutViewModelSerializeHandler(writer, value.DesktopLayout);
            // Theme and Topmost are written as one name/value call each, since they are plain
            // string and boolean values.
            writer.WriteString(PropName_theme, value.Theme);
            writer.WriteBoolean(PropName_topmost, value.Topmost);
            writer.WritePropertyName(PropName_chats);
            ObservableCollectionChatViewModelSerializeHandler(writer, value.Chats);
            writer.WritePropertyName(PropName_currentChat);
            ChatViewModelSerializeHandler(writer, value.CurrentChat);
            writer.WritePropertyName(PropName_prompts);
            ObservableCollectionPromptViewModelSerializeHandler(writer, value.Prompts);
            writer.WritePropertyName(PropName_currentPrompt);
            PromptViewModelSerializeHandler(writer, value.CurrentPrompt);

            writer.WriteEndObject();
        }

        /// <summary>
        /// The ??= builds the metadata on first access and returns the same instance afterwards; it
        /// is made read-only so the shared instance cannot be changed later.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Settings.WorkspaceViewModel> WorkspaceViewModel => _WorkspaceViewModel ??= Create_WorkspaceViewModel(Options, makeReadOnly: true);

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Settings.WorkspaceViewModel> Create_WorkspaceViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Settings.WorkspaceViewModel>? objectInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // The Count check skips the converter lookup when no converters are registered. A
            // converter found for this type wins, and the type is then handled as a single value
            // by that converter with no property metadata.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel))) != null)
            {
                objectInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Settings.WorkspaceViewModel>(options, customConverter);
            }
            else
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Settings.WorkspaceViewModel> objectInfoValues = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Settings.WorkspaceViewModel>()
                {
                    // Instances are created with the parameterless constructor, and property
                    // metadata is built only when first needed, from the captured options.
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Settings.WorkspaceViewModel(),
                    PropertyMetadataInitializer = _ => WorkspaceViewModelPropInit(options),
                    NumberHandling = default,
                    SerializeHandler = WorkspaceViewModelSerializeHandler
                };

                objectInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Settings.WorkspaceViewModel>(options, objectInfoValues);
            }

            // Only callers that pass true get frozen metadata; passing false leaves it open for
            // further configuration.
            if (makeReadOnly)
            {
                objectInfo.MakeReadOnly();
            }

            return objectInfo;
        }
    }
}
