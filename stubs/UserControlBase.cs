// Stands in for the Garretor framework (the maker's library, which can't be had here).
using System.Windows.Forms;

namespace Garretor.Windows.Forms
{
    public class UserControlBase : UserControl
    {
        public void MessageBoxWarning(string message)
        {
            MessageBox.Show(this, message, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
