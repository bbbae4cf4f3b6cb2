// Replacement for outside code: the host client's skin colours (SYSCommon library), fixed to a
// plain light theme. Every colour is opaque: DataGridView.BackgroundColor and GridColor reject
// transparent or empty colours.
using System.Drawing;

namespace SYSCommon.Library
{
    public static class SysColors
    {
        private static readonly Color Window = Color.FromArgb(255, 255, 255);
        private static readonly Color Text = Color.FromArgb(51, 51, 51);
        private static readonly Color Face = Color.FromArgb(240, 240, 240);
        private static readonly Color Button = Color.FromArgb(225, 225, 225);
        private static readonly Color Hover = Color.FromArgb(204, 228, 247);
        private static readonly Color Border = Color.FromArgb(171, 173, 179);
        private static readonly Color Grid = Color.FromArgb(218, 218, 218);

        // Report area
        public static Color BackColor { get; } = Window;
        public static Color ForeColor { get; } = Text;

        // Report tab headers
        public static Color TabHeaderBackColor { get; } = Face;
        public static Color TabHeaderForeColor { get; } = Text;
        public static Color TabHeaderSelectedBackColor { get; } = Window;
        public static Color TabHeaderSplitColor { get; } = Color.FromArgb(200, 200, 200);

        // Buttons
        public static Color ButtonBackColor { get; } = Button;
        public static Color ButtonForeColor { get; } = Text;
        public static Color ButtonMouseMoveColor { get; } = Hover;
        public static Color SelectButtonBackColor { get; } = Color.FromArgb(214, 234, 248);
        public static Color SelectButtonMouseMoveBackColor { get; } = Color.FromArgb(188, 218, 242);
        public static Color RefreshButtonBackColor { get; } = Color.FromArgb(221, 238, 221);
        public static Color RefreshButtonMouseMoveBackColor { get; } = Color.FromArgb(196, 226, 196);
        public static Color UnSelectAllButtonBackColor { get; } = Button;
        public static Color UnSelectAllButtonMouseMoveBackColor { get; } = Hover;

        // Combo boxes
        public static Color CboBackColor { get; } = Window;
        public static Color CboBaseColor { get; } = Face;
        public static Color CboArrowColor { get; } = Color.FromArgb(80, 80, 80);
        public static Color CboBorderColor { get; } = Border;

        // Numeric up-downs
        public static Color NumBackColor { get; } = Window;
        public static Color NumBaseColor { get; } = Face;
        public static Color NumArrowColor { get; } = Color.FromArgb(80, 80, 80);
        public static Color NumBorderColor { get; } = Border;

        // Text boxes
        public static Color TextBoxBackColor { get; } = Window;
        public static Color TextBoxBorderColor { get; } = Border;

        // Context menus
        public static Color CmsBackColor { get; } = Color.FromArgb(250, 250, 250);
        public static Color CmsBorderColor { get; } = Color.FromArgb(204, 204, 204);
        public static Color CmsMouseOverColor { get; } = Hover;

        // Paged report grids
        public static Color QuoteDgvBackColor { get; } = Window;
        public static Color QuoteDgvGridColor { get; } = Grid;
        public static Color QuoteDgvRowSelectBackColor { get; } = Hover;
        public static Color QuoteDgvTitleBackColor { get; } = Face;
        public static Color QuoteDgvTitleForeColor { get; } = Text;

        // Unpaged grids
        public static Color IssueDgvBackColor { get; } = Window;
        public static Color IssueDgvGridColor { get; } = Grid;
        public static Color IssueDgvRowSelectBackColor { get; } = Hover;
        public static Color IssueDgvTitleBackColor { get; } = Face;
        public static Color IssueDgvTitleForeColor { get; } = Text;

        // Scroll bars
        public static Color ScrollBarColor { get; } = Color.FromArgb(193, 193, 193);

        // Dialogs
        public static Color ShowDialogTopColor { get; } = Face;
        public static Color ShowDialogContentColor { get; } = Window;
    }
}
