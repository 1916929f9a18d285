#pragma warning disable CS8765

namespace ChatGPT.ViewModels
{
    public partial class MainViewModelJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
                        , global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the metadata for a list of layouts from the given options. Nothing is cached
        /// here, so each call returns a new JsonTypeInfo. Passing makeReadOnly as false leaves the
        /// result open, so the caller can still adjust it before it is used.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>> Create_ObservableCollectionLayoutViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>> jsonTypeInfo;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // The Count test comes first, so with no converters registered the lookup is skipped
            // by short-circuit evaluation. Only a non-null converter sends the type down the
            // custom branch.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>))) != null)
            {
                // With a matching converter the collection is handled as one opaque value: that
                // converter does all reading and writing, and the creator and handler below are
                // never set up.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>>(options, customConverter);
            }
            else
            {
                // Reading builds an empty ObservableCollection and adds each item in array order.
                // LayoutViewModel is polymorphic, so each item comes back as the subtype that its
                // "$type" names, with that subtype's fields.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>> objectInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>(),
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = ObservableCollectionLayoutViewModelSerializeHandler
                };

                // Registers the type as an IList of LayoutViewModel. The library then fills the
                // new collection through its Add method while it reads the array.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateIListInfo<global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>, global::ChatGPT.ViewModels.Layouts.LayoutViewModel>(
                    options,
                    objectInfo);
            }

            // After MakeReadOnly, any further change to this metadata or its property list throws
            // InvalidOperationException.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }

            return jsonTypeInfo;
        }

        /// <summary>
        /// Each element is written with the polymorphic LayoutViewModel metadata, which writes the
        /// element's run-time type with its "$type": a MobileLayoutViewModel inside the list keeps
        /// showMenu, and a list of 3 layouts gives a JSON array of 3 objects.
        /// </summary>
        private void ObservableCollectionLayoutViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::System.Collections.ObjectModel.ObservableCollection<global::ChatGPT.ViewModels.Layouts.LayoutViewModel>? value)
        {
            // A null collection is written as the literal null rather than as an empty array, so
            // null and empty stay apart on a round trip: null gives null and an empty collection
            // gives [].
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the array that WriteEndArray closes below. Every element write in between
            // lands inside this one array on the shared writer.
            writer.WriteStartArray();

            // Elements are written by index from 0 to Count - 1, so a list holding A, B and C is
            // written as A, B and C in that order.
            for (int i = 0; i < value.Count; i++)
            {
                // The same writer is passed on, so each element is appended in place inside the
                // open array with no start or end calls of its own.
                global::System.Text.Json.JsonSerializer.Serialize(writer, value[i], LayoutViewModel);
            }

            // Closes the array. Without this call the writer would stay one level deep, and the
            // surrounding JSON would be left unfinished.
            writer.WriteEndArray();
        }

        /// <summary>Gets metadata for the <see cref="global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel" /> type.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel> MobileLayoutViewModel => _MobileLayoutViewModel ??= Create_MobileLayoutViewModel(Options, makeReadOnly: true);

        /// <summary>
        /// Follows the same pattern as the collection builder but produces object metadata: a
        /// parameterless creator, a property table that is built later, and a direct-write handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel> Create_MobileLayoutViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel> jsonTypeInfo;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // The same short-circuit check as for the collection. A converter registered for
            // MobileLayoutViewModel takes over the whole object, and the property table below is
            // then never built.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel>(options, customConverter);
            }
            else
            {
                // Reading starts from a new MobileLayoutViewModel made by its parameterless
                // constructor, and only keys found in the JSON are set on it. For example,
                // {"showMenu":true} sets ShowMenu and leaves Name and the other flags as the
                // constructor left them. The initializer lambda ignores its argument and captures
                // options, so the table uses the same options and is built only when the library
                // first asks for it.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MobileLayoutViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = MobileLayoutViewModelSerializeHandler
                };

                // Wraps the creator, the table initializer and the handler into metadata for an
                // object type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel>(options, objectInfo);
            }

            // The lock is applied last, after the branch is chosen, so custom-converter metadata
            // is locked the same way as the object metadata.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }

            return jsonTypeInfo;
        }

        /// <summary>
        /// Fills a 13-slot table. Five slots are real properties with a getter and a setter:
        /// ShowMenu from MobileLayoutViewModel, and Name, ShowSettings, ShowChats and ShowPrompts
        /// from LayoutViewModel. Five are private backing fields with no getter, setter or JSON
        /// name. The other three are command properties marked to be always ignored.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MobileLayoutViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of slots filled, 0 to 12. Adding a member means
            // growing this array and filling the new slot; otherwise the write fails with an index
            // error, or a slot is left null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[13];

            // ShowMenu is declared on the derived type, so its getter and setter cast to
            // MobileLayoutViewModel. Its slot comes first, just as the handler below writes
            // showMenu first.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel)obj).ShowMenu,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel)obj).ShowMenu = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ShowMenu",
                JsonPropertyName = "showMenu"
            };
            // Each finished set of values is turned into a JsonPropertyInfo bound to the same
            // options and stored in its fixed slot.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // A private backing-field entry: it is not public, has no JsonInclude and no getter,
            // setter or JSON name, so System.Text.Json neither reads nor writes it.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info1 = new()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel),
                Converter = null,
                Getter = null!,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_showMenu",
                JsonPropertyName = null
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Name is declared on LayoutViewModel, so the accessors cast to the base type. The
            // setter uses value!, so an incoming "name": null stores null even though the property
            // is typed as non-nullable.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info2 = new()
            {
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
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // For bool slots like this one, an incoming "showSettings": null cannot be stored in a
            // bool, and the read throws JsonException.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info3 = new()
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
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Like ShowSettings, this slot maps to camel-case showChats and uses the base-type
            // cast.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info4 = new()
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
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // ShowPrompts is the last of the five bound properties. Its JSON key is showPrompts.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info5 = new()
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
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

            // Command properties have no getter or setter and are ignored always, so they are
            // never written, and an input key of that name is never bound to the command.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand?> info6 = new()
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
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);

            // Ignored always, in the same way as ShowSettingsCommand.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand?> info7 = new()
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
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info7);

            // Ignored always, in the same way as the other two commands.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::CommunityToolkit.Mvvm.Input.IRelayCommand?> info8 = new()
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
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info8);

            // Backing field of Name: it is recorded in the table but, being non-public with no
            // accessors, it never appears in the JSON.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info9 = new()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null!,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_name",
                JsonPropertyName = null
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info9);

            // Backing field of ShowSettings: it is not bound for the same reason as _name.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info10 = new()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null!,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_showSettings",
                JsonPropertyName = null
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info10);

            // Backing field of ShowChats: it is not bound.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info11 = new()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null!,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_showChats",
                JsonPropertyName = null
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info11);

            // Backing field of ShowPrompts: it is not bound.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool> info12 = new()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.LayoutViewModel),
                Converter = null,
                Getter = null!,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_showPrompts",
                JsonPropertyName = null
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info12);

            // The slot order is the order in which the library walks the properties when it uses
            // this metadata rather than the handler.
            return properties;
        }
        /// <summary>
        /// Writes a MobileLayoutViewModel directly, without walking the property table: five values
        /// in a fixed order, leaving out the backing fields and commands. For example, ShowMenu
        /// true, Name "Mobile" and the three flags false give an object with showMenu true, name
        /// "Mobile", then showSettings, showChats and showPrompts all false.
        /// </summary>
        private void MobileLayoutViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.Layouts.MobileLayoutViewModel? value)
        {
            // A null instance becomes the literal null, with no empty object written.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Opens the object; the five writes below become its members in this order.
            writer.WriteStartObject();
            writer.WriteBoolean(PropName_showMenu, value.ShowMenu);
            // When Name is null, WriteString writes the name key with a JSON null value rather
            // than skipping the key.
            writer.WriteString(PropName_name, value.Name);
            writer.WriteBoolean(PropName_showSettings, value.ShowSettings);
            writer.WriteBoolean(PropName_showChats, value.ShowChats);
            writer.WriteBoolean(PropName_showPrompts, value.ShowPrompts);
            // Closes the object, so the writer's depth is back where it was when this handler was
            // called.
            writer.WriteEndObject();
        }

        /// <summary>Gets metadata for the <see cref="global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel" /> type.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel> DesktopLayoutViewModel => _DesktopLayoutViewModel ??= Create_DesktopLayoutViewModel(Options, makeReadOnly: true);

        /// <summary>
        /// Builds the desktop layout metadata in the same steps as the mobile builder, with its own
        /// property table and handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel> Create_DesktopLayoutViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel> jsonTypeInfo;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            // A converter registered for DesktopLayoutViewModel takes over this type completely.
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel>(options, customConverter);
            }
            else
            {
                // Reading starts from a new DesktopLayoutViewModel made by its parameterless
                // constructor. The captured options are used to build its property table on first
                // need.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel> objectInfo = new()
                {
                    ObjectCreator = static () => new global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => DesktopLayoutViewModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                    SerializeHandler = DesktopLayoutViewModelSerializeHandler
                };

                // Combines the creator, the deferred table and the handler into object metadata.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Layouts.DesktopLayoutViewModel>(options, objectInfo);
            }

            // Locks the result when asked, as the public DesktopLayoutViewModel property does
            // before caching it.
            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }

            return jsonTypeInfo;
        }
    }
}
