using Xamarin.Forms;

namespace torretra
{
    public partial class App : Application
    {
        private sealed partial class CallContext
        {
            internal object[] parentValues;
            internal App root;
        }
    }
}
