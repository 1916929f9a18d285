/*
 * The chat list's layout and bindings are in its XAML, loaded by InitializeComponent.
 */
using Avalonia.Controls;

namespace ChatGPT.Views;

public partial class ChatsView : UserControl
{
    public ChatsView()
    {
        InitializeComponent();
    }
}
