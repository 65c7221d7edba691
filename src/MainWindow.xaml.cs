using System.Windows;

namespace MaszynaDoPisania
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loading the XAML here creates the TextBox and attaches Zachowanie to it.
            this.InitializeComponent();
        }
    }
}
