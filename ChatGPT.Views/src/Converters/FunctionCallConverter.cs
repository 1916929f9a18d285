using System;
using System.Globalization;
using Avalonia.Data.Converters;
using ChatGPT.ViewModels.Chat;

namespace ChatGPT.Converters;

/// <summary>
/// Shows the function to call by its name and makes one from a name; an empty name means none.
/// </summary>
public class FunctionCallConverter : IValueConverter
{
    public static FunctionCallConverter Instance { get; } = new();

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return (value as ChatFunctionCallViewModel)?.Name;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return string.IsNullOrEmpty(value as string) ? null : new ChatFunctionCallViewModel((string)value);
    }
}
