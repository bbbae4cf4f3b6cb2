// Replacement for outside code: the owner-drawn control library's shared check box and
// button style names.
using System.Windows.Forms;

namespace OwnDrawControl
{
    /// <summary>Check box of the library; behaves as a plain CheckBox.</summary>
    public class MyCheckBox : CheckBox
    {
    }

    /// <summary>Look of the library's buttons.</summary>
    public enum ControlStyleEnum
    {
        Custom,
        GrayButtonStyle
    }
}
