// Replacement for outside code: the owner-drawn control library's line chart.
// Draws the points of DataList (X text along the bottom, Y value up the side with ScaleCount
// scale steps) joined by a line of PolylineColor, LineWidth thick, with dots of radius PointR;
// XName and YName label the axes; a caption above the plot shows the last point's X, Y and
// preField (named ZName).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.ReportControl.MyPolylineChart
{
    /// <summary>One point of the line.</summary>
    public class PolylineDataVO
    {
        /// <summary>Text on the X axis (e.g. a date).</summary>
        public string X { get; set; }
        /// <summary>Value on the Y axis.</summary>
        public double Y { get; set; }
        public double otherValue { get; set; }
        /// <summary>Value shown under ZName.</summary>
        public double preField { get; set; }
        public string IntroX { get; set; }
        public string IntroY { get; set; }
    }

    public class MyPolylineChart : UserControl
    {
        private List<PolylineDataVO> dataList;
        private int scaleCount = 10;

        public MyPolylineChart()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            LineWidth = 2;
            PointR = 3;
            PolylineColor = Color.FromArgb(87, 163, 255);
            XName = "X";
            YName = "Y";
            ZName = "Z";
        }

        /// <summary>The points to draw, in order; null or empty draws the axes only.</summary>
        public List<PolylineDataVO> DataList
        {
            get { return dataList; }
            set { dataList = value; Invalidate(); }
        }

        public int LineWidth { get; set; }
        public int PointR { get; set; }
        public Color PolylineColor { get; set; }

        /// <summary>Number of steps on the Y scale.</summary>
        public int ScaleCount
        {
            get { return scaleCount; }
            set { scaleCount = value < 1 ? 1 : value; Invalidate(); }
        }

        public string XName { get; set; }
        public string YName { get; set; }
        public string ZName { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            int textHeight = Font.Height;
            Rectangle plot = new Rectangle(70, textHeight * 2 + 10, ClientSize.Width - 110, ClientSize.Height - textHeight * 4 - 30);
            if (plot.Width < 20 || plot.Height < 20)
            {
                return;
            }

            double min = 0, max = 0;
            bool any = dataList != null && dataList.Count > 0;
            if (any)
            {
                min = double.MaxValue;
                max = double.MinValue;
                foreach (PolylineDataVO vo in dataList)
                {
                    min = Math.Min(min, vo.Y);
                    max = Math.Max(max, vo.Y);
                }
            }
            if (max - min < 1e-9)
            {
                min -= 1;
                max += 1;
            }

            using (Pen axis = new Pen(ForeColor))
            using (Pen grid = new Pen(Color.FromArgb(60, ForeColor)))
            {
                grid.DashStyle = DashStyle.Dot;
                for (int i = 0; i <= scaleCount; i++)
                {
                    float y = plot.Bottom - (float)i * plot.Height / scaleCount;
                    double v = min + (max - min) * i / scaleCount;
                    if (i > 0)
                    {
                        g.DrawLine(grid, plot.Left, y, plot.Right, y);
                    }
                    string label = v.ToString("0.##", CultureInfo.InvariantCulture);
                    Size size = TextRenderer.MeasureText(label, Font);
                    TextRenderer.DrawText(g, label, Font, new Point(plot.Left - size.Width - 4, (int)y - size.Height / 2), ForeColor);
                }
                g.DrawLine(axis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }
            TextRenderer.DrawText(g, YName, Font, new Point(4, plot.Top - textHeight - 6), ForeColor);
            TextRenderer.DrawText(g, XName, Font, new Point(plot.Right + 6, plot.Bottom - textHeight / 2), ForeColor);

            if (!any)
            {
                return;
            }

            int count = dataList.Count;
            PointF[] points = new PointF[count];
            for (int i = 0; i < count; i++)
            {
                float x = count == 1 ? plot.Left + plot.Width / 2f : plot.Left + (float)i * plot.Width / (count - 1);
                float y = plot.Bottom - (float)((dataList[i].Y - min) / (max - min) * plot.Height);
                points[i] = new PointF(x, y);
            }

            // X labels, thinned so they do not overlap.
            int labelWidth = 1;
            foreach (PolylineDataVO vo in dataList)
            {
                labelWidth = Math.Max(labelWidth, TextRenderer.MeasureText(vo.X ?? string.Empty, Font).Width + 8);
            }
            int step = Math.Max(1, (int)Math.Ceiling(labelWidth / Math.Max(1.0, plot.Width / (double)count)));
            for (int i = 0; i < count; i += step)
            {
                string label = dataList[i].X ?? string.Empty;
                Size size = TextRenderer.MeasureText(label, Font);
                TextRenderer.DrawText(g, label, Font, new Point((int)points[i].X - size.Width / 2, plot.Bottom + 4), ForeColor);
            }

            if (count > 1)
            {
                using (Pen line = new Pen(PolylineColor, Math.Max(1, LineWidth)))
                {
                    g.DrawLines(line, points);
                }
            }
            if (PointR > 0)
            {
                using (SolidBrush dot = new SolidBrush(PolylineColor))
                {
                    foreach (PointF p in points)
                    {
                        g.FillEllipse(dot, p.X - PointR, p.Y - PointR, 2 * PointR, 2 * PointR);
                    }
                }
            }

            // The last point's values as a caption above the plot.
            PolylineDataVO last = dataList[count - 1];
            string caption = string.Format(CultureInfo.InvariantCulture, "{0}: {1}   {2}: {3:0.##}   {4}: {5:N2}",
                XName, last.X, YName, last.Y, ZName, last.preField);
            TextRenderer.DrawText(g, caption, Font, new Point(plot.Left, 4), ForeColor);
        }
    }
}
