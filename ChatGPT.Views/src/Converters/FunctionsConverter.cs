/*
 * Converts a chat's function list to JSON text for editing and parses edited text back, through
 * the same MainViewModelJsonContext that App uses for the workspace. Any value that is not such a
 * collection is shown as an empty string. Parse failures surface as a data-validation notification
 * carrying the JSON error's message.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Text.Json;
using Avalonia.Data;
using Avalonia.Data.Converters;
using ChatGPT.ViewModels;
using ChatGPT.ViewModels.Chat;

namespace ChatGPT.Converters;

/// <summary>
/// Shows a chat's functions as a JSON array of functions and reads them back; text that is not such an array is a data-validation error.
/// </summary>
public class FunctionsConverter : IValueConverter
{
    public static FunctionsConverter Instance { get; } = new();

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value is ObservableCollection<ChatFunctionViewModel> functions
            ? JsonSerializer.Serialize(functions, MainViewModelJsonContext.Default.ObservableCollectionChatFunctionViewModel)
            : "";
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        try
        {
            var functions = JsonSerializer.Deserialize(value as string ?? "", MainViewModelJsonContext.Default.ObservableCollectionChatFunctionViewModel);
            // The JSON literal null deserializes to null and "[null]" to a list holding a null
            // entry, so both are rejected here like malformed text; an empty string makes
            // Deserialize throw directly.
            if (functions is null || functions.Contains(null!))
            {
                throw new JsonException("Functions are a JSON array of functions.");
            }
            return functions;
        }
        catch (JsonException e)
        {
            return new BindingNotification(new DataValidationException(e.Message), BindingErrorType.DataValidationError);
        }
    }
}
