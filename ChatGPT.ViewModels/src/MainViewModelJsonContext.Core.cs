/*
 * Supplies System.Text.Json with serialization contracts for a fixed set of 23 types: primitives,
 * JsonElement, the chat, layout and workspace view models, their ObservableCollection lists and
 * the cancellation types. GetTypeInfo(Type) returns per-context instances, built once against this
 * context's Options and locked read-only. The IJsonTypeInfoResolver method instead builds a new,
 * editable instance for whatever options it is given. Creation first lets a converter registered
 * in the options claim the type, and otherwise uses a built-in converter. Two shared contexts
 * exist: Default with compact settings, and s_instance with the settings for saved files.
 */
#nullable enable annotations
#nullable disable warnings

namespace ChatGPT.ViewModels
{
    public partial class MainViewModelJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Per-type caches behind the same-named properties: each is null until that type's
        /// metadata is first requested through GetTypeInfo or the property, then holds one
        /// read-only instance for the life of this context; the resolver path bypasses them.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>? _Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? _String;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object>? _Object;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement>? _JsonElement;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>? _ChatMessageViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel>? _ChatMessageFunctionCallViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel>? _ChatSettingsViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>? _ChatFunctionViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel>? _ChatFunctionCallViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Chat.ChatViewModel>? _ChatViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>>? _ObservableCollectionChatMessageViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>>? _ObservableCollectionChatViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>>? _ObservableCollectionChatFunctionViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>? _LayoutViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel>? _MobileLayoutViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel>? _DesktopLayoutViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>>? _ObservableCollectionLayoutViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.MainViewModel>? _MainViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Settings.PromptViewModel>? _PromptViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>>? _ObservableCollectionPromptViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Settings.WorkspaceViewModel>? _WorkspaceViewModel;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Threading.CancellationTokenSource>? _CancellationTokenSource;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Threading.CancellationToken>? _CancellationToken;
        /// <summary>
        /// Backing store for Default: null until Default is first read, after which that same
        /// context is returned to every later reader.
        /// </summary>
        private static global::ChatGPT.ViewModels.MainViewModelJsonContext? s_defaultContext;

        /// <summary>
        /// The default <see cref="global::System.Text.Json.Serialization.JsonSerializerContext" /> instance.
        /// </summary>
        public static global::ChatGPT.ViewModels.MainViewModelJsonContext Default => s_defaultContext ??= new global::ChatGPT.ViewModels.MainViewModelJsonContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// The instance that the saved files use: indented, and reference-preserving, so that a current item is
        /// the same object as its entry in the list.
        /// </summary>
        public static readonly global::ChatGPT.ViewModels.MainViewModelJsonContext s_instance = new global::ChatGPT.ViewModels.MainViewModelJsonContext(new global::System.Text.Json.JsonSerializerOptions()
        {
            // These options differ from Default's. Null properties are omitted, so settings with a
            // null model are saved without "model" and read back with the constructor's
            // "gpt-3.5-turbo". Objects and lists get "$id" metadata, with later occurrences
            // written as {"$ref": id} and lists wrapped as {"$id": ..., "$values": [...]}.
            // Get-only properties are skipped. "NaN", "Infinity" and "-Infinity" are accepted for
            // floating-point values.
            WriteIndented = true,
            ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve,
            IncludeFields = false,
            IgnoreReadOnlyFields = true,
            IgnoreReadOnlyProperties = true,
            DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowNamedFloatingPointLiterals,
        });

        /// <summary>
        /// The source-generated options associated with this context.
        /// </summary>
        protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions => s_defaultOptions;

        /// <summary>
        /// Base options: Default is built on a copy of them through the JsonSerializerOptions copy
        /// constructor, and they are also what GeneratedSerializerOptions returns. Nulls are
        /// written, read-only members are serialized, fields are not, and output is compact on one
        /// line.
        /// </summary>
        private static global::System.Text.Json.JsonSerializerOptions s_defaultOptions { get; } = new()
        {
            DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
            IgnoreReadOnlyFields = false,
            IgnoreReadOnlyProperties = false,
            IncludeFields = false,
            WriteIndented = false,
        };

