using System.Windows;

namespace SelvaVelLog
{
    // App.xaml.cs
    public partial class App : Application
    {
    }
}
