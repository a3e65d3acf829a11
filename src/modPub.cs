/*
 * Holds shared static helpers and settings: a message routine, a few public static flags and
 * strings, and two small query methods.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValvoTra
{
    public class modPub
    {
        
        [DllImport("wininet", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// Shows sText in a modal frmRichText dialog, which the using block disposes. If creating
        /// or showing that dialog throws, the same text is passed to LangBox.Show instead.
        /// </summary>
        public static void msgbox(string sText)
        {
            try
            {
                using (var f = new frmRichText("提示", sText))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception)
            {
                LangBox.Show(sText, null);
            }
        }

        private static string decryString = "kLsOfTU^Y*7018#8345";
        public static bool bInAss = false;
        public static string ErrTip = "是非.lC";
        public static string RegCode = "";

        public static string GETF()
        {
            return null;
        }
        
        public static bool IsNetWorkConnect()
        {
            int flags;
            return InternetGetConnectedState(out flags, 0);
        }
    }
}
