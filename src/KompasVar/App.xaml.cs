using System.Windows;

namespace KompasVar
{
    public partial class App : Application
    {
    }
}
