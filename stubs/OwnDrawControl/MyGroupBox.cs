// Replacement for outside code: the owner-drawn control library's group box.
// A GroupBox that draws its frame in BorderColor, BorderWidth thick, BorderDistance pixels in.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyGroupBox
{
    public class MyGroupBox : GroupBox
    {
        private Color borderColor = SystemColors.ControlDark;
        private int borderWidth = 1;
        private int borderDistance;

        public MyGroupBox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value < 0 ? 0 : value; Invalidate(); }
        }

        public int BorderDistance
        {
            get { return borderDistance; }
            set { borderDistance = value < 0 ? 0 : value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, ClientRectangle);
            }
            Size textSize = string.IsNullOrEmpty(Text) ? Size.Empty : TextRenderer.MeasureText(g, Text, Font);
            int top = textSize.Height / 2 + borderDistance;
            if (borderWidth > 0 && borderColor != Color.Empty)
            {
                using (Pen pen = new Pen(borderColor, borderWidth))
                {
                    int half = borderWidth / 2;
                    Rectangle frame = new Rectangle(borderDistance + half, top + half,
                        Width - 2 * borderDistance - borderWidth, Height - top - borderDistance - borderWidth);
                    if (frame.Width > 0 && frame.Height > 0)
                    {
                        g.DrawRectangle(pen, frame);
                    }
                }
            }
            if (textSize != Size.Empty)
            {
                Rectangle textRect = new Rectangle(borderDistance + 8, borderDistance, textSize.Width, textSize.Height);
                using (SolidBrush back = new SolidBrush(BackColor))
                {
                    g.FillRectangle(back, textRect);
                }
                TextRenderer.DrawText(g, Text, Font, textRect, ForeColor);
            }
        }
    }
}
