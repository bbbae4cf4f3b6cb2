// Replacement for outside code: the owner-drawn control library's button.
// A plain Button; the gradient and fillet settings are kept but not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyButton
{
    public class ZenvovelButton : Button
    {
        public int Angle { get; set; }
        public Color BrushColorTop { get; set; }
        public Color BrushColorBottom { get; set; }
        public Color FilletBackColor { get; set; }
        public bool IsSpecialBackColor { get; set; }
        public OwnDrawControl.ControlStyleEnum Style { get; set; }

        /// <summary>Draws the caption over the flat face, which Mono leaves blank for this style.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
