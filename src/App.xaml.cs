using System.Windows;

namespace koltsegvetes
{
    public partial class App : Application
    {
    }

}
