using System.Windows;

namespace MaszynaDoPisania
{
    public partial class App : Application
    {
    }
}
