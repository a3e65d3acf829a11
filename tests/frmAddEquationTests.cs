/*
 * Tests frmAddEquation end to end against the Word stub and the database. Add drives one addition
 * and then deletes what was stored, so the delete count tells how many rows the form wrote and the
 * table is left as it was. A timer closes any "提示" message box, which would otherwise block the
 * click.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ValvoTra.Tests
{
    public class frmAddEquationTests
    {
        // Selects in the Word stand-in, types key words and presses 添加; returns the rows stored.
        private static int Add(string doc, int length, string key)
        {
            using (var form = new frmAddEquation())
            using (var closer = new Timer { Interval = 200, Enabled = true })
            {
                closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "提示")?.Close();
                form.Show();
                // The stub's Word window is found by its "Word" title.
                var word = Application.OpenForms.Cast<Form>().First(f => f.Text == "Word");
                var box = (RichTextBox)word.Controls[0];
                box.Text = doc;
                box.Select(0, length);
                // OnKeyUp is protected, so reflection raises KeyUp, which makes the stub fire
                // WindowSelectionChange with the current selection.
                typeof(Control).GetMethod("OnKeyUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.ShiftKey) });
                form.Controls["rtKey"].Text = key;
                ((Button)form.Controls["btnAddFile"]).PerformClick();
                form.Close();
                word.Close();
            }
            var conn = new conn2MDB();
            try
            {
                // For "E=mc^2 text" with length 6, the equation matched is "E=mc^2".
                return conn.Execute("DELETE FROM tbEquation WHERE KeyWords = ? AND Equation = ?", key, doc.Substring(0, length));
            }
            finally
            {
                conn.Close();
            }
        }

        [Fact]
        public void AddStoresTheSelectedEquationWithItsKeyWords()
        {
            Assert.Equal(1, Add("E=mc^2 text", 6, "energy"));
        }

        [Fact]
        public void NoSelectionOrNoKeyStoresNothing()
        {
            // Length 0 means an empty selection, and a key of only a space counts as no key words.
            // In both cases nothing is stored and the delete finds 0 rows.
            Assert.Equal(0, Add("a+b", 0, "sum"));
            Assert.Equal(0, Add("a+b", 3, " "));
        }
    }
}
