// Replacement for outside code: the dialog base form with its own drawn window frame.
// A borderless Form that draws a 25-pixel title bar (the Icon and Text, in TitleFontColor, on
// the form's BackColor) and a 1-pixel frame, with a close button and, when DIYMinimizeBox /
// DIYMaximizeBox are on, minimise and maximise buttons; the title bar drags the window.
// The form's Padding keeps docked content inside the frame, below the title bar.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenvovelDIYForm
{
    public class MyForm : Form
    {
        /// <summary>Height of the drawn title bar.</summary>
        protected const int TitleHeight = 25;

        private readonly Button btnClose;
        private readonly Button btnMax;
        private readonly Button btnMin;
        private Color titleFontColor = Color.Black;
        private bool diyMaximizeBox = true;
        private bool diyMinimizeBox = true;
        private Point dragStart;
        private bool dragging;

        public MyForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            Padding = new Padding(1, TitleHeight, 1, 1);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);

            btnClose = NewTitleButton("btnClose", "×");
            btnClose.Click += (s, e) => Close();
            btnMax = NewTitleButton("btnMax", "□");
            btnMax.Click += (s, e) => WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            btnMin = NewTitleButton("btnMin", "_");
            btnMin.Click += (s, e) => WindowState = FormWindowState.Minimized;
            Controls.Add(btnClose);
            Controls.Add(btnMax);
            Controls.Add(btnMin);
            PlaceTitleButtons();
        }

        /// <summary>Whether the drawn title bar has a maximise button.</summary>
        public bool DIYMaximizeBox
        {
            get { return diyMaximizeBox; }
            set { diyMaximizeBox = value; PlaceTitleButtons(); }
        }

        /// <summary>Whether the drawn title bar has a minimise button.</summary>
        public bool DIYMinimizeBox
        {
            get { return diyMinimizeBox; }
            set { diyMinimizeBox = value; PlaceTitleButtons(); }
        }

        /// <summary>Colour of the title text and the title bar buttons.</summary>
        public Color TitleFontColor
        {
            get { return titleFontColor; }
            set
            {
                titleFontColor = value;
                foreach (Button button in new[] { btnClose, btnMax, btnMin })
                {
                    button.ForeColor = value;
                }
                Invalidate(new Rectangle(0, 0, Width, TitleHeight));
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate(new Rectangle(0, 0, Width, TitleHeight));
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            PlaceTitleButtons();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A form scaled by its font (AutoScaleMode.Font) has also moved the title buttons; set them at the right edge again.
            PlaceTitleButtons();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (btnClose == null)
            {
                return;
            }
            foreach (Button button in new[] { btnClose, btnMax, btnMin })
            {
                button.BackColor = BackColor;
                button.FlatAppearance.BorderColor = BackColor;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int x = 6;
            if (ShowIcon && Icon != null)
            {
                g.DrawIcon(Icon, new Rectangle(x, (TitleHeight - 16) / 2, 16, 16));
                x += 20;
            }
            int buttonsLeft = btnMin.Visible ? btnMin.Left : btnMax.Visible ? btnMax.Left : btnClose.Left;
            Rectangle titleRect = new Rectangle(x, 0, Math.Max(0, buttonsLeft - x), TitleHeight);
            TextRenderer.DrawText(g, Text, Font, titleRect, titleFontColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            using (Pen frame = new Pen(ControlPaint.Dark(BackColor)))
            {
                g.DrawRectangle(frame, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && e.Y < TitleHeight && WindowState == FormWindowState.Normal)
            {
                dragging = true;
                dragStart = e.Location;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Location = new Point(Location.X + e.X - dragStart.X, Location.Y + e.Y - dragStart.Y);
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            dragging = false;
        }

        private Button NewTitleButton(string name, string text)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.TabStop = false;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.Size = new Size(TitleHeight + 4, TitleHeight - 2);
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.ForeColor = titleFontColor;
            button.UseVisualStyleBackColor = false;
            return button;
        }

        private void PlaceTitleButtons()
        {
            if (btnClose == null)
            {
                return;
            }
            int right = ClientSize.Width - 1;
            btnClose.Location = new Point(right - btnClose.Width, 1);
            right = btnClose.Left;
            btnMax.Visible = diyMaximizeBox;
            if (diyMaximizeBox)
            {
                btnMax.Location = new Point(right - btnMax.Width, 1);
                right = btnMax.Left;
            }
            btnMin.Visible = diyMinimizeBox;
            if (diyMinimizeBox)
            {
                btnMin.Location = new Point(right - btnMin.Width, 1);
            }
            btnClose.BringToFront();
            btnMax.BringToFront();
            btnMin.BringToFront();
        }
    }
}
