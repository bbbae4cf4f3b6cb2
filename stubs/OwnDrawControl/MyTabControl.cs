// Replacement for outside code: the owner-drawn control library's tab control.
// A TabControl that draws its tab headers itself with the header colours and sizes set on it:
// each header is filled with TabHeaderBackColor (TabHeaderSelectedBackColor when selected),
// its text is drawn in TabHeaderForeColor (TabHeaderSelectedForeColor), headers are separated
// by a line in TabTitleSplitColor, and the lowest TabSplit pixels of ItemSize.Height are a
// strip under the headers.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyTabControl
{
    /// <summary>Header drawing styles; this replacement draws all of them the same plain way.</summary>
    public enum StyleEnum
    {
        Custom,
        MSDN,
        Style4,
        LooseFitting
    }

    public class TabControlEx : TabControl
    {
        private Color tabHeaderBackColor = Color.FromArgb(251, 251, 251);
        private Color tabHeaderForeColor = Color.Black;
        private Color tabHeaderSelectedBackColor = Color.FromArgb(238, 238, 238);
        private Color tabHeaderSelectedForeColor = Color.Black;
        private Color tabTitleSplitColor = Color.FromArgb(51, 51, 51);
        private Padding tabPagePadding = new Padding(3);
        private int tabSplit;

        public TabControlEx()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            SizeMode = TabSizeMode.Fixed;
            ArrowColor = Color.Black;
            MinTabCount = 1;
        }

        public Color ArrowColor { get; set; }
        public Image HeaderBackGroundImage { get; set; }
        public bool IsRender { get; set; }
        public int Radius { get; set; }
        public Image SelectImage { get; set; }
        public short SlopeDis { get; set; }
        public StyleEnum Style { get; set; }
        /// <summary>Whether tabs show a close mark (not drawn by this replacement).</summary>
        public bool IsCloseEnable { get; set; }
        /// <summary>Least number of tabs kept when closing tabs.</summary>
        public int MinTabCount { get; set; }

        public Color TabHeaderBackColor
        {
            get { return tabHeaderBackColor; }
            set { tabHeaderBackColor = value; Invalidate(); }
        }

        public Color TabHeaderForeColor
        {
            get { return tabHeaderForeColor; }
            set { tabHeaderForeColor = value; Invalidate(); }
        }

        public Color TabHeaderSelectedBackColor
        {
            get { return tabHeaderSelectedBackColor; }
            set { tabHeaderSelectedBackColor = value; Invalidate(); }
        }

        public Color TabHeaderSelectedForeColor
        {
            get { return tabHeaderSelectedForeColor; }
            set { tabHeaderSelectedForeColor = value; Invalidate(); }
        }

        public Color TabTitleSplitColor
        {
            get { return tabTitleSplitColor; }
            set { tabTitleSplitColor = value; Invalidate(); }
        }

        /// <summary>Padding given to every tab page.</summary>
        public Padding TabPagePadding
        {
            get { return tabPagePadding; }
            set
            {
                tabPagePadding = value;
                foreach (TabPage page in TabPages)
                {
                    page.Padding = value;
                }
            }
        }

        /// <summary>Height of the strip under the tab headers (part of ItemSize.Height).</summary>
        public int TabSplit
        {
            get { return tabSplit; }
            set { tabSplit = value < 0 ? 0 : value; Invalidate(); }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            TabPage page = e.Control as TabPage;
            if (page != null)
            {
                page.Padding = tabPagePadding;
                page.UseVisualStyleBackColor = false;
                page.BackColor = BackColor;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count)
            {
                return;
            }
            bool selected = e.Index == SelectedIndex;
            Rectangle bounds = e.Bounds;
            int split = System.Math.Min(tabSplit, System.Math.Max(0, bounds.Height - 1));
            Rectangle header = new Rectangle(bounds.X, bounds.Y, bounds.Width, bounds.Height - split);
            Rectangle strip = new Rectangle(bounds.X, header.Bottom, bounds.Width, split);

            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(selected ? tabHeaderSelectedBackColor : tabHeaderBackColor))
            {
                g.FillRectangle(back, header);
            }
            if (split > 0)
            {
                using (SolidBrush stripBrush = new SolidBrush(selected ? tabHeaderSelectedBackColor : BackColor))
                {
                    g.FillRectangle(stripBrush, strip);
                }
            }
            using (Pen line = new Pen(tabTitleSplitColor))
            {
                g.DrawLine(line, header.Right - 1, header.Top + 3, header.Right - 1, header.Bottom - 3);
            }
            TextRenderer.DrawText(g, TabPages[e.Index].Text, Font, header,
                selected ? tabHeaderSelectedForeColor : tabHeaderForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
        }
    }
}
