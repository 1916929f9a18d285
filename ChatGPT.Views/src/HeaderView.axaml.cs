/*
 * Shows a header whose text comes from the styled Header property.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Markup.Xaml;

namespace ChatGPT.Views;

public partial class HeaderView : UserControl
{
    public static readonly StyledProperty<string?> HeaderProperty =
        AvaloniaProperty.Register<HeaderView, string?>(nameof(Header));

    public string? Header
    {
        get => GetValue(HeaderProperty);
        set => SetValue(HeaderProperty, value);
    }

    public HeaderView()
    {
        InitializeComponent();
        // The control is its own data context, so its markup binds to Header directly instead of
        // to an inherited context.
        DataContext = this;
    }
}