        /// <summary>
        /// Creates a new instance of <see cref="global::System.Text.Json.Serialization.JsonSerializerContext" />
        /// using the options instance embedded within the metadata.
        /// </summary>
        public MainViewModelJsonContext() : base(null)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="global::System.Text.Json.Serialization.JsonSerializerContext" />
        /// using the provided options instance.
        /// </summary>
        public MainViewModelJsonContext(global::System.Text.Json.JsonSerializerOptions options) : base(options)
        {
        }

        /// <summary>
        /// Looks up a converter the caller registered for type. The list is walked in registration
        /// order and the first converter whose CanConvert accepts the type is used, so an earlier
        /// registration hides a later one for the same type; null means none accepted it and the
        /// built-in converter should be used.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeProvidedCustomConverter(global::System.Text.Json.JsonSerializerOptions options, global::System.Type type)
        {
            global::System.Collections.Generic.IList<global::System.Text.Json.Serialization.JsonConverter> converters = options.Converters;
            for (int i = 0; i < converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter jsonConverter = converters[i];
                if (jsonConverter.CanConvert(type))
                {
                    // A factory only produces converters, so it is asked for one built for this
                    // exact type and the options in use.
                    if (jsonConverter is global::System.Text.Json.Serialization.JsonConverterFactory jsonConverterFactory)
                    {
                        jsonConverter = jsonConverterFactory.CreateConverter(type, options);
                        // A factory that yields null or yet another factory leaves nothing to
                        // serialize with, so the lookup fails at once with an
                        // InvalidOperationException naming the factory's type.
                        if (jsonConverter is null || jsonConverter is global::System.Text.Json.Serialization.JsonConverterFactory)
                        {
                            throw new global::System.InvalidOperationException($"The converter '{jsonConverterFactory.GetType()}' cannot return null or a JsonConverterFactory instance.");
                        }
                    }

                    // Nothing is cached here: a factory is asked again each time a type's metadata
                    // is created.
                    return jsonConverter;
                }
            }

            return null;
        }

        /// <inheritdoc/>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            // The comparison is by exact type: a subtype is not served by its base's entry, so a
            // MobileLayoutViewModel request gets its own metadata, not LayoutViewModel's. Each
            // property returned here builds its metadata on first access with this context's
            // Options and caches it.
            if (type == typeof(bool))
            {
                return this.Boolean;
            }

            if (type == typeof(string))
            {
                return this.String;
            }

            // Metadata for values typed only as object; ChatViewModel.RequestAsync serializes each
            // function's Parameters through Default.Object.
            if (type == typeof(object))
            {
                return this.Object;
            }

            // JsonElement gets an entry of its own, so JSON that is held as an element rather than
            // mapped to a class can be read and written through this context.
            if (type == typeof(global::System.Text.Json.JsonElement))
            {
                return this.JsonElement;
            }

