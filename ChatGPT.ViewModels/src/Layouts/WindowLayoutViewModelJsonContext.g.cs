#nullable enable

using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
namespace ChatGPT.ViewModels.Layouts
{
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "7.0.7.1805")]
    public class WindowLayoutViewModelJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>? _Int32;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double>? _Double;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? _String;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool>? _Boolean;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel>? _WindowLayoutViewModel;
        private static global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModelJsonContext? s_defaultContext;

        /// <summary>
        /// The default <see cref="JsonSerializerContext" /> instance.
        /// </summary>
        public static global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModelJsonContext Default => s_defaultContext ??= new global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModelJsonContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// The source-generated options associated with this context.
        /// </summary>
        protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions => s_defaultOptions;

        private static global::System.Text.Json.JsonSerializerOptions s_defaultOptions { get; } = new()
        {
            DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
            IgnoreReadOnlyFields = false,
            IgnoreReadOnlyProperties = false,
            IncludeFields = false,
            WriteIndented = false,
        };

        /// <summary>
        /// Defines the source-generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32
        {
            get => _Int32 ??= Create_Int32(Options, makeReadOnly: true);
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo = null;
            if (options.Converters.Count > 0)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((customConverter = GetRuntimeProvidedCustomConverter(options, typeof(int))) != null)
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>
                    (
                        options,
                        customConverter);
                }
                else
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>
                    (
                        options,
                        global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
                }
            }
            else
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>
                (
                    options,
                    global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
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
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Double
        {
            get => _Double ??= Create_Double(Options, makeReadOnly: true);
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> Create_Double(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<double> jsonTypeInfo = null;
            if (options.Converters.Count > 0)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((customConverter = GetRuntimeProvidedCustomConverter(options, typeof(double))) != null)
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double>
                    (
                        options,
                        customConverter);
                }
                else
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double>
                    (
                        options,
                        global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DoubleConverter);
                }
            }
            else
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<double>
                (
                    options,
                    global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DoubleConverter);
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
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String
        {
            get => _String ??= Create_String(Options, makeReadOnly: true);
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo = null;
            if (options.Converters.Count > 0)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((customConverter = GetRuntimeProvidedCustomConverter(options, typeof(string))) != null)
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>
                    (
                        options,
                        customConverter);
                }
                else
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>
                    (
                        options,
                        global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
                }
            }
            else
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>
                (
                    options,
                    global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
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
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Boolean
        {
            get => _Boolean ??= Create_Boolean(Options, makeReadOnly: true);
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo = null;
            if (options.Converters.Count > 0)
            {
                global::System.Text.Json.Serialization.JsonConverter? customConverter;
                if ((customConverter = GetRuntimeProvidedCustomConverter(options, typeof(bool))) != null)
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>
                    (
                        options,
                        customConverter);
                }
                else
                {
                    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>
                    (
                        options,
                        global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
                }
            }
            else
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>
                (
                    options,
                    global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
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
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel> WindowLayoutViewModel
        {
            get => _WindowLayoutViewModel ??= Create_WindowLayoutViewModel(Options, makeReadOnly: true);
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel> Create_WindowLayoutViewModel(global::System.Text.Json.JsonSerializerOptions options, bool makeReadOnly)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel> jsonTypeInfo = null;
            global::System.Text.Json.Serialization.JsonConverter? customConverter;
            if (options.Converters.Count > 0 && (customConverter = GetRuntimeProvidedCustomConverter(options, typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel))) != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel>
                (
                    options,
                    customConverter);
            }
            else
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel> objectInfo =
                    new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel>()
                    {
                        ObjectCreator = () => new global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel(),
                        ObjectWithParameterizedConstructorCreator = null,
                        PropertyMetadataInitializer = _ => WindowLayoutViewModelPropInit(options),
                        ConstructorParameterMetadataInitializer = null,
                        NumberHandling = global::System.Text.Json.Serialization.JsonNumberHandling.Strict,
                        SerializeHandler = WindowLayoutViewModelSerializeHandler
                    };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel>
                    (
                        options,
                        objectInfo
                    );

            }

            if (makeReadOnly)
            {
                jsonTypeInfo.MakeReadOnly();
            }
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] WindowLayoutViewModelPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[14];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).X,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).X = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "X",
                JsonPropertyName = "x"
            };
            var property0 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
            properties[0] = property0;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).Y,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).Y = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Y",
                JsonPropertyName = "y"
            };
            var property1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);
            properties[1] = property1;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).Width,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).Width = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Width",
                JsonPropertyName = "width"
            };
            var property2 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double>(options, info2);
            properties[2] = property2;

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).Height,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).Height = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Height",
                JsonPropertyName = "height"
            };
            var property3 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double>(options, info3);
            properties[3] = property3;

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).WindowState,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).WindowState = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WindowState",
                JsonPropertyName = "windowState"
            };
            var property4 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info4);
            properties[4] = property4;

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).WindowStartupLocation,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).WindowStartupLocation = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WindowStartupLocation",
                JsonPropertyName = "windowStartupLocation"
            };
            var property5 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info5);
            properties[5] = property5;

            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = static obj => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).Topmost,
                Setter = static (obj, value) => ((global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel)obj).Topmost = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Topmost",
                JsonPropertyName = "topmost"
            };
            var property6 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info6);
            properties[6] = property6;

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_x",
                JsonPropertyName = null
            };
            var property7 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info7);
            properties[7] = property7;

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_y",
                JsonPropertyName = null
            };
            var property8 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info8);
            properties[8] = property8;

            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double>()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_width",
                JsonPropertyName = null
            };
            var property9 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double>(options, info9);
            properties[9] = property9;

            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double>()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_height",
                JsonPropertyName = null
            };
            var property10 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double>(options, info10);
            properties[10] = property10;

            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_windowState",
                JsonPropertyName = null
            };
            var property11 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info11);
            properties[11] = property11;

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_windowStartupLocation",
                JsonPropertyName = null
            };
            var property12 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info12);
            properties[12] = property12;

            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
            {
                IsProperty = false,
                IsPublic = false,
                IsVirtual = false,
                DeclaringType = typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "_topmost",
                JsonPropertyName = null
            };
            var property13 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info13);
            properties[13] = property13;
            return properties;
        }

        private void WindowLayoutViewModelSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteNumber(PropName_x, value.X);
            writer.WriteNumber(PropName_y, value.Y);
            writer.WriteNumber(PropName_width, value.Width);
            writer.WriteNumber(PropName_height, value.Height);
            writer.WriteString(PropName_windowState, value.WindowState);
            writer.WriteString(PropName_windowStartupLocation, value.WindowStartupLocation);
            writer.WriteBoolean(PropName_topmost, value.Topmost);

            writer.WriteEndObject();
        }

        private static readonly global::System.Text.Json.JsonEncodedText PropName_x = global::System.Text.Json.JsonEncodedText.Encode("x");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_y = global::System.Text.Json.JsonEncodedText.Encode("y");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_width = global::System.Text.Json.JsonEncodedText.Encode("width");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_height = global::System.Text.Json.JsonEncodedText.Encode("height");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_windowState = global::System.Text.Json.JsonEncodedText.Encode("windowState");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_windowStartupLocation = global::System.Text.Json.JsonEncodedText.Encode("windowStartupLocation");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_topmost = global::System.Text.Json.JsonEncodedText.Encode("topmost");

        /// <summary>
        /// Creates a new instance of <see cref="JsonSerializerContext" />
        /// using the options instance embedded within the metadata.
        /// </summary>
        public WindowLayoutViewModelJsonContext() : base(null)
        {
        }

        /// <summary>
        /// Creates a new instance of <see cref="JsonSerializerContext" />
        /// using the provided options instance.
        /// </summary>
        public WindowLayoutViewModelJsonContext(JsonSerializerOptions options) : base(options)
        {
        }

        public static readonly global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModelJsonContext s_instance = new global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModelJsonContext(new global::System.Text.Json.JsonSerializerOptions()
        {
            WriteIndented = true,
            ReferenceHandler = System.Text.Json.Serialization.ReferenceHandler.Preserve,
            IncludeFields = false,
            IgnoreReadOnlyFields = true,
            IgnoreReadOnlyProperties = true,
            DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            NumberHandling = System.Text.Json.Serialization.JsonNumberHandling.AllowNamedFloatingPointLiterals,
        });

        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeProvidedCustomConverter(global::System.Text.Json.JsonSerializerOptions options, global::System.Type type)
        {
            global::System.Collections.Generic.IList<global::System.Text.Json.Serialization.JsonConverter> converters = options.Converters;
            for (int i = 0; i < converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter jsonConverter = converters[i];
                if (jsonConverter.CanConvert(type))
                {
                    if (jsonConverter is global::System.Text.Json.Serialization.JsonConverterFactory jsonConverterFactory)
                    {
                        jsonConverter = jsonConverterFactory.CreateConverter(type, options);
                        if (jsonConverter is null || jsonConverter is global::System.Text.Json.Serialization.JsonConverterFactory)
                        {
                            throw new global::System.InvalidOperationException($"The converter '{jsonConverterFactory.GetType()}' cannot return null or a JsonConverterFactory instance.");
                        }
                    }

                    return jsonConverter;
                }
            }

            return null;
        }

        /// <inheritdoc/>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            if (type == typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel))
            {
                return this.WindowLayoutViewModel;
            }

            if (type == typeof(int))
            {
                return Int32;
            }

            if (type == typeof(double))
            {
                return Double;
            }

            if (type == typeof(string))
            {
                return String;
            }

            if (type == typeof(bool))
            {
                return Boolean;
            }

            return null;
        }

        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(global::ChatGPT.ViewModels.Layouts.WindowLayoutViewModel))
            {
                return Create_WindowLayoutViewModel(options, makeReadOnly: false);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options, makeReadOnly: false);
            }

            if (type == typeof(double))
            {
                return Create_Double(options, makeReadOnly: false);
            }

            if (type == typeof(string))
            {
                return Create_String(options, makeReadOnly: false);
            }

            if (type == typeof(bool))
            {
                return Create_Boolean(options, makeReadOnly: false);
            }

            return null;
        }
    }
}
