// Replacement for outside code: the owner-drawn control library's funds detail table of one
// fund pool. DrawReport takes "poolNo;opening text;closing text" and heading → (item → value),
// sizes the panel to its content and draws the title (TitleText), then from TableTop a table of
// UnitHeight rows: the opening and closing balances, and for each heading a heading row
// followed by its items, two name/value pairs a row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    public class FundsDetailPanel : Panel
    {
        private const int CellPadding = 16;

        private readonly List<string> balances = new List<string>();
        private Dictionary<string, Dictionary<string, string>> items = new Dictionary<string, Dictionary<string, string>>();
        private int nameWidth = 80;
        private int valueWidth = 80;
        private Font titleFont;
        private Color borderColor = Color.Black;
        private int borderWidth = 1;
        private int tableTop = 30;
        private int unitHeight = 24;

        public FundsDetailPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TitleText = string.Empty;
        }

        public string TitleText { get; set; }

        public Font TitleFont
        {
            get { return titleFont ?? Font; }
            set { titleFont = value; Invalidate(); }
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

        /// <summary>Y where the table starts (the title is drawn above it).</summary>
        public int TableTop
        {
            get { return tableTop; }
            set { tableTop = value < 0 ? 0 : value; }
        }

        /// <summary>Height of one table row.</summary>
        public int UnitHeight
        {
            get { return unitHeight; }
            set { unitHeight = value < 1 ? 1 : value; }
        }

        /// <summary>
        /// Takes the data of one fund pool and sizes the panel to it.
        /// </summary>
        /// <param name="key">"poolNo;opening balance text;closing balance text".</param>
        /// <param name="data">heading → (item name → value text).</param>
        public void DrawReport(string key, Dictionary<string, Dictionary<string, string>> data)
        {
            balances.Clear();
            string[] parts = (key ?? string.Empty).Split(';');
            for (int i = 1; i < parts.Length; i++)
            {
                balances.Add(parts[i]);
            }
            items = data ?? new Dictionary<string, Dictionary<string, string>>();

            int headingWidth = 0;
            nameWidth = 80;
            valueWidth = 80;
            foreach (KeyValuePair<string, Dictionary<string, string>> heading in items)
            {
                headingWidth = Math.Max(headingWidth, TextRenderer.MeasureText(heading.Key, Font).Width + CellPadding);
                if (heading.Value == null)
                {
                    continue;
                }
                foreach (KeyValuePair<string, string> item in heading.Value)
                {
                    nameWidth = Math.Max(nameWidth, TextRenderer.MeasureText(item.Key, Font).Width + CellPadding);
                    valueWidth = Math.Max(valueWidth, TextRenderer.MeasureText(item.Value ?? string.Empty, Font).Width + CellPadding);
                }
            }
            foreach (string balance in balances)
            {
                // A balance fills half a row, i.e. one name and one value cell.
                nameWidth = Math.Max(nameWidth, TextRenderer.MeasureText(balance, Font).Width + CellPadding - valueWidth);
            }
            int tableWidth = Math.Max(2 * (nameWidth + valueWidth), headingWidth);
            tableWidth = Math.Max(tableWidth, TextRenderer.MeasureText(TitleText ?? string.Empty, TitleFont).Width + CellPadding);
            if (tableWidth > 2 * (nameWidth + valueWidth))
            {
                nameWidth = tableWidth / 2 - valueWidth;
            }

            int rows = (balances.Count + 1) / 2;
            foreach (KeyValuePair<string, Dictionary<string, string>> heading in items)
            {
                rows += 1 + ((heading.Value == null ? 0 : heading.Value.Count) + 1) / 2;
            }
            Size = new Size(2 * (nameWidth + valueWidth) + borderWidth + 1,
                tableTop + rows * unitHeight + borderWidth + 1 + Padding.Bottom);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, ClientRectangle);
            }
            int tableWidth = 2 * (nameWidth + valueWidth);
            TextRenderer.DrawText(g, TitleText, TitleFont, new Rectangle(0, 0, tableWidth, tableTop), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);

            List<Rectangle> cells = new List<Rectangle>();
            int y = tableTop;
            const TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            for (int i = 0; i < balances.Count; i += 2)
            {
                for (int j = 0; j < 2; j++)
                {
                    Rectangle cell = new Rectangle(j * tableWidth / 2, y, tableWidth / 2, unitHeight);
                    cells.Add(cell);
                    if (i + j < balances.Count)
                    {
                        TextRenderer.DrawText(g, balances[i + j], Font, Rectangle.Inflate(cell, -4, 0), ForeColor, flags);
                    }
                }
                y += unitHeight;
            }
            foreach (KeyValuePair<string, Dictionary<string, string>> heading in items)
            {
                Rectangle headingCell = new Rectangle(0, y, tableWidth, unitHeight);
                cells.Add(headingCell);
                TextRenderer.DrawText(g, heading.Key, Font, headingCell, ForeColor, flags | TextFormatFlags.HorizontalCenter);
                y += unitHeight;
                if (heading.Value == null)
                {
                    continue;
                }
                int column = 0;
                foreach (KeyValuePair<string, string> item in heading.Value)
                {
                    int x = column * (nameWidth + valueWidth);
                    Rectangle name = new Rectangle(x, y, nameWidth, unitHeight);
                    Rectangle value = new Rectangle(x + nameWidth, y, valueWidth, unitHeight);
                    cells.Add(name);
                    cells.Add(value);
                    TextRenderer.DrawText(g, item.Key, Font, Rectangle.Inflate(name, -4, 0), ForeColor, flags);
                    TextRenderer.DrawText(g, item.Value, Font, Rectangle.Inflate(value, -4, 0), ForeColor, flags | TextFormatFlags.Right);
                    column++;
                    if (column == 2)
                    {
                        column = 0;
                        y += unitHeight;
                    }
                }
                if (column == 1)
                {
                    cells.Add(new Rectangle(nameWidth + valueWidth, y, nameWidth, unitHeight));
                    cells.Add(new Rectangle(2 * nameWidth + valueWidth, y, valueWidth, unitHeight));
                    y += unitHeight;
                }
            }
            if (borderWidth > 0 && borderColor != Color.Empty)
            {
                using (Pen pen = new Pen(borderColor, borderWidth))
                {
                    foreach (Rectangle cell in cells)
                    {
                        g.DrawRectangle(pen, cell);
                    }
                }
            }
        }
    }
}