            // Message, function-call, settings and function entries are listed separately because
            // ChatViewModel and ChatSettingsViewModel hold values of these types, and a nested
            // value needs metadata for its own type.
            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatMessageViewModel))
            {
                return this.ChatMessageViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel))
            {
                return this.ChatMessageFunctionCallViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel))
            {
                return this.ChatSettingsViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel))
            {
                return this.ChatFunctionViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel))
            {
                return this.ChatFunctionCallViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel))
            {
                return this.ChatViewModel;
            }

            // A list type is distinct from its item type:
            // ObservableCollection<ChatMessageViewModel> needs its own entry beside
            // ChatMessageViewModel's, and a List<ChatMessageViewModel> would match neither.
            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>))
            {
                return this.ObservableCollectionChatMessageViewModel;
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>))
            {
                return this.ObservableCollectionChatViewModel;
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>))
            {
                return this.ObservableCollectionChatFunctionViewModel;
            }

            // The base layout entry is the one whose type carries the "Mobile"/"Desktop" subtype
            // mapping, which a list of layouts applies to each item when reading.
            if (type == typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel))
            {
                return this.LayoutViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel))
            {
                return this.MobileLayoutViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel))
            {
                return this.DesktopLayoutViewModel;
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>))
            {
                return this.ObservableCollectionLayoutViewModel;
            }

            // MainViewModel and WorkspaceViewModel each have an entry, so either can be the
            // top-level object of a read or a write.
            if (type == typeof(global::ChatGPT.ViewModels.MainViewModel))
            {
                return this.MainViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Settings.PromptViewModel))
            {
                return this.PromptViewModel;
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>))
            {
                return this.ObservableCollectionPromptViewModel;
            }

            if (type == typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel))
            {
                return this.WorkspaceViewModel;
            }

            // The cancellation types are answered like any other listed type; the source
            // ChatViewModel keeps for a request sits in a private field, which the serializer does
            // not read.
            if (type == typeof(global::System.Threading.CancellationTokenSource))
            {
                return this.CancellationTokenSource;
            }

            if (type == typeof(global::System.Threading.CancellationToken))
            {
                return this.CancellationToken;
            }

            // Any other type, including a subclass or list type not named above, yields null: this
            // context has no metadata for it.
            return null;
        }

        /// <summary>
        /// Resolver entry point: it covers the same 23 types in the same order as
        /// GetTypeInfo(Type), but builds new metadata on every call with the options passed in,
        /// bypasses the cache fields and leaves the result editable (makeReadOnly: false), so the
        /// caller can adjust it before it is locked.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // Each branch calls the same Create_ method the cached properties use, so both paths
            // produce the same contract and differ only in which options are bound, in caching and
            // in locking.
            if (type == typeof(bool))
            {
                return Create_Boolean(options, makeReadOnly: false);
            }

            if (type == typeof(string))
            {
                return Create_String(options, makeReadOnly: false);
            }

            if (type == typeof(object))
            {
                return Create_Object(options, makeReadOnly: false);
            }

            if (type == typeof(global::System.Text.Json.JsonElement))
            {
                return Create_JsonElement(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatMessageViewModel))
            {
                return Create_ChatMessageViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatMessageFunctionCallViewModel))
            {
                return Create_ChatMessageFunctionCallViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatSettingsViewModel))
            {
                return Create_ChatSettingsViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel))
            {
                return Create_ChatFunctionViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatFunctionCallViewModel))
            {
                return Create_ChatFunctionCallViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Chat.ChatViewModel))
            {
                return Create_ChatViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatMessageViewModel>))
            {
                return Create_ObservableCollectionChatMessageViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>))
            {
                return Create_ObservableCollectionChatViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatFunctionViewModel>))
            {
                return Create_ObservableCollectionChatFunctionViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel))
            {
                return Create_LayoutViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel))
            {
                return Create_MobileLayoutViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel))
            {
                return Create_DesktopLayoutViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>))
            {
                return Create_ObservableCollectionLayoutViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.MainViewModel))
            {
                return Create_MainViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Settings.PromptViewModel))
            {
                return Create_PromptViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>))
            {
                return Create_ObservableCollectionPromptViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel))
            {
                return Create_WorkspaceViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(global::System.Threading.CancellationTokenSource))
            {
                return Create_CancellationTokenSource(options, makeReadOnly: false);
            }

            if (type == typeof(global::System.Threading.CancellationToken))
            {
                return Create_CancellationToken(options, makeReadOnly: false);
            }

            // Returning null lets a combined resolver move on to its next resolver for an unlisted
            // type.
            return null;
        }

        /// <summary>
        /// Property names are encoded once into JsonEncodedText, so each write reuses the escaped
        /// form instead of escaping the name again. These first two are the declared names of
        /// CancellationTokenSource's Token and IsCancellationRequested, since that type has no JSON
        /// names of its own.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_IsCancellationRequested = global::System.Text.Json.JsonEncodedText.Encode("IsCancellationRequested");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Token = global::System.Text.Json.JsonEncodedText.Encode("Token");
        /// <summary>
        /// From here on the names match the JsonPropertyName values on the view models, e.g.
        /// "currentChat" on MainViewModel and "role" on ChatMessageViewModel, and appear once even
        /// where several types share a name, such as "name".
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_name = global::System.Text.Json.JsonEncodedText.Encode("name");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_settings = global::System.Text.Json.JsonEncodedText.Encode("settings");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_messages = global::System.Text.Json.JsonEncodedText.Encode("messages");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_currentMessage = global::System.Text.Json.JsonEncodedText.Encode("currentMessage");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_role = global::System.Text.Json.JsonEncodedText.Encode("role");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_content = global::System.Text.Json.JsonEncodedText.Encode("content");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_functionCall = global::System.Text.Json.JsonEncodedText.Encode("functionCall");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_arguments = global::System.Text.Json.JsonEncodedText.Encode("arguments");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_showMenu = global::System.Text.Json.JsonEncodedText.Encode("showMenu");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_showSettings = global::System.Text.Json.JsonEncodedText.Encode("showSettings");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_showChats = global::System.Text.Json.JsonEncodedText.Encode("showChats");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_showPrompts = global::System.Text.Json.JsonEncodedText.Encode("showPrompts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_settingsWidth = global::System.Text.Json.JsonEncodedText.Encode("settingsWidth");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_chatsWidth = global::System.Text.Json.JsonEncodedText.Encode("chatsWidth");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_promptsWidth = global::System.Text.Json.JsonEncodedText.Encode("promptsWidth");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_layouts = global::System.Text.Json.JsonEncodedText.Encode("layouts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_currentLayout = global::System.Text.Json.JsonEncodedText.Encode("currentLayout");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_mobileLayout = global::System.Text.Json.JsonEncodedText.Encode("mobileLayout");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_desktopLayout = global::System.Text.Json.JsonEncodedText.Encode("desktopLayout");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_theme = global::System.Text.Json.JsonEncodedText.Encode("theme");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_topmost = global::System.Text.Json.JsonEncodedText.Encode("topmost");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_chats = global::System.Text.Json.JsonEncodedText.Encode("chats");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_currentChat = global::System.Text.Json.JsonEncodedText.Encode("currentChat");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_prompts = global::System.Text.Json.JsonEncodedText.Encode("prompts");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_currentPrompt = global::System.Text.Json.JsonEncodedText.Encode("currentPrompt");

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
        {
            // The first read builds bool metadata with this context's Options, locks it read-only
            // and caches it; later reads return that same instance, and any attempt to change it
            // throws.
            get => _Boolean ??= Create_Boolean(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Builds bool metadata for the given options; String, Object and JsonElement follow the
        /// same three steps: pick a converter, create the value metadata, and lock it if asked.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // The Count test skips the converter scan when nothing is registered. A registered
            // converter that accepts bool takes over from the built-in one, e.g. one that writes
            // bools as 1 and 0 would be used for bool values.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(bool))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, customConverter);
            }
            else
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }

            // Only the cached property path locks the result; the resolver path passes false so
            // its caller can still modify the returned metadata.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String
        {
            get => _String ??= Create_String(Options, makeReadOnly: true);
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(string))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, customConverter);
            }
            else
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }

            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Object
        {
            get => _Object ??= Create_Object(Options, makeReadOnly: true);
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> Create_Object(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<object> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(object))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<object>(options, customConverter);
            }
            else
            {
                // The built-in object converter writes a value according to its runtime type, so
                // that type must also be resolvable through these options; reading into object
                // yields a JsonElement rather than a typed value.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<object>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.ObjectConverter);
            }

            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> JsonElement
        {
            get => _JsonElement ??= Create_JsonElement(Options, makeReadOnly: true);
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> Create_JsonElement(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Text.Json.JsonElement> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::System.Text.Json.JsonElement))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Text.Json.JsonElement>(options, customConverter);
            }
            else
            {
                // The built-in JsonElement converter writes an element's JSON back out as it was,
                // and an element that has been read does not depend on the input buffer
                // afterwards.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Text.Json.JsonElement>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.JsonElementConverter);
            }

            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            // A locked result is stored in the JsonElement cache field by the property; an
            // unlocked one goes straight back to the resolver's caller.
            return jsonTypeInfo;
        }
    }
}
