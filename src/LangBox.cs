/*
 * Plain message box that modPub.msgbox falls back to.
 */
using System.Windows.Forms;

namespace ValvoTra
{
    public static class LangBox
    {
        public static void Show(string text, string caption)
        {
            MessageBox.Show(text, caption);
        }
    }
}
