/*
 * Tests modPub. The first test checks that msgbox shows its text in a frmRichText titled "提示". The
 * second test checks that IsNetWorkConnect agrees with the interface flags Linux exposes under
 * /sys/class/net.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ValvoTra.Tests
{
    public class modPubTests
    {
        [Fact]
        public void MsgboxShowsTheTextInFrmRichText()
        {
            string seen = null;
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                // Each tick records the first open form's title and, for a frmRichText, the text
                // of its first control, the CustomRichTextBox it adds first. The tick then closes
                // that form so msgbox can return.
                closer.Tick += (s, e) =>
                {
                    if (Application.OpenForms.Count == 0) return;
                    var f = Application.OpenForms[0];
                    seen = f.Text + (f as frmRichText)?.Controls[0].Text;
                    f.Close();
                };
                modPub.msgbox("x");
            }
            // "提示" is the caption and "x" is the text passed in.
            Assert.Equal("提示x", seen);
        }

        [Fact]
        public void IsNetWorkConnectFollowsTheInterfaces()
        {
            // Up (IFF_UP 1) and not loopback (IFF_LOOPBACK 8).
            bool up = Directory.GetDirectories("/sys/class/net").Any(d => (Convert.ToInt32(File.ReadAllText(d + "/flags").Trim(), 16) & 9) == 1);
            // The result must be true exactly when at least one interface is up and not loopback.
            Assert.Equal(up, modPub.IsNetWorkConnect());
        }
    }
}
