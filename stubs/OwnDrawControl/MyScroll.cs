// Replacement for outside code: the owner-drawn control library's scroll bar styles and the
// scroll bar objects of its grid and panel. The grid and panel keep their own WinForms scroll
// bars; these classes hold the settings the report code makes on them.
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyScrollH
{
    /// <summary>Colours and images of a horizontal scroll bar.</summary>
    public class MyScrollHStyle
    {
        public bool IsLeftRightBtnShow { get; set; } = true;
        public Image ScrollBarBackImage { get; set; }
        public Image ScrollBarBackImageOver { get; set; }
        public Image ScrollBackImage { get; set; }
        public Color ScrollBackColor { get; set; } = SystemColors.Control;
        public Color ScrollBarBackColor { get; set; } = SystemColors.ControlDark;
        public Color ScrollBarBackColorOver { get; set; } = SystemColors.ControlDarkDark;
    }

    /// <summary>The horizontal scroll bar of MyDataGridView / MyPanel.</summary>
    public class MyScrollHBar : System.Windows.Forms.Control
    {
        private int scrollShowHeight = SystemInformation.HorizontalScrollBarHeight;

        public MyScrollHBar()
        {
            Style = new MyScrollHStyle();
            Height = scrollShowHeight;
        }

        /// <summary>Thickness of the bar in pixels.</summary>
        public int ScrollShowHeight
        {
            get { return scrollShowHeight; }
            set
            {
                scrollShowHeight = value;
                Height = value;
            }
        }

        public MyScrollHStyle Style { get; set; }
    }
}

namespace OwnDrawControl.Zenvovel.Control.MyScrollV
{
    /// <summary>Colours and images of a vertical scroll bar.</summary>
    public class MyScrollVStyle
    {
        public bool IsLeftRightBtnShow { get; set; } = true;
        public Image ScrollBarBackImage { get; set; }
        public Image ScrollBarBackImageOver { get; set; }
        public Image ScrollBackImage { get; set; }
        public Color ScrollBackColor { get; set; } = SystemColors.Control;
        public Color ScrollBarBackColor { get; set; } = SystemColors.ControlDark;
        public Color ScrollBarBackColorOver { get; set; } = SystemColors.ControlDarkDark;
        /// <summary>Colour of the corner and the area not covered by the bar.</summary>
        public Color OtherColor { get; set; } = Color.Transparent;
    }

    /// <summary>The vertical scroll bar of MyDataGridView / MyPanel.</summary>
    public class MyScrollVBar : System.Windows.Forms.Control
    {
        private int scrollShowWidth = SystemInformation.VerticalScrollBarWidth;

        public MyScrollVBar()
        {
            Style = new MyScrollVStyle();
            Width = scrollShowWidth;
        }

        /// <summary>Thickness of the bar in pixels.</summary>
        public int ScrollShowWidth
        {
            get { return scrollShowWidth; }
            set
            {
                scrollShowWidth = value;
                Width = value;
            }
        }

        public MyScrollVStyle Style { get; set; }
    }
}
