using System.Windows.Forms;
using App;

namespace QuickPriceList
{
    /// <summary>
    /// Base of the dialogs hosted in the main window: they hear of background and category changes.
    /// </summary>
    public class FrameDialog : Form, IPriceListObserver
    {
        public virtual void BackgroundChanged()
        {
        }

        public virtual void CategoryChanged()
        {
        }
    }
}
