using System;
using System.Globalization;
using Avalonia.Data.Converters;
using ChatGPT.ViewModels.Layouts;

namespace ChatGPT.Converters;

/// <summary>
/// True when the layout's Name is the converter parameter, so that only the view of the current layout is visible.
/// </summary>
public class LayoutVisibilityConverter : IValueConverter
{
    public static LayoutVisibilityConverter Instance { get; } = new();

    public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        return value is LayoutViewModel layout && layout.Name == parameter as string;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
