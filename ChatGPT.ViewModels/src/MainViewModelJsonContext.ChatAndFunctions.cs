/*
 * Describes to System.Text.Json how to read and write a chat view model, a chat function call view
 * model and a chat function view model, without reflection at run time. Each public JsonTypeInfo
 * property builds its metadata on first access through a Create_ method and caches it. Each
 * Create_ method either hands the whole type to a converter found in the options, or builds object
 * metadata whose property list comes from a matching PropInit method. Where a SerializeHandler is
 * set, serialization can call the handler to write properties directly instead of walking that
 * list. The JSON names are camelCase ("name", "settings", "messages", "currentMessage").
 */
namespace ChatGPT.ViewModels
{
    public partial class MainViewModelJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the property list for ChatViewModel in a fixed layout: slots 0 to 3 are the
        /// serialized public properties, slots 4 and 5 are public properties excluded from JSON,
        /// and slots 6 to 12 describe the backing fields. The method is static and reads nothing
        /// but the options, so every call returns a new array with the same content. It runs
        /// through the PropertyMetadataInitializer of the ChatViewModel type info, not directly
        /// from this class.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChatViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must match the number of entries filled below: 13 here, indices 0 to 12.
            // Adding or removing a property means changing this count and every later index
            // together.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];
            // Name maps the C# property "Name" to the JSON key "name". Reading and writing go
            // through the static getter and setter lambdas, which cast the untyped object to
            // ChatViewModel.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatViewModel)obj).Name,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatViewModel)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name"
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            // Settings is a nested object, so reading and writing it go through the metadata that
            // the options resolve for ChatSettingsViewModel.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatViewModel)obj).Settings,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatViewModel)obj).Settings = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Settings",
                JsonPropertyName = "settings"
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel>(options, info1);
            // The JSON value of "messages" is deserialized into a new ObservableCollection and
            // then assigned through the setter, replacing the existing collection rather than
            // adding to it.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatViewModel)obj).Messages,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatViewModel)obj).Messages = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Messages",
                JsonPropertyName = "messages"
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>>(options, info2);
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatViewModel)obj).CurrentMessage,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatViewModel)obj).CurrentMessage = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentMessage",
                JsonPropertyName = "currentMessage"
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>(options, info3);
            // IsEnabled carries no getter or setter and is ignored with
            // JsonIgnoreCondition.Always. It is never written, and a JSON key for it is skipped
            // when reading.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsEnabled",
                JsonPropertyName = null
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info4);
            // Debug gets the same treatment as IsEnabled: it is listed only so it is known and
            // excluded, never read or written.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Debug",
                JsonPropertyName = null
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info5);
            // From here on each entry describes a non-public field. IsProperty and IsPublic are
            // false, there is no getter or setter, and no JsonInclude is set, so none of the
            // fields is read or written through this metadata.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_name",
                JsonPropertyName = null
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info6);
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_settings",
                JsonPropertyName = null
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel>(options, info7);
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_messages",
                JsonPropertyName = null
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>>(options, info8);
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_currentMessage",
                JsonPropertyName = null
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>(options, info9);
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_isEnabled",
                JsonPropertyName = null
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info10);
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_debug",
                JsonPropertyName = null
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info11);
            // _cts holds a CancellationTokenSource. Like the other fields it has no accessor here,
            // so that token source is never turned into JSON.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Threading.CancellationTokenSource>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_cts",
                JsonPropertyName = null
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Threading.CancellationTokenSource>(options, info12);

            // The array is handed back to the serializer, which uses it as the property list of
            // the ChatViewModel type info.
            return properties;
        }

        /// <summary>
        /// Writes a ChatViewModel straight to the writer in the fixed key order name, settings,
        /// messages, currentMessage. For example, a chat named "Chat 1" starts as {"name":"Chat
        /// 1","settings": followed by the settings object. IsEnabled, Debug and the fields are
        /// never written, which matches the metadata above.
        /// </summary>
        private void ChatViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.Chat.ChatViewModel? value)
        {
            // A null view model becomes the JSON literal null instead of an object, so callers can
            // pass a missing chat without checking first.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // WriteString with a null string value writes the JSON literal null, so a null Name
            // still produces the "name" key.
            writer.WriteString(PropName_name, value.Name);

            writer.WritePropertyName(PropName_settings);
            // Settings is written through the ChatSettingsViewModel type info on this context
            // rather than a handler called inline, so any converter or metadata set up for that
            // type is applied.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.Settings, ChatSettingsViewModel);

            writer.WritePropertyName(PropName_messages);
            // Messages and CurrentMessage are written by other handlers of this context called
            // directly. Each handler writes the value itself, which is why only the property name
            // is written here first.
            ObservableCollectionChatMessageViewModelSerializeHandler(writer, value.Messages);

            writer.WritePropertyName(PropName_currentMessage);
            ChatMessageViewModelSerializeHandler(writer, value.CurrentMessage);

            // Closes the object opened above. Every WriteStartObject must be paired with this
            // call, or the writer is left inside the object and the JSON is invalid.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily builds the ChatFunctionCallViewModel type info from the context's Options on
        /// first access and stores it with ??=. Later reads return the stored, read-only instance
        /// without rebuilding it.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel> ChatFunctionCallViewModel
        {
            get => _ChatFunctionCallViewModel ??= Create_ChatFunctionCallViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Builds the metadata for ChatFunctionCallViewModel against the given options. A converter
        /// registered in the options takes priority over the object layout; without one, the object
        /// is created with its parameterless constructor and described by
        /// ChatFunctionCallViewModelPropInit. makeReadOnly decides whether the result is frozen
        /// before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel> Create_ChatFunctionCallViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel> jsonTypeInfo;

            // The converter lookup is only needed when the options hold converters at all, so an
            // empty Converters list skips straight to the object layout.
            if (options.Converters.Count > 0)
            {
                // Asks the options for a converter for ChatFunctionCallViewModel. A null result
                // means the object layout below applies.
                global::System.Text.Json.Serialization.JsonConverter? customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel));
                if (customConverter != null)
                {
                    // With a custom converter the type is treated as a single value: that
                    // converter alone reads and writes it, and the property list and handler below
                    // are not used.
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel>(options, customConverter);
                }
                else
                {
                    // Object layout: ObjectCreator calls the parameterless constructor when
                    // reading, and the properties are then filled through their setters.
                    var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel>
                    {
                        ObjectCreator = static () => new global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel(),
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = _ => ChatFunctionCallViewModelPropInit(options),
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                        SerializeHandler = ChatFunctionCallViewModelSerializeHandler
                    };

                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel>(options, objectInfo);
                }
            }
            else
            {
                // Same layout as the branch with converters, used when the options hold none. The
                // two object-info blocks must be kept identical when either one changes.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel>
                {
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ChatFunctionCallViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = ChatFunctionCallViewModelSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel>(options, objectInfo);
            }

            // Freezing the metadata prevents later changes to it. The cached property always
            // passes true; a caller passing false can still adjust the metadata before it is used.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }

            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the two-entry property list for ChatFunctionCallViewModel: slot 0 maps Name to
        /// the JSON key "name", and slot 1 describes the _name field.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChatFunctionCallViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel)obj).Name,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name"
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info0);
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
            {
                // The _name field has no getter or setter and is not public, so it adds no key to
                // the JSON; Name is the only value read or written.
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_name",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a ChatFunctionCallViewModel as an object with the single key "name". For example,
        /// Name "search" gives {"name":"search"}, and a null Name gives {"name":null}.
        /// </summary>
        private void ChatFunctionCallViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel? value)
        {
            // A null function call becomes the JSON literal null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // This reuses the PropName_name key that ChatViewModelSerializeHandler uses, since
            // both types write the same "name" key.
            writer.WriteString(PropName_name, value.Name);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily builds the ChatFunctionViewModel type info on first access in the same way as
        /// ChatFunctionCallViewModel, and caches it in _ChatFunctionViewModel.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel> ChatFunctionViewModel
        {
            get => _ChatFunctionViewModel ??= Create_ChatFunctionViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Follows the same converter-or-object choice as Create_ChatFunctionCallViewModel, with
        /// the properties supplied by ChatFunctionViewModelPropInit.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel> Create_ChatFunctionViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel> jsonTypeInfo;

            if (options.Converters.Count > 0)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel));
                if (customConverter != null)
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>(options, customConverter);
                }
                else
                {
                    var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>
                    {
                        ObjectCreator = static () => new global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel(),
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = _ => ChatFunctionViewModelPropInit(options),
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                        SerializeHandler = null
                    };

                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>(options, objectInfo);
                }
            }
            else
            {
                // Same layout as the branch with converters, also without a handler. The two
                // blocks must stay identical when either one changes.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>
                {
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ChatFunctionViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = null
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>(options, objectInfo);
            }

            // As with the function call type, only the cached property asks for the metadata to be
            // frozen; passing false leaves it open to changes.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }

            return jsonTypeInfo;
        }
    }
}
