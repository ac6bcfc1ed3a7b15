// Stand-in for the maker's Nova.Windows.Forms library: CustomMessageBox, a modal message box with OK.
using System.Windows.Forms;

namespace Nova.Windows.Forms
{
    public static class CustomMessageBox
    {
        public static DialogResult ShowCustomMessageBox(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text, "", MessageBoxButtons.OK);
        }
    }
}
