using System.Windows;

namespace XamDataGridTesting
{
    public partial class App : Application
    {
    }
}
