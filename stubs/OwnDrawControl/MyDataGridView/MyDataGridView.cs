// Replacement for outside code: the owner-drawn control library's report grid.
// A plain DataGridView that also carries the style settings the report code gives it
// (scroll bar styles, column border colour). The grid keeps its own built-in scroll bars;
// scrollH/scrollV only hold the settings made on them.
using System;
using System.Drawing;
using System.Windows.Forms;
using OwnDrawControl.Zenvovel.Control.MyScrollH;
using OwnDrawControl.Zenvovel.Control.MyScrollV;

namespace OwnDrawControl.Zenvovel.Control.MyDataGridView
{
    public class MyDataGridView : DataGridView
    {
        /// <summary>Horizontal scroll bar settings (ScrollShowHeight is set by the report code).</summary>
        public MyScrollHBar scrollH = new MyScrollHBar();

        /// <summary>Vertical scroll bar settings (ScrollShowWidth is set by the report code).</summary>
        public MyScrollVBar scrollV = new MyScrollVBar();

        private MyScrollHStyle scrollHStyle = new MyScrollHStyle();
        private MyScrollVStyle scrollVStyle = new MyScrollVStyle();
        private bool isScrollHVisible = true;

        public MyDataGridView()
        {
            ColumnBorderColor = Color.Empty;
            ScrollBars = ScrollBars.Both;
        }

        /// <summary>
        /// Shows newly bound rows from the first one: Mono's grid keeps the old vertical scroll position
        /// and, at its next layout, would hide the first rows of the new ones.
        /// </summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            base.OnDataSourceChanged(e);
            VerticalScrollBar.Value = 0;
        }

        /// <summary>
        /// Shows the parent's cursor over the cells, such as the hand a report sets over a clickable cell:
        /// Mono's grid sets its own cursor to Default on each move, before the cell events that the reports handle.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (Cursor == Cursors.Default && Parent != null && HitTest(e.X, e.Y).Type == DataGridViewHitTestType.Cell)
            {
                Cursor = Parent.Cursor;
            }
        }

        /// <summary>Colour of the lines between column headers.</summary>
        public Color ColumnBorderColor { get; set; }

        /// <summary>Whether the horizontal scroll bar may be shown.</summary>
        public bool IsScrollHVisible
        {
            get { return isScrollHVisible; }
            set
            {
                isScrollHVisible = value;
                ScrollBars = value ? ScrollBars.Both : ScrollBars.Vertical;
            }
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
    }
}
