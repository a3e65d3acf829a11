/*
 * The message dialog of modPub.msgbox: the text in a read-only CustomRichTextBox and a button
 * that closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace ValvoTra
{
    public class frmRichText : Form
    {
        public frmRichText(string title, string text)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new CustomRichTextBox { Text = text, ReadOnly = true, HideCaret = true, Dock = DockStyle.Fill });
            Controls.Add(new Button { Text = "确定", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK });
        }
    }
}
