/*
 * Entry point: enables visual styles, then runs frmAddEquation as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace ValvoTra
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new frmAddEquation());
        }
    }
}
