/*
 * The mobile layout's controls and bindings are in its XAML, loaded by InitializeComponent.
 */
using Avalonia.Controls;

namespace ChatGPT.Views.Layouts;

public partial class MobileLayoutView : UserControl
{
    public MobileLayoutView()
    {
        InitializeComponent();
    }
}
