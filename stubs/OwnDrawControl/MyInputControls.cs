// Replacement for outside code: the owner-drawn control library's text box, combo box,
// numeric box and context menu. Plain WinForms controls carrying the colour settings the
// report code makes on them.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyTextBox
{
    public class MyTextBox : TextBox
    {
        public Color BorderColor { get; set; }
    }
}

namespace OwnDrawControl.Zenvovel.Control.MyComboBox
{
    public class ComboBoxEx : ComboBox
    {
        public Color BaseColor { get; set; }
        public Color ArrowColor { get; set; }
        public Color BorderColor { get; set; }
    }
}

namespace OwnDrawControl.Zenvovel.Control.MyNumericUpDown
{
    public class NumericUpDownEx : NumericUpDown
    {
        public Color BaseColor { get; set; }
        public Color ArrowColor { get; set; }
        public Color BorderColor { get; set; }
    }
}

namespace OwnDrawControl.Zenvovel.Control.MyContextMenuStrip
{
    public class MyContextMenuStrip : ContextMenuStrip
    {
        public Color BorderColor { get; set; }
        public Color MouseOverColor { get; set; }
    }
}
