/*
 * Nested private partial class holding an object array and an owning App reference.
 */
using Xamarin.Forms;

namespace torretra
{
    public partial class App : Application
    {
        private partial class CallContext
        {
            internal object[] parentValues;
            internal App root;
        }
    }
}
