// Replacement for outside code: the owner-drawn control library's funds total table.
// Draws a four-column table (name, value, name, value): first the pairs of totalData, then for
// each subsystem of systemData a heading row (SystemDataFont / SystemDataForeColor) followed by
// its pairs. The panel's height follows the number of rows.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyPanel
{
    public class FundsSumPanel : Panel
    {
        private const int Columns = 4;

        private Dictionary<string, string> total = new Dictionary<string, string>();
        private Dictionary<string, Dictionary<string, string>> system = new Dictionary<string, Dictionary<string, string>>();
        private Font systemDataFont;
        private Color systemDataForeColor = Color.Black;
        private Color tableBorderColor = Color.Black;
        private int tableBorderWidth = 1;
        private int tableRowHeight = 20;

        public FundsSumPanel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public FundsSumPanel(IContainer container) : this()
        {
            if (container != null)
            {
                container.Add(this);
            }
        }

        /// <summary>Totals shown first: name → value text.</summary>
        public Dictionary<string, string> totalData
        {
            get { return total; }
            set { total = value ?? new Dictionary<string, string>(); UpdateHeight(); }
        }

        /// <summary>Subsystem heading → (item name → value text).</summary>
        public Dictionary<string, Dictionary<string, string>> systemData
        {
            get { return system; }
            set { system = value ?? new Dictionary<string, Dictionary<string, string>>(); UpdateHeight(); }
        }

        public Font SystemDataFont
        {
            get { return systemDataFont ?? Font; }
            set { systemDataFont = value; Invalidate(); }
        }

        public Color SystemDataForeColor
        {
            get { return systemDataForeColor; }
            set { systemDataForeColor = value; Invalidate(); }
        }

        public Color TableBorderColor
        {
            get { return tableBorderColor; }
            set { tableBorderColor = value; Invalidate(); }
        }

        public int TableBorderWidth
        {
            get { return tableBorderWidth; }
            set { tableBorderWidth = value < 0 ? 0 : value; Invalidate(); }
        }

        public int TableRowHeight
        {
            get { return tableRowHeight; }
            set { tableRowHeight = value < 1 ? 1 : value; UpdateHeight(); }
        }

        private int RowCount()
        {
            int rows = PairRows(total.Count);
            foreach (KeyValuePair<string, Dictionary<string, string>> item in system)
            {
                rows += 1 + PairRows(item.Value == null ? 0 : item.Value.Count);
            }
            return rows;
        }

        private static int PairRows(int pairs)
        {
            return (pairs + Columns / 2 - 1) / (Columns / 2);
        }

        private void UpdateHeight()
        {
            int rows = RowCount();
            if (rows > 0)
            {
                Height = rows * tableRowHeight + tableBorderWidth + 1;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor))
            {
                g.FillRectangle(back, ClientRectangle);
            }
            int width = ClientSize.Width - 1;
            int cellWidth = width / Columns;
            int y = 0;
            List<Rectangle> cells = new List<Rectangle>();

            y = DrawPairs(g, total, y, cellWidth, cells);
            foreach (KeyValuePair<string, Dictionary<string, string>> item in system)
            {
                Rectangle heading = new Rectangle(0, y, cellWidth * Columns, tableRowHeight);
                cells.Add(heading);
                TextRenderer.DrawText(g, item.Key, SystemDataFont, heading, systemDataForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                y += tableRowHeight;
                if (item.Value != null)
                {
                    y = DrawPairs(g, item.Value, y, cellWidth, cells);
                }
            }

            if (tableBorderWidth > 0)
            {
                using (Pen pen = new Pen(tableBorderColor, tableBorderWidth))
                {
                    foreach (Rectangle cell in cells)
                    {
                        g.DrawRectangle(pen, cell);
                    }
                }
            }
        }

        private int DrawPairs(Graphics g, Dictionary<string, string> pairs, int y, int cellWidth, List<Rectangle> cells)
        {
            int column = 0;
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                Rectangle name = new Rectangle(column * cellWidth, y, cellWidth, tableRowHeight);
                Rectangle value = new Rectangle((column + 1) * cellWidth, y, cellWidth, tableRowHeight);
                cells.Add(name);
                cells.Add(value);
                TextRenderer.DrawText(g, pair.Key, Font, name, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                TextRenderer.DrawText(g, pair.Value, Font, Rectangle.Inflate(value, -4, 0), ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                column += 2;
                if (column >= Columns)
                {
                    column = 0;
                    y += tableRowHeight;
                }
            }
            if (column != 0)
            {
                // Close the last, half-filled row with empty cells.
                for (; column < Columns; column++)
                {
                    cells.Add(new Rectangle(column * cellWidth, y, cellWidth, tableRowHeight));
                }
                y += tableRowHeight;
            }
            return y;
        }
    }
}
