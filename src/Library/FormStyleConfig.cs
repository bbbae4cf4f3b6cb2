/*
 * Positions, sizes and rescales WinForms controls and images from stored rectangles, scaling
 * horizontal values by the shared fontScaleX, with images also scaled by
 * ControlLayout.controlScaleX. It also holds three shared fonts. SetSubControlSize walks a control
 * tree and applies SetControlLocationAndSize to each descendant whose Name has an entry in the
 * given dictionary.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using SYSCommon.Library;

namespace ReportSystem.Library
{
    internal static class FormStyleConfig
    {
        /// <summary>
        /// Multiplies X and width in SetControlLocationAndSize and both image sides in ResizeImage.
        /// It starts at 0F, so it must be assigned before those calls give non-zero sizes.
        /// </summary>
        internal static float fontScaleX = 0F;

        /// <summary>
        /// Maps a string key to a dictionary of control names and rectangles, the shape
        /// SetSubControlSize takes as its data argument.
        /// </summary>
        internal static Dictionary<string, Dictionary<string, Rectangle>> controlStyleDic = new Dictionary<string, Dictionary<string, Rectangle>>();

        internal static void SetControlLocationAndSize(Control control, Rectangle rect)
        {
            if (control == null)
            {
                return;
            }
            // Only X and width are scaled; Y and height are used as stored. Example: rect (100,
            // 30, 200, 25) with fontScaleX 1.25 gives location (125, 30), width 250 and height 25,
            // and the int casts drop any fraction.
            control.Location = new Point((int)(rect.X * fontScaleX), rect.Y);
            control.Width = (int)(rect.Width * fontScaleX);
            control.Height = rect.Height;
        }

        internal static void SetControlWidth(Control control, Rectangle rect)
        {
            if (control == null)
            {
                return;
            }
            // Unlike SetControlLocationAndSize, this applies the stored width without fontScaleX,
            // and SetControlHeight does the same for height.
            control.Width = rect.Width;
        }

        internal static void SetControlHeight(Control control, Rectangle rect)
        {
            if (control == null)
            {
                return;
            }
            control.Height = rect.Height;
        }

        public static Image ResizeImage(Image image)
        {
            if (image == null)
            {
                return image;
            }
            // Adding 0.5 before the cast rounds to the nearest pixel. A 20 px side with scales 1.5
            // and 1.25 gives 37.5 + 0.5 = 38.
            int width = (int)(image.Width * ControlLayout.controlScaleX * fontScaleX + 0.5);
            int height = (int)(image.Height * ControlLayout.controlScaleX * fontScaleX + 0.5);

            // Returns a new Bitmap and leaves the input image unchanged; a null input is returned
            // as is.
            Image convertedimage = new Bitmap(image, new Size(width, height));
            return convertedimage;
        }

        /// <summary>
        /// 设置子控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="data"></param>
        internal static void SetSubControlSize(Control control, Dictionary<string, Rectangle> data)
        {
            // Recurses depth-first into every child, including children that have no dictionary
            // entry, so nested controls are reached. The control argument must be non-null.
            if (control.HasChildren)
            {
                foreach (Control c in control.Controls)
                {
                    if (c != null)
                    {
                        if (data.ContainsKey(c.Name))
                        {
                            SetControlLocationAndSize(c, data[c.Name]);
                        }
                        SetSubControlSize(c, data);
                    }
                }
            }
        }

        public static int CalculateY(Control control, int height)
        {
            // Gives the Y that centres something of the given height on the control. Y 40, Height
            // 20 and height 30 give 40 - 5 = 35, and integer division drops half pixels.
            return control.Location.Y - (height - control.Height) / 2;
        }

        public static int CalculateWidth(string str, Font font, Graphics graphic)
        {
            return (int)(graphic.MeasureString(str, font)).Width;
        }

        #region 公共字体
        /// <summary>
        /// Shared static fonts, created once and used by every caller; HQFont is 12 point, and the
        /// other two are 9 point.
        /// </summary>
        public static Font HQFont = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        public static Font QueryFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        public static Font FirmFont = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        #endregion
    }
}
