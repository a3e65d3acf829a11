/*
 * The Win32 half of CustomRichTextBox: the focus messages and the caret calls its WndProc uses.
 */
using System;
using System.Runtime.InteropServices;

namespace ValvoTra
{
    partial class CustomRichTextBox
    {
        private const int WM_SETFOCUS = 0x0007;
        private const int WM_KILLFOCUS = 0x0008;

        [DllImport("user32.dll")]
        private static extern bool CreateCaret(IntPtr hWnd, IntPtr hBitmap, int nWidth, int nHeight);

        [DllImport("user32.dll")]
        private static extern bool DestroyCaret();
    }
}
