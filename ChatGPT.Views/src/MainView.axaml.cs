using Avalonia.Markup.Xaml;
using Avalonia.Controls;

namespace ChatGPT.Views
{
    public partial class MainView : UserControl
    {
        /// <summary>
        /// Both layouts are always created; the converter on CurrentLayout only toggles which one is
        /// visible.
        /// </summary>
        public MainView()
        {
            InitializeComponent();
        }
    }
}
