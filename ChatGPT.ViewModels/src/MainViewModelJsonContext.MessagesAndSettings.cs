/*
 * Describes to System.Text.Json how to read and write the chat message, message function-call,
 * settings and function view models, plus observable collections of chats and of functions,
 * without reflection. Each public property builds its JsonTypeInfo the first time it is read,
 * caches it in a backing field and locks it with MakeReadOnly. Each creator method either hands
 * the type to a custom converter found on the options or describes it as an object or list, with
 * the property list supplied by the matching PropInit method. Messages and chat lists also get a
 * handler that writes JSON straight to a Utf8JsonWriter, and nested values reuse the cached
 * metadata of their own types. Nullable annotations are on here while nullable warnings are off.
 */
#nullable enable annotations
#nullable disable warnings

namespace ChatGPT.ViewModels
{
    public partial class MainViewModelJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel> ChatMessageViewModel
        {
            // The first read builds the metadata with the context's Options and stores it. Later
            // reads return that same cached instance, so every serializer call that uses this
            // property shares one locked contract.
            get => _ChatMessageViewModel ??= Create_ChatMessageViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Builds the contract for a chat message. With makeReadOnly false, the caller gets an
        /// unlocked instance it can still adjust. With true, which is what the public property
        /// passes, the result is frozen before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel> Create_ChatMessageViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            // Starts as null, and exactly one of the two branches below assigns it. The
            // MakeReadOnly call further down therefore always has an instance to work on.
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // The converter lookup runs only when the options hold at least one converter, because
            // && short-circuits. A non-null result means the caller registered its own converter
            // for this type, and that converter takes precedence over the property-by-property
            // description below.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Chat.ChatMessageViewModel))) != null)
            {
                // Treats the message as an opaque value that the custom converter reads and writes
                // whole. None of the property metadata or the fast-path handler in this file is
                // used in that case.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>(options, customConverter);
            }
            else
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>()
                {
                    // Reading JSON creates the object with the parameterless constructor and then
                    // fills it through the property setters, since no constructor parameters are
                    // described. The property list is built lazily by the initializer, which
                    // ignores its argument and uses the captured options. Strict number handling
                    // rejects numbers written as quoted strings. The serialize handler gives
                    // writing a direct path that skips the per-property metadata.
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Chat.ChatMessageViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ChatMessageViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = ChatMessageViewModelSerializeHandler
                };

                // Combines the creator, the lazy property initializer and the fast-path writer
                // into one object contract bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>(options, objectInfo);
            }

