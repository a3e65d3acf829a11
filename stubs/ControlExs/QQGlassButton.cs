/*
 * Stand-in for the ControlExs control library, which is not served here: QQGlassButton as a
 * plain Button.
 */
namespace ControlExs
{
    public class QQGlassButton : System.Windows.Forms.Button
    {
    }
}
