// Replacement for outside code: the owner-drawn control library's panel.
// A Panel that draws a frame in BorderColor (MouseMoveColor while the mouse is over it) and
// carries the scroll bar settings the report code makes; scrolling itself is the Panel's own.
using System;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    public class MyPanel : Panel
    {
        /// <summary>Horizontal scroll bar settings.</summary>
        public MyScrollHBar scrollH = new MyScrollHBar();

        /// <summary>Vertical scroll bar settings.</summary>
        public MyScrollVBar scrollV = new MyScrollVBar();

        private MyScrollHStyle scrollHStyle = new MyScrollHStyle();
        private MyScrollVStyle scrollVStyle = new MyScrollVStyle();
        private Color borderColor = Color.Empty;
        private Color mouseMoveColor = Color.Empty;
        private int borderWidth = 1;
        private bool mouseOver;

        public MyPanel()
        {
            Alpha = 255;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>Opacity of the background (kept; the background is drawn opaque).</summary>
        public byte Alpha { get; set; }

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

        /// <summary>Frame colour while the mouse is over the panel (Empty: keep BorderColor).</summary>
        public Color MouseMoveColor
        {
            get { return mouseMoveColor; }
            set { mouseMoveColor = value; Invalidate(); }
        }

        public MyScrollHStyle ScrollHStyle
        {
            get { return scrollHStyle; }
            set
            {
                scrollHStyle = value ?? new MyScrollHStyle();
                scrollH.Style = scrollHStyle;
            }
        }

        public MyScrollVStyle ScrollVStyle
        {
            get { return scrollVStyle; }
            set
            {
                scrollVStyle = value ?? new MyScrollVStyle();
                scrollV.Style = scrollVStyle;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
            if (mouseMoveColor != Color.Empty)
            {
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseOver = false;
            if (mouseMoveColor != Color.Empty)
            {
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = mouseOver && mouseMoveColor != Color.Empty ? mouseMoveColor : borderColor;
            if (borderWidth <= 0 || color == Color.Empty || color.A == 0)
            {
                return;
            }
            using (Pen pen = new Pen(color, borderWidth))
            {
                pen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;
                e.Graphics.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }
    }
}
