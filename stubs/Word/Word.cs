/*
 * Stand-in for Microsoft Word's interop (no Word here): only what frmAddEquation calls. Application
 * is a window with a text box; letting go of the mouse or a key there raises WindowSelectionChange.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Word
{
    public delegate void ApplicationEvents4_WindowSelectionChangeEventHandler(Selection Sel);

    public interface ApplicationEvents4_Event
    {
        event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;
    }

    [ProgId("Word.Application")]
    public class Application : ApplicationEvents4_Event
    {
        private readonly Form form = new Form { Text = "Word", Width = 400, Height = 300, StartPosition = FormStartPosition.Manual, Location = new Point(0, 200) };
        private readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, Multiline = true };

        public event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;

        public Application()
        {
            form.Controls.Add(box);
            // Word raises WindowSelectionChange when the selection changes; this stub raises it on
            // every mouse or key release in the box, changed or not.
            box.MouseUp += (s, e) => Select();
            box.KeyUp += (s, e) => Select();
        }

        private void Select()
        {
            WindowSelectionChange?.Invoke(new Selection { Range = new Range { Start = box.SelectionStart, End = box.SelectionStart + box.SelectionLength }, Text = box.SelectedText });
        }

        public bool Visible
        {
            get { return form.Visible; }
            set { form.Visible = value; }
        }

        public Window ActiveWindow => new Window(box);
    }

    public class Window
    {
        private readonly RichTextBox box;

        internal Window(RichTextBox box)
        {
            this.box = box;
        }

        public void GetPoint(out int ScreenPixelsLeft, out int ScreenPixelsTop, out int ScreenPixelsWidth, out int ScreenPixelsHeight, object obj)
        {
            var range = (Range)obj;
            Point start = box.PointToScreen(box.GetPositionFromCharIndex(range.Start));
            Point end = box.PointToScreen(box.GetPositionFromCharIndex(range.End));
            ScreenPixelsLeft = start.X;
            ScreenPixelsTop = start.Y;
            ScreenPixelsWidth = end.X - start.X;
            // Height is the font's line height, not the range's height as in Word, and width is
            // measured between the two ends even when they lie on different lines.
            ScreenPixelsHeight = box.Font.Height;
        }
    }

    public class Range
    {
        public int Start { get; set; }
        public int End { get; set; }
    }

    public class Selection
    {
        public Range Range { get; set; }
        public int Start => Range.Start;
        public int End => Range.End;
        public string Text { get; set; }
    }
}
