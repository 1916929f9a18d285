/*
 * Supplies hand-built System.Text.Json metadata for two view-model types, so they can be
 * serialized without reflection. For DesktopLayoutViewModel, a property initializer describes
 * seventeen members for the metadata path, and a separate handler writes a fixed set of seven
 * values directly to a Utf8JsonWriter. For PromptViewModel, a lazily cached property builds the
 * type info once. It prefers any converter registered in the options, and otherwise assembles
 * object metadata whose property list and write handler are supplied as delegates and called later
 * by the serializer.
 */
#nullable disable annotations

namespace ChatGPT.ViewModels
{
    public partial class MainViewModelJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds one JsonPropertyInfo per member, in a fixed order, and returns the filled array.
        /// Each entry is a JsonPropertyInfoValues record passed through
        /// JsonMetadataServices.CreatePropertyInfo with the caller's options, so naming and
        /// converter settings from those options apply to every entry.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DesktopLayoutViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must match the seventeen slots filled below, indexes 0 to 16. Adding a
            // member without growing this array throws IndexOutOfRangeException, and growing it
            // without filling the new slot leaves a null entry in the returned array.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[17];

            // The public width properties are typed as string, not as numbers, so their values
            // travel as JSON strings. The getter and setter are static lambdas that cast the boxed
            // object to DesktopLayoutViewModel, so an object of any other type fails with
            // InvalidCastException.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel)obj).SettingsWidth,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel)obj).SettingsWidth = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SettingsWidth",
                JsonPropertyName = "settingsWidth"
            };
            // The JSON name "settingsWidth" comes from JsonPropertyName. The CLR name in
            // PropertyName is kept alongside it, and the two must stay in step with the real
            // property if it is renamed.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel)obj).ChatsWidth,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel)obj).ChatsWidth = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChatsWidth",
                JsonPropertyName = "chatsWidth"
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel)obj).PromptsWidth,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel)obj).PromptsWidth = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PromptsWidth",
                JsonPropertyName = "promptsWidth"
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // The three backing fields are listed as non-public, non-property members with no
            // getter, no setter and no JSON name, so this metadata gives the serializer no way to
            // read or write them. They are recorded only as descriptions of the type's members.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_settingsWidth",
                JsonPropertyName = null
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_chatsWidth",
                JsonPropertyName = null
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_promptsWidth",
                JsonPropertyName = null
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // Name and the three visibility flags are declared on LayoutViewModel, so
            // DeclaringType names that type and the accessors cast to it rather than to
            // DesktopLayoutViewModel.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).Name,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).Name = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Name",
                JsonPropertyName = "name"
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // The visibility flags use bool metadata, so they round-trip as JSON true or false
            // literals. A quoted "true" is not accepted by the default bool handling.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowSettings,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowSettings = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowSettings",
                JsonPropertyName = "showSettings"
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowChats,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowChats = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowChats",
                JsonPropertyName = "showChats"
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowPrompts,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.LayoutViewModel)obj).ShowPrompts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowPrompts",
                JsonPropertyName = "showPrompts"
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

            // The three command properties are marked JsonIgnoreCondition.Always and have no
            // accessors, so they are neither written nor read. A relay command object is
            // behaviour, not state, and could not be rebuilt from JSON.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>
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
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>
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
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand>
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
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

            // These base-class backing fields mirror the Name and Show flags above. Like the width
            // fields, they carry no accessors or JSON name and only describe the members.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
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
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info13);

            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_showSettings",
                JsonPropertyName = null
            };
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info14);

            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_showChats",
                JsonPropertyName = null
            };
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info15);

            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_showPrompts",
                JsonPropertyName = null
            };
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info16);

            // The returned array is used as the property list when metadata for
            // DesktopLayoutViewModel is built.
            return properties;
        }

        /// <summary>
        /// Writes a DesktopLayoutViewModel straight to the writer without consulting the property
        /// array, so any change to the members above must be repeated here by hand. The keys come
        /// from the PropName_ fields and are written in a fixed order: three widths, then the name,
        /// then three flags.
        /// </summary>
        private void DesktopLayoutViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel value)
        {
            // A null instance becomes the JSON literal null instead of an object, so callers can
            // pass a missing layout without a separate check.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Only seven members are written. The backing fields and the commands never appear in
            // the output, which matches the ignore and no-accessor settings in the property list.
            writer.WriteStartObject();
            // The widths are written with WriteString because they are strings. For example, a
            // SettingsWidth of "250" is emitted as a quoted "250", not as the number 250.
            writer.WriteString(PropName_settingsWidth, value.SettingsWidth);
            writer.WriteString(PropName_chatsWidth, value.ChatsWidth);
            writer.WriteString(PropName_promptsWidth, value.PromptsWidth);
            // Name is written as a string like the widths. The handler does no trimming or
            // validation, so the stored value is emitted as it is.
            writer.WriteString(PropName_name, value.Name);
            // Each flag is always written, including false. For example, ShowSettings false yields
            // a false literal under its key rather than leaving the key out, so a reader sees all
            // three flags every time.
            writer.WriteBoolean(PropName_showSettings, value.ShowSettings);
            writer.WriteBoolean(PropName_showChats, value.ShowChats);
            writer.WriteBoolean(PropName_showPrompts, value.ShowPrompts);
            writer.WriteEndObject();
        }

        /// <summary>
        /// The first access builds the type info with the context's Options and stores it in
        /// _PromptViewModel through ??=. Later accesses return that same cached, read-only instance
        /// instead of building it again.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Settings.PromptViewModel> PromptViewModel => _PromptViewModel ??= Create_PromptViewModel(Options, makeReadOnly: true);

        /// <summary>
        /// Returns metadata for PromptViewModel, built on either a converter path or an object
        /// path. makeReadOnly decides whether the result is locked before it is returned, so
        /// callers that still need to change the metadata can pass false.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Settings.PromptViewModel> Create_PromptViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Settings.PromptViewModel> objectInfo;
            // The Count check skips the converter lookup when the options hold no converters. When
            // a converter for PromptViewModel is found, it takes priority over the object metadata
            // built below.
            if (options.Converters.Count > 0 && GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Settings.PromptViewModel)) is { } runtimeProvidedConverter)
            {
                // On this path the type is treated as a single value handled entirely by that
                // converter, so no property list or write handler is attached.
                objectInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Settings.PromptViewModel>(options, runtimeProvidedConverter);
            }
            else
            {
                // The object path describes the type through delegates that the serializer calls
                // later, not when this method runs.
                var objectInfoValues = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Settings.PromptViewModel>
                {
                    // Instances are made with the parameterless constructor.
                    // ObjectWithParameterizedConstructorCreator and the constructor parameter
                    // initializer are null, so no constructor arguments are bound from JSON. The
                    // property list comes from PromptViewModelPropInit using the same options, and
                    // PromptViewModelSerializeHandler serves as the direct write path.
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Settings.PromptViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PromptViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = PromptViewModelSerializeHandler
                };

                // CreateObjectInfo combines the options with these values into the type info. With
                // Strict number handling, numeric members must appear as JSON numbers, and quoted
                // digits are not read as numbers.
                objectInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Settings.PromptViewModel>(options, objectInfoValues);
            }

            // MakeReadOnly locks the metadata so later changes throw. This is why the cached
            // property passes true: the shared instance is then fixed.
            if (makeReadOnly)
            {
                objectInfo.MakeReadOnly();
            }
            // The caller receives either the converter-based or the object-based info, locked only
            // if makeReadOnly was true.
            return objectInfo;
        }
    }
}
