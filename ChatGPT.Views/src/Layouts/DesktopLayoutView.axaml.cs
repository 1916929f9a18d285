/*
 * The desktop layout's controls and bindings are in its XAML, loaded by InitializeComponent.
 */
using Avalonia.Controls;

namespace ChatGPT.Views.Layouts;

public partial class DesktopLayoutView : UserControl
{
    public DesktopLayoutView()
    {
        InitializeComponent();
    }
}