            // After MakeReadOnly, later attempts to change this metadata throw. The cached
            // instance therefore cannot be altered by code that receives it.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the three property descriptions for a message, in the order role, content and
        /// functionCall. The library calls this through PropertyMetadataInitializer only when it
        /// first needs the property list.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChatMessageViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length has to equal the number of description blocks that follow. A fourth
            // property would need both a larger size here and its own index.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Maps the C# property Role to the JSON name role. No converter is set, so the string
            // converter comes from the options. Because IgnoreCondition is null, no per-property
            // ignore rule is added here.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                // The getter and setter cast the untyped instance to the message type. The ! on
                // value only silences the compiler, so a JSON null is stored in Role as is, with
                // no runtime check.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatMessageViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatMessageViewModel)obj).Role,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatMessageViewModel)obj).Role = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Role",
                JsonPropertyName = "role"
            };
            // Turns the description into a JsonPropertyInfo bound to these options and places it
            // in slot 0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Maps Content to content, with the same public, non-virtual, converter-from-options
            // settings used for Role.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatMessageViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatMessageViewModel)obj).Content,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatMessageViewModel)obj).Content = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Content",
                JsonPropertyName = "content"
            };
            // Stored in slot 1, which keeps the JSON order role, content.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // FunctionCall has its own view model type. When reading, its nested object is
            // resolved through the contract that the options supply for
            // ChatMessageFunctionCallViewModel.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatMessageViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatMessageViewModel)obj).FunctionCall,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatMessageViewModel)obj).FunctionCall = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FunctionCall",
                JsonPropertyName = "functionCall"
            };
            // Fills the last slot, so all three entries are non-null before the array is returned.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel>(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes a message without going through the property metadata. It emits the three
        /// properties unconditionally and in a fixed order. For example, Role "user", Content "hi"
        /// and no function call give {"role":"user","content":"hi","functionCall":null}.
        /// </summary>
        private void ChatMessageViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.Chat.ChatMessageViewModel? value)
        {
            // A null message becomes the JSON literal null rather than an empty object, and the
            // method returns at once so that no start-object token is written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // WriteString with a null string writes a JSON null value, so a missing Role or
            // Content still produces its key.
            writer.WriteString(PropName_role, value.Role);
            writer.WriteString(PropName_content, value.Content);
            // Only the property name is written here. The value that follows is written by the
            // nested Serialize call, and the writer pairs the two.
            writer.WritePropertyName(PropName_functionCall);
            // Hands the nested value to the cached ChatMessageFunctionCallViewModel contract. That
            // contract has no fast-path handler, so the library's regular metadata-based writer
            // produces the name and arguments object, or null when FunctionCall is null.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.FunctionCall, ChatMessageFunctionCallViewModel);

            // Closes the object opened above. Each path through this method leaves the writer
            // balanced, either with one null token or with one complete object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel> ChatMessageFunctionCallViewModel
        {
            // Built on first read and then cached. The message handler above reads this property
            // for each message that it writes.
            get => _ChatMessageFunctionCallViewModel ??= Create_ChatMessageFunctionCallViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Same structure as the message creator, except that no fast-path writer is supplied. Both
        /// reading and writing a function call therefore go through the property metadata.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel> Create_ChatMessageFunctionCallViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // A converter registered on the options for this type replaces the name and arguments
            // description entirely.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel>(options, customConverter);
            }
            else
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel>()
                {
                    // The instance is created empty and then filled through the Name and Arguments
                    // setters. Because SerializeHandler is null, writing also goes through the
                    // property list.
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ChatMessageFunctionCallViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = null
                };

                // Builds the object contract from the creator and the lazy two-property
                // initializer.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel>(options, objectInfo);
            }

            // Freezing matters here because the message handler passes this same instance into
            // JsonSerializer.Serialize.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the two string properties of a message function call, name and arguments, in
        /// that order.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChatMessageFunctionCallViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size of two matches the two blocks below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Name maps to name, and a JSON null is stored without any check.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel)obj).Name,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name"
            };
            // Slot 0 keeps name first when the object is written.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Arguments maps to arguments and is handled purely as a string. Nothing here parses
            // its content.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel)obj).Arguments,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel)obj).Arguments = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Arguments",
                JsonPropertyName = "arguments"
            };
            // Fills the second and last slot.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            return properties;
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel> ChatSettingsViewModel
        {
            // Built on first read and then cached. Settings have no fast-path writer, so both
            // directions use the property metadata.
            get => _ChatSettingsViewModel ??= Create_ChatSettingsViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Builds the settings contract in the same way as the function-call contract: a custom
        /// converter if one is registered, otherwise an object description with five properties.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel> Create_ChatSettingsViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // A converter for ChatSettingsViewModel on the options takes over reading and writing
            // of the whole settings object.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel>(options, customConverter);
            }
            else
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel>()
                {
                    // A new settings object is created and then filled through its setters. With
                    // SerializeHandler null, writing walks the five properties in array order.
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ChatSettingsViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = null
                };

                // Combines the creator and the lazy five-property initializer into the settings
                // contract.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel>(options, objectInfo);
            }

            // Locks the settings contract before the getter caches it.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes five settings properties, written in this order: apiUrl, apiKey, model,
        /// functions and functionCall.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChatSettingsViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length of five must match the five blocks below. The indices 0 through 4 set the
            // output order.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // ApiUrl maps to apiUrl as a plain string.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).ApiUrl,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).ApiUrl = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ApiUrl",
                JsonPropertyName = "apiUrl"
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // ApiKey maps to apiKey with no ignore condition set here, so it is read and written
            // like the other strings.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).ApiKey,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).ApiKey = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ApiKey",
                JsonPropertyName = "apiKey"
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Model maps to model as a plain string.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).Model,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).Model = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Model",
                JsonPropertyName = "model"
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            // Functions is a collection property. Its elements are read and written through the
            // contract that the options resolve for ObservableCollection of ChatFunctionViewModel,
            // such as the one built further down.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).Functions,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).Functions = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Functions",
                JsonPropertyName = "functions"
            };
            // Slot 3 places functions after the three string settings.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>>(options, info3);

            // This FunctionCall uses ChatFunctionCallViewModel, a different type from the
            // message's ChatMessageFunctionCallViewModel, so its nested contract is resolved
            // separately from the options.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).FunctionCall,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel)obj).FunctionCall = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FunctionCall",
                JsonPropertyName = "functionCall"
            };
            // Fills the final slot, completing the five entries.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel>(options, info4);

            return properties;
        }


        /// <summary>
        /// Describes the three properties of a function definition: name, description and
        /// parameters. Within this file it is not wired into any creator, and it only returns the
        /// array.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ChatFunctionViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Three slots, one for each block below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // Name maps to name as a plain string.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel)obj).Name,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name"
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Description maps to description as a plain string.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel)obj).Description,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel)obj).Description = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Description",
                JsonPropertyName = "description"
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Parameters is declared as object. On writing, the library uses the value's runtime
            // type. On reading with default options, the library stores a JsonElement holding the
            // raw JSON.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<object>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel)obj).Parameters,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel)obj).Parameters = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Parameters",
                JsonPropertyName = "parameters"
            };
            // Uses the object-typed overload, so no converter specific to a parameters type is
            // involved.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<object>(options, info2);

            return properties;
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>> ObservableCollectionChatMessageViewModel
        {
            // Caches the contract for a list of messages on first read and returns it on every
            // later read.
            get => _ObservableCollectionChatMessageViewModel ??= Create_ObservableCollectionChatMessageViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>> ObservableCollectionChatViewModel
        {
            // Caches the contract for a list of chats. Its fast-path writer below hands each chat
            // to ChatViewModelSerializeHandler.
            get => _ObservableCollectionChatViewModel ??= Create_ObservableCollectionChatViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Builds a list contract for a collection of chats. It uses a custom converter if one is
        /// registered, and otherwise an IList description with a direct writer.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>> Create_ObservableCollectionChatViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // A converter registered for the collection type itself takes over the whole array,
            // including its elements.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>>(options, customConverter);
            }
            else
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>> info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>>()
                {
                    // When reading, the library creates an empty collection and adds each element
                    // in turn. Strict number handling applies to the list, and the serialize
                    // handler supplies the fast write path.
                    ObjectCreator = static () => new global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>(),
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = ObservableCollectionChatViewModelSerializeHandler
                };

                // The second type argument tells the library that the element type is
                // ChatViewModel, which it uses to find the contract for each element.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>, global::ChatGPT.ViewModels.Chat.ChatViewModel>(options, info);
            }

            // Locks the list contract before it is cached.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes a list of chats as a JSON array, delegating each element to
        /// ChatViewModelSerializeHandler. An empty collection gives [], and two chats give [ {...},
        /// {...} ] in index order.
        /// </summary>
        private void ObservableCollectionChatViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>? value)
        {
            // A null collection is written as the literal null, not as an empty array.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the array, which is closed after the loop, so every call writes exactly one
            // balanced array.
            writer.WriteStartArray();

            // Walks the collection by index from 0 to Count - 1, so elements are written in their
            // collection order.
            for (int i = 0; i < value.Count; i++)
            {
                // Each chat goes through the chat handler directly, not through JsonSerializer, so
                // no per-element contract lookup happens on this path.
                ChatViewModelSerializeHandler(writer, value[i]);
            }

            // Closes the array even when the loop ran zero times.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>> ObservableCollectionChatFunctionViewModel
        {
            // Caches the contract for a list of function definitions. It can serve the settings'
            // Functions property when the options resolve to this context.
            get => _ObservableCollectionChatFunctionViewModel ??= Create_ObservableCollectionChatFunctionViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Same shape as the chat-list creator but with no fast-path writer, so elements are always
        /// written through their own contract.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>> Create_ObservableCollectionChatFunctionViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // A converter registered for this collection type replaces the list description
            // entirely.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>>(options, customConverter);
            }
            else
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>> info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>>()
                {
                    // Reading creates an empty collection and then adds each parsed function.
                    // Because SerializeHandler is null, writing iterates through the library's
                    // collection path.
                    ObjectCreator = static () => new global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>(),
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = null
                };

                // Declares ChatFunctionViewModel as the element type, which the library uses to
                // look up the metadata for each item.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>, global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>(options, info);
            }

            // Locks the contract so the cached instance cannot be changed after the getter stores
            // it.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            // Returns the finished contract, locked when makeReadOnly is true, which is how the
            // public property calls this method.
            return jsonTypeInfo;
        }
    }
}
