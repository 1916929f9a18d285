/*
 * The chat control's layout and bindings are in its XAML, loaded by InitializeComponent.
 */
using Avalonia.Controls;

namespace ChatGPT.Views;

public partial class ChatView : UserControl
{
    public ChatView()
    {
        InitializeComponent();
    }
}
