/*
 * Contract for a host that can shut the application down when the user control asks.
 */
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace CAV_Product_Selector
{
    public partial class MainUserControl : UserControl
    {
        public interface ApplicationControl
        {
            void CloseApplication(UserControl uc);
        }
    }
}
