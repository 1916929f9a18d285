/*
 * Describes to System.Text.Json how to read and write the main view model, its layout view models,
 * its prompts and a workspace settings view model. Each public JsonTypeInfo property builds its
 * contract on first access through a Create_ method and caches it in a backing field. That method
 * either wraps a converter found in the options, or builds object or list metadata whose property
 * list comes from a matching PropInit method, and then locks the result read-only. The PropInit
 * arrays give the serializer the JSON key, getter and setter for each property, and mark command
 * properties as always ignored. The SerializeHandler methods write JSON directly with a
 * Utf8JsonWriter, taking keys from PropName_ fields and calling one another for nested values.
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
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.LayoutViewModel> LayoutViewModel
        {
            // The contract is built on first read and stored in _LayoutViewModel, so later reads
            // return that same instance; ??= calls Create_LayoutViewModel only while the field is
            // still null. Passing the context's Options ties the contract to those options, and
            // makeReadOnly: true locks it before it is cached.
            get => _LayoutViewModel ??= Create_LayoutViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Returns the contract for LayoutViewModel under the given options. With makeReadOnly
        /// false the caller gets an unlocked contract it can still adjust; with true it is locked
        /// before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.LayoutViewModel> Create_LayoutViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.LayoutViewModel> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // The Count test short-circuits the lookup when no converters are registered. The
            // assignment inside the condition keeps the converter that was found for use in the
            // branch below. When one is found it takes over the whole type, and the property list
            // below is not built at all.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel))) != null)
            {
                // Wraps the converter as a value contract, so reading and writing LayoutViewModel
                // go entirely through it, with no ObjectCreator and no property metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>(options, customConverter);
            }
            else
            {
                // Object metadata for the default path. The property initializer ignores the
                // argument it is handed and uses the captured options, so the property infos share
                // this contract's options. Strict number handling means numbers must appear as
                // JSON numbers, not as quoted strings. SerializeHandler is null, so writes go
                // through the property metadata rather than through a direct writer method.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Layouts.LayoutViewModel> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>()
                {
                    // Reading starts from an empty LayoutViewModel made by its parameterless
                    // constructor and then assigns each matched key through the setters in
                    // LayoutViewModelPropInit. A key missing from the JSON leaves whatever value
                    // the constructor set.
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Layouts.LayoutViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LayoutViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = null
                };

                // Combines the options and objectInfo into the contract; the property array is
                // produced later by the initializer, not at this point.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>(options, objectInfo);
            }

            // Locking is optional so a caller can adjust the contract first; all four public
            // properties in this file pass true.
            if (makeReadOnly)
            {
                // Once locked, any attempt to change the contract's settings or property list
                // throws InvalidOperationException.
                jsonTypeInfo.MakeReadOnly();
            }
            // Both branches assign jsonTypeInfo, so the null it was declared with is never what
            // gets returned.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists the members of LayoutViewModel in a fixed order: Name and three bool settings are
        /// saved, then three command properties are registered but excluded. Each entry pairs the
        /// CLR name with its JSON key and with a getter and setter that cast the untyped object to
        /// LayoutViewModel.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LayoutViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below, indices 0 to 6. A smaller
            // array throws IndexOutOfRangeException at the first assignment past its end, and a
            // larger one leaves null slots. No explicit order is set on any entry, so array order
            // is also the order the keys are written in.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];

            // Name is written and read under the key name, so with case-sensitive matching an
            // incoming key Name would not bind to it. The ! in the setter only silences nullable
            // warnings; it does not stop a JSON null from reaching the setter.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                // The member is a public, non-virtual property, so it takes part without
                // JsonInclude, which HasJsonInclude = false records.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).Name,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name"
            };
            // Converter = null leaves the serializer to pick the string converter from the options
            // when it builds this property info.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // ShowSettings is stored under showSettings. Only the JSON literals true and false
            // bind to a bool, so a quoted "true" fails to read. On a non-nullable bool the ! after
            // value has no effect.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowSettings,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowSettings = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowSettings",
                JsonPropertyName = "showSettings"
            };
            // Slot 1 places showSettings directly after name in written output.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            // ShowChats is stored under showChats; if the key is absent on read, the value the
            // constructor gave is kept.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowChats,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowChats = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowChats",
                JsonPropertyName = "showChats"
            };
            // Slot 2, written after showSettings.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            // ShowPrompts is stored under showPrompts, the last of the saved values for this type.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowPrompts,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowPrompts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowPrompts",
                JsonPropertyName = "showPrompts"
            };
            // Slot 3 is the last saved value; slots 4 to 6 hold only ignored commands.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            // ShowSettingsCommand has IgnoreCondition Always, so it is never written and never
            // assigned on read. That is why Getter and Setter can be null: the serializer never
            // calls them. JsonPropertyName is left null because the member has no key.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowSettingsCommand",
                JsonPropertyName = null
            };
            // The ignored entry still takes a slot, which is why the array holds seven entries for
            // four saved values.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::CommunityToolkit.Mvvm.Input.IRelayCommand>(options, info4);

            // ShowChatsCommand is excluded in the same way, with no accessors and no key.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowChatsCommand",
                JsonPropertyName = null
            };
            // Slot 5 is taken by an excluded member.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::CommunityToolkit.Mvvm.Input.IRelayCommand>(options, info5);

            // ShowPromptsCommand is the third excluded command; adding a real key here would also
            // need a getter and setter and a changed IgnoreCondition.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowPromptsCommand",
                JsonPropertyName = null
            };
            // Slot 6 is the last index, matching the array length of 7.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::CommunityToolkit.Mvvm.Input.IRelayCommand>(options, info6);

            // The array reaches the serializer through the PropertyMetadataInitializer set in
            // Create_LayoutViewModel.
            return properties;
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>> ObservableCollectionLayoutViewModel
        {
            // The collection contract is built with makeReadOnly: true and cached in
            // _ObservableCollectionLayoutViewModel; Create_ObservableCollectionLayoutViewModel
            // runs only while that field is null.
            get => _ObservableCollectionLayoutViewModel ??= Create_ObservableCollectionLayoutViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.MainViewModel> MainViewModel
        {
            // Cached in _MainViewModel after the first read, by the same ??= pattern as the layout
            // contract.
            get => _MainViewModel ??= Create_MainViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Has the same shape as Create_LayoutViewModel, with one difference: a SerializeHandler is
        /// supplied, so writing can bypass the property metadata.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.MainViewModel> Create_MainViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.MainViewModel> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // A runtime converter registered for MainViewModel takes precedence over everything
            // built in the else branch.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.MainViewModel))) != null)
            {
                // With a converter the contract carries no properties, so MainViewModelPropInit is
                // never run.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.MainViewModel>(options, customConverter);
            }
            else
            {
                // SerializeHandler points at MainViewModelSerializeHandler, which System.Text.Json
                // may use for writing when the options match those the context was set up for.
                // Reading always goes through the ObjectCreator and the property list from
                // MainViewModelPropInit. As a result, a key changed in only one of those two
                // places makes writing and reading disagree.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.MainViewModel> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.MainViewModel>()
                {
                    // Reading begins with a MainViewModel from its parameterless constructor.
                    // Under the default replace handling, collection properties such as Layouts
                    // and Chats are then set to newly read collections rather than filled in
                    // place.
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.MainViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MainViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = MainViewModelSerializeHandler
                };

                // Builds the object contract; the property array is created on demand through the
                // initializer.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.MainViewModel>(options, objectInfo);
            }

            // As for the layout contract, the public MainViewModel property passes true.
            if (makeReadOnly)
            {
                // Locks the contract so its properties and settings can no longer be changed.
                jsonTypeInfo.MakeReadOnly();
            }
            // Returns either the converter-backed contract or the object contract built above.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Holds fifteen entries: the ten saved values at indices 0 to 9, then five commands at 10
        /// to 14 that are marked ignored. Indices 0 to 9 use the same CLR names and JSON keys as
        /// WorkspaceViewModelPropInit, so JSON saved for one type names its keys the way the other
        /// expects.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MainViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // 15 is 10 saved values plus 5 ignored commands; the length has to change together
            // with any entry that is added or removed.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[15];

            // Layouts is an ObservableCollection of LayoutViewModel stored under layouts; on read
            // its elements come from the collection's contract for that element type.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).Layouts,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).Layouts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Layouts",
                JsonPropertyName = "layouts"
            };
            // Slot 0, so layouts is the first key written through this metadata.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>>(options, info0);

            // CurrentLayout is read with the contract for its declared type, LayoutViewModel, not
            // with the mobile or desktop one. Unless reference handling is enabled in the options,
            // the object read here is separate from any element of layouts, even if the JSON
            // content is the same.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).CurrentLayout,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).CurrentLayout = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentLayout",
                JsonPropertyName = "currentLayout"
            };
            // Slot 1, right after layouts.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>(options, info1);

            // MobileLayout is declared as MobileLayoutViewModel, so its contract is looked up by
            // that type in the options.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).MobileLayout,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).MobileLayout = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MobileLayout",
                JsonPropertyName = "mobileLayout"
            };
            // Slot 2 holds mobileLayout.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel>(options, info2);

            // DesktopLayout is declared as DesktopLayoutViewModel and resolved by that type in the
            // same way.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).DesktopLayout,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).DesktopLayout = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DesktopLayout",
                JsonPropertyName = "desktopLayout"
            };
            // Slot 3 holds desktopLayout.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel>(options, info3);

            // Theme is stored as plain text under theme; nothing in this metadata checks its
            // value.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).Theme,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).Theme = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Theme",
                JsonPropertyName = "theme"
            };
            // Slot 4 holds theme.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            // Topmost is a bool under topmost; only the literals true and false bind to it.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).Topmost,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).Topmost = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Topmost",
                JsonPropertyName = "topmost"
            };
            // Slot 5 holds topmost.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);

            // Chats is an ObservableCollection of ChatViewModel under chats; each element is read
            // and written with the ChatViewModel contract from the options.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).Chats,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).Chats = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Chats",
                JsonPropertyName = "chats"
            };
            // Slot 6 holds chats.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>>(options, info6);

            // CurrentChat is saved as a separate object under currentChat; reading does not link
            // it to an entry of chats.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Chat.ChatViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).CurrentChat,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).CurrentChat = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentChat",
                JsonPropertyName = "currentChat"
            };
            // Slot 7 holds currentChat.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Chat.ChatViewModel>(options, info7);

            // Prompts under prompts uses the ObservableCollection of PromptViewModel, whose
            // contract is built by Create_ObservableCollectionPromptViewModel below.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).Prompts,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).Prompts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Prompts",
                JsonPropertyName = "prompts"
            };
            // Slot 8 holds prompts.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>>(options, info8);

            // CurrentPrompt is stored under currentPrompt; per PromptViewModelPropInit, its only
            // bound key is content.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Settings.PromptViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.MainViewModel)obj).CurrentPrompt,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.MainViewModel)obj).CurrentPrompt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentPrompt",
                JsonPropertyName = "currentPrompt"
            };
            // Slot 9 is the last saved value, and it matches slot 9 of WorkspaceViewModelPropInit.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Settings.PromptViewModel>(options, info9);

            // SendCommand is typed IAsyncRelayCommand, unlike the other commands. The type
            // argument has to match the property's declared type even though the member is never
            // read or written.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SendCommand",
                JsonPropertyName = null
            };
            // Slot 10 is the first of the five excluded commands.
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::CommunityToolkit.Mvvm.Input.IAsyncRelayCommand>(options, info10);

            // CancelCommand is excluded, with no accessors and no key.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CancelCommand",
                JsonPropertyName = null
            };
            // Slot 11.
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::CommunityToolkit.Mvvm.Input.IRelayCommand>(options, info11);

            // AddChatCommand is excluded in the same way.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AddChatCommand",
                JsonPropertyName = null
            };
            // Slot 12.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::CommunityToolkit.Mvvm.Input.IRelayCommand>(options, info12);

            // AddPromptCommand is excluded in the same way.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AddPromptCommand",
                JsonPropertyName = null
            };
            // Slot 13.
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::CommunityToolkit.Mvvm.Input.IRelayCommand>(options, info13);

            // UsePromptCommand is the last excluded command.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.MainViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UsePromptCommand",
                JsonPropertyName = null
            };
            // Slot 14 is the final index, matching the array length of 15.
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::CommunityToolkit.Mvvm.Input.IRelayCommand>(options, info14);

            // Returned to the serializer through the initializer set in Create_MainViewModel.
            return properties;
        }


        /// <summary>
        /// Describes PromptViewModel with a single saved member, so on read any other key in a
        /// prompt object is not bound to a property.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PromptViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // One slot for the one member, Content.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // Content is stored under content. The ! on value does not stop a JSON null from
            // reaching the setter.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.PromptViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.PromptViewModel)obj).Content,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.PromptViewModel)obj).Content = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Content",
                JsonPropertyName = "content"
            };
            // Converter = null leaves the serializer to choose the string converter from the
            // options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // The only entry, at index 0.
            return properties;
        }

        /// <summary>
        /// Writes one PromptViewModel directly, without consulting the property metadata, and emits
        /// exactly one JSON value in either case. That lets callers place it right after
        /// WritePropertyName or use it as an array element. For example, a prompt whose Content is
        /// "hi" becomes an object with one key, taken from PropName_content, whose value is "hi".
        /// </summary>
        private void PromptViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.Settings.PromptViewModel? value)
        {
            // A null prompt becomes the JSON literal null instead of being skipped, so a property
            // name written just before the call still gets its value.
            if (value == null)
            {
                // Writes null as the value for the pending property name or array slot.
                writer.WriteNullValue();
                // Returns before WriteStartObject, so no unmatched object is opened.
                return;
            }

            // Opens the object that WriteEndObject closes below; the two calls must stay paired.
            writer.WriteStartObject();
            // WriteString writes the key and the value in one call, and a null Content becomes a
            // JSON null value. For a round trip, PropName_content has to hold the same key that
            // PromptViewModelPropInit reads, content.
            writer.WriteString(PropName_content, value.Content);

            // Closes the object, leaving the writer ready for the next sibling value.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>> ObservableCollectionPromptViewModel
        {
            // Built with makeReadOnly: true on first read and cached in
            // _ObservableCollectionPromptViewModel.
            get => _ObservableCollectionPromptViewModel ??= Create_ObservableCollectionPromptViewModel(Options, makeReadOnly: true);
        }

        /// <summary>
        /// Builds the list contract for an ObservableCollection of PromptViewModel, using the same
        /// converter-first pattern as the object contracts.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>> Create_ObservableCollectionPromptViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // A converter registered for the collection type takes over both reading and writing
            // of the whole list.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>))) != null)
            {
                // With a converter there is no ObjectCreator and no element contract here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>>(options, customConverter);
            }
            else
            {
                // List metadata: elements are read into a new collection, and writes can use the
                // handler below.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>> info = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>>()
                {
                    // Reading starts from an empty collection made here and adds each array
                    // element to it in order, so an empty JSON array gives an empty collection
                    // rather than null.
                    ObjectCreator = static () => new global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>(),
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = ObservableCollectionPromptViewModelSerializeHandler
                };

                // CreateIListInfo treats the type as an IList of PromptViewModel, and the element
                // contract is resolved from the options by the element type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>, global::ChatGPT.ViewModels.Settings.PromptViewModel>(options, info);
            }

            // The public ObservableCollectionPromptViewModel property passes true.
            if (makeReadOnly)
            {
                // Locks the list contract against further changes.
                jsonTypeInfo.MakeReadOnly();
            }
            // Returns the converter-backed or list contract.
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes the list as a JSON array, handing each element to
        /// PromptViewModelSerializeHandler. Two prompts give an array of two objects, an empty
        /// collection gives [], and a null collection gives null.
        /// </summary>
        private void ObservableCollectionPromptViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>? value)
        {
            // A null collection becomes JSON null, so the preceding property name in
            // WorkspaceViewModelSerializeHandler still receives a value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the array that WriteEndArray closes below.
            writer.WriteStartArray();

            // Indexing by position from 0 to Count - 1 keeps the collection's order in the output.
            for (int i = 0; i < value.Count; i++)
            {
                // A null element is written as null inside the array, because the element handler
                // makes its own null check.
                PromptViewModelSerializeHandler(writer, value[i]);
            }

            // Closes the array, giving one complete JSON value for the caller.
            writer.WriteEndArray();
        }


        /// <summary>
        /// Lists the ten saved members of WorkspaceViewModel. They have the same names, JSON keys
        /// and order as indices 0 to 9 of MainViewModelPropInit, and there are no command entries.
        /// The keys written by WorkspaceViewModelSerializeHandler come from PropName_ fields, not
        /// from the JsonPropertyName values here, so a key renamed in only one place makes writing
        /// and reading disagree.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] WorkspaceViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Ten slots, indices 0 to 9; the length must match the number of entries assigned.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

            // Layouts under layouts, read through the LayoutViewModel collection contract.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Layouts,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Layouts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Layouts",
                JsonPropertyName = "layouts"
            };
            // Slot 0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>>(options, info0);

            // CurrentLayout is read with the contract for its declared type, LayoutViewModel.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).CurrentLayout,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).CurrentLayout = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentLayout",
                JsonPropertyName = "currentLayout"
            };
            // Slot 1.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>(options, info1);

            // MobileLayout is resolved by its declared type, MobileLayoutViewModel.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).MobileLayout,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).MobileLayout = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MobileLayout",
                JsonPropertyName = "mobileLayout"
            };
            // Slot 2.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel>(options, info2);

            // DesktopLayout is resolved by its declared type, DesktopLayoutViewModel.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).DesktopLayout,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).DesktopLayout = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DesktopLayout",
                JsonPropertyName = "desktopLayout"
            };
            // Slot 3.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel>(options, info3);

            // Theme is stored as plain text under theme.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Theme,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Theme = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Theme",
                JsonPropertyName = "theme"
            };
            // Slot 4.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            // Topmost is a bool under topmost; only true and false literals bind.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Topmost,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Topmost = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Topmost",
                JsonPropertyName = "topmost"
            };
            // Slot 5.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info5);

            // Chats under chats, with each element using the ChatViewModel contract.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Chats,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Chats = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Chats",
                JsonPropertyName = "chats"
            };
            // Slot 6.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Chat.ChatViewModel>>(options, info6);

            // CurrentChat under currentChat is a separate object from the entries of chats.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Chat.ChatViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).CurrentChat,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).CurrentChat = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentChat",
                JsonPropertyName = "currentChat"
            };
            // Slot 7.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Chat.ChatViewModel>(options, info7);

            // Prompts under prompts uses the prompt collection contract built in this file.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Prompts,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).Prompts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Prompts",
                JsonPropertyName = "prompts"
            };
            // Slot 8.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Settings.PromptViewModel>>(options, info8);

            // CurrentPrompt under currentPrompt, a single prompt whose only bound key is content.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::ChatGPT.ViewModels.Settings.PromptViewModel>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Settings.WorkspaceViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).CurrentPrompt,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Settings.WorkspaceViewModel)obj).CurrentPrompt = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CurrentPrompt",
                JsonPropertyName = "currentPrompt"
            };
            // Slot 9, the last index for an array of ten.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::ChatGPT.ViewModels.Settings.PromptViewModel>(options, info9);

            // Holds the ten saved values and no ignored entries.
            return properties;
        }

        /// <summary>
        /// Writes the ten saved values under the names and in the order that MainViewModelSerializeHandler uses.
        /// </summary>
        private void WorkspaceViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.Settings.WorkspaceViewModel? value)
        {
            // A null workspace is written as the JSON literal null instead of an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object that the last line closes; every key below goes inside it, in the
            // order written.
            writer.WriteStartObject();

            // Each WritePropertyName must be followed by exactly one value from the next call. If
            // a call writes nothing or writes two values, the writer's structure check throws when
            // validation is on.
            writer.WritePropertyName(PropName_layouts);
            // Writes the layouts array, or null when Layouts is null.
            ObservableCollectionLayoutViewModelSerializeHandler(writer, value.Layouts);
            writer.WritePropertyName(PropName_currentLayout);
            // LayoutViewModel's contract has no SerializeHandler, so this goes through
            // JsonSerializer with that contract, writing into the same writer. Reading the
            // LayoutViewModel property builds the contract first if it is not cached yet, and if a
            // runtime converter was found for the type, that converter writes the value.
            global::System.Text.Json.JsonSerializer.Serialize(writer, value.CurrentLayout, LayoutViewModel);
            writer.WritePropertyName(PropName_mobileLayout);
            // Written by MobileLayoutViewModelSerializeHandler, which supplies the value for the
            // name just written.
            MobileLayoutViewModelSerializeHandler(writer, value.MobileLayout);
            writer.WritePropertyName(PropName_desktopLayout);
            // Written by DesktopLayoutViewModelSerializeHandler in the same way.
            DesktopLayoutViewModelSerializeHandler(writer, value.DesktopLayout);
            // WriteString writes the key and the value together, so no separate WritePropertyName
            // is needed; a null Theme becomes a JSON null value.
            writer.WriteString(PropName_theme, value.Theme);
            // WriteBoolean writes the key with true or false.
            writer.WriteBoolean(PropName_topmost, value.Topmost);
            writer.WritePropertyName(PropName_chats);
            // Written by ObservableCollectionChatViewModelSerializeHandler, which supplies the
            // value for chats.
            ObservableCollectionChatViewModelSerializeHandler(writer, value.Chats);
            writer.WritePropertyName(PropName_currentChat);
            // Written by ChatViewModelSerializeHandler as the value for currentChat.
            ChatViewModelSerializeHandler(writer, value.CurrentChat);
            writer.WritePropertyName(PropName_prompts);
            // Writes an array in which each prompt is an object with its single content key, or
            // null when Prompts is null.
            ObservableCollectionPromptViewModelSerializeHandler(writer, value.Prompts);
            writer.WritePropertyName(PropName_currentPrompt);
            // Writes the current prompt as an object, or null when none is set.
            PromptViewModelSerializeHandler(writer, value.CurrentPrompt);

            // Closes the object; the keys appear in the same order as WorkspaceViewModelPropInit
            // lists them.
            writer.WriteEndObject();
        }
    }
}
