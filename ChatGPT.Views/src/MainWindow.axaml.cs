/*
 * The window's content is in its XAML; App sets DataContext after constructing it.
 */
using Avalonia.Controls;

namespace ChatGPT.Views;

public partial class MainWindow : Window
{
    public MainWindow()
    {
        InitializeComponent();
    }
}
