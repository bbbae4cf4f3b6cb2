// Replacement for outside code: the owner-drawn control library's two-level pie chart.
// The inner pie has one slice per DataVO of DataList (sized by value); the outer ring splits
// each slice into its subData items (sized by their value within the slice). A legend on the
// right lists the slices and items on an IntroColor background.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.ReportControl.MyPieChart
{
    /// <summary>One slice: a name, a value and optional sub-items.</summary>
    public class DataVO
    {
        public string Name { get; set; }
        public double value { get; set; }
        public List<DataVO> subData { get; set; }
    }

    public class MyPieChart : UserControl
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(87, 163, 255), Color.FromArgb(255, 159, 64), Color.FromArgb(75, 192, 112),
            Color.FromArgb(231, 76, 60), Color.FromArgb(155, 89, 182), Color.FromArgb(241, 196, 15),
            Color.FromArgb(26, 188, 156), Color.FromArgb(149, 165, 166), Color.FromArgb(211, 84, 0),
            Color.FromArgb(52, 73, 94)
        };

        private List<DataVO> dataList;
        private Padding piePadding = new Padding(20);

        public MyPieChart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            IntroColor = Color.FromArgb(100, 128, 128, 128);
            PerDegree = 4;
        }

        /// <summary>The slices to draw; null or empty draws nothing.</summary>
        public List<DataVO> DataList
        {
            get { return dataList; }
            set { dataList = value; Invalidate(); }
        }

        /// <summary>Background of the legend.</summary>
        public Color IntroColor { get; set; }

        /// <summary>Degrees per step of the opening animation (the chart is drawn at once here).</summary>
        public int PerDegree { get; set; }

        /// <summary>Space kept around the pie.</summary>
        public Padding PiePadding
        {
            get { return piePadding; }
            set { piePadding = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (dataList == null || dataList.Count == 0)
            {
                return;
            }
            double total = 0;
            foreach (DataVO vo in dataList)
            {
                total += Math.Max(0, vo.value);
            }

            // Legend lines: each slice, then its items indented.
            List<KeyValuePair<string, Color>> legend = new List<KeyValuePair<string, Color>>();
            int legendWidth = 0;
            for (int i = 0; i < dataList.Count; i++)
            {
                DataVO vo = dataList[i];
                string line = string.Format(CultureInfo.InvariantCulture, "{0}  {1:N2}", vo.Name, vo.value);
                legend.Add(new KeyValuePair<string, Color>(line, SliceColor(i)));
                legendWidth = Math.Max(legendWidth, TextRenderer.MeasureText(line, Font).Width);
                if (vo.subData == null)
                {
                    continue;
                }
                for (int j = 0; j < vo.subData.Count; j++)
                {
                    string subLine = string.Format(CultureInfo.InvariantCulture, "    {0}  {1:N2}", vo.subData[j].Name, vo.subData[j].value);
                    legend.Add(new KeyValuePair<string, Color>(subLine, SubColor(i, j)));
                    legendWidth = Math.Max(legendWidth, TextRenderer.MeasureText(subLine, Font).Width);
                }
            }
            legendWidth += 24;

            Rectangle area = new Rectangle(piePadding.Left, piePadding.Top,
                ClientSize.Width - piePadding.Horizontal - legendWidth - 10, ClientSize.Height - piePadding.Vertical);
            int diameter = Math.Min(area.Width, area.Height);
            if (diameter > 20 && total > 0)
            {
                Rectangle outer = new Rectangle(area.X + (area.Width - diameter) / 2, area.Y + (area.Height - diameter) / 2, diameter, diameter);
                int ring = Math.Max(8, diameter / 6);
                Rectangle inner = Rectangle.Inflate(outer, -ring, -ring);

                float start = -90f;
                for (int i = 0; i < dataList.Count; i++)
                {
                    DataVO vo = dataList[i];
                    float sweep = (float)(Math.Max(0, vo.value) / total * 360.0);
                    if (sweep <= 0)
                    {
                        continue;
                    }
                    double subTotal = 0;
                    if (vo.subData != null)
                    {
                        foreach (DataVO sub in vo.subData)
                        {
                            subTotal += Math.Max(0, sub.value);
                        }
                    }
                    if (subTotal > 0)
                    {
                        float subStart = start;
                        for (int j = 0; j < vo.subData.Count; j++)
                        {
                            float subSweep = (float)(Math.Max(0, vo.subData[j].value) / subTotal * sweep);
                            if (subSweep > 0)
                            {
                                using (SolidBrush brush = new SolidBrush(SubColor(i, j)))
                                {
                                    g.FillPie(brush, outer, subStart, subSweep);
                                }
                            }
                            subStart += subSweep;
                        }
                    }
                    else
                    {
                        using (SolidBrush brush = new SolidBrush(SubColor(i, 0)))
                        {
                            g.FillPie(brush, outer, start, sweep);
                        }
                    }
                    using (SolidBrush brush = new SolidBrush(SliceColor(i)))
                    {
                        g.FillPie(brush, inner, start, sweep);
                    }
                    start += sweep;
                }
                using (Pen pen = new Pen(BackColor, 1))
                {
                    g.DrawEllipse(pen, inner);
                }
            }

            int lineHeight = Font.Height + 4;
            Rectangle legendBox = new Rectangle(ClientSize.Width - legendWidth - piePadding.Right / 2, piePadding.Top,
                legendWidth, legend.Count * lineHeight + 8);
            using (SolidBrush back = new SolidBrush(IntroColor))
            {
                g.FillRectangle(back, legendBox);
            }
            int y = legendBox.Y + 4;
            foreach (KeyValuePair<string, Color> line in legend)
            {
                using (SolidBrush mark = new SolidBrush(line.Value))
                {
                    g.FillRectangle(mark, legendBox.X + 4, y + (lineHeight - 10) / 2, 10, 10);
                }
                TextRenderer.DrawText(g, line.Key, Font, new Point(legendBox.X + 18, y + 2), ForeColor);
                y += lineHeight;
            }
        }

        private static Color SliceColor(int index)
        {
            return Palette[index % Palette.Length];
        }

        private static Color SubColor(int slice, int item)
        {
            Color baseColor = SliceColor(slice);
            // Lighter shades of the slice colour for its items.
            double f = 0.35 + 0.5 * ((item % 4) / 4.0);
            return Color.FromArgb(
                (int)(baseColor.R + (255 - baseColor.R) * f),
                (int)(baseColor.G + (255 - baseColor.G) * f),
                (int)(baseColor.B + (255 - baseColor.B) * f));
        }
    }
}
