/*
 * A Windows Forms control that draws its Text top-left aligned in a 16-size system font, wrapped
 * to the control's width, and shows a grey prompt when Text is empty. OnPaint measures the text,
 * stores the drawing rectangle in _RectContext and sets Height to fit it; OnPaint and OnResize
 * both draw through CustomPaint, which calls OnPaintBody. Changing Text or BorderColor invalidates
 * the control only when the new value differs.
 */
using System.Drawing;
using System.Windows.Forms;
using SYSCommon.Enum;
using SYSCommon.Library;

namespace UserMessageView.SelfControl
{
    public class ShowContent : Control
    {
        /// <summary>
        /// Written only in OnPaint, so a draw from OnResize before the first paint uses the field's
        /// default rectangle.
        /// </summary>
        private Rectangle _RectContext;
        private readonly StringFormat format = new StringFormat();
        private Color _BorderColor = SystemColors.GradientInactiveCaption;

        public ShowContent()
        {
            format.Alignment = StringAlignment.Near;
            format.LineAlignment = StringAlignment.Near;
        }

        protected Rectangle RectContext { get { return _RectContext; } }

        /// <summary>
        ///  获取或设置通知控件的边框颜色。
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                if (_BorderColor != value)
                {
                    _BorderColor = value;
                    Invalidate();
                }
            }
        }

        protected Rectangle BodyBounds { get { return ClientRectangle; } }

        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (base.Text != value)
                {
                    base.Text = value;
                    Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            using (Graphics fontGraphics = CreateGraphics())
            {
                Font = SysFont.GetFont(EFontSize.Sixteen, fontGraphics);
            }
            // Wraps at the client width minus 10; the rectangle then starts 3 px right and 5 px
            // down, and the control height becomes the text height plus 20, so 40 px of text gives
            // a 60 px control.
            SizeF strSizeT = pe.Graphics.MeasureString(Text, Font, BodyBounds.Width - 10);
            _RectContext = new Rectangle(BodyBounds.X + 3, BodyBounds.Y + 5, (int)strSizeT.Width + 10, (int)strSizeT.Height);
            // Changing Height here resizes the control, which runs OnResize and draws again.
            Height = _RectContext.Height + 20;
            CustomPaint(pe.Graphics);

        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            using (Graphics g = Graphics.FromHwnd(Handle))
            {
                // Draws straight onto the window outside a paint event, reusing the rectangle from
                // the last OnPaint.
                CustomPaint(g);
            }
        }

        private void CustomPaint(Graphics g)
        {
            try
            {
                // Any exception thrown while drawing is discarded, so a failed draw raises no
                // error to the caller.
                OnPaintBody(g);
            }
            catch
            {
            }
        }



        protected void OnPaintBody(Graphics g)
        {
            using (Graphics fontGraphics = CreateGraphics())
            {
                Font = SysFont.GetFont(EFontSize.Sixteen, fontGraphics);
            }
            using (SolidBrush backBrush = new SolidBrush(BackColor))
            {
                g.FillRectangle(backBrush, BodyBounds);
            }
            // Empty Text shows the grey prompt instead, laid out in the same rectangle as the text
            // would be.
            if (Text.Length < 1)
            {
                using (SolidBrush promptBrush = new SolidBrush(Color.LightGray))
                {
                    g.DrawString("请输入要显示文本", Font, promptBrush, _RectContext, format);
                }
            }
            else
            {
                using (SolidBrush textBrush = new SolidBrush(ForeColor))
                {
                    g.DrawString(Text, Font, textBrush, _RectContext, format);
                }
            }
        }
    }
}
